/*
 * Checks the string tables through reflection and direct property reads. A theory runs once per
 * table type listed in Tables, and requires each table to have at least one static string
 * property, every one of them non-empty. Two facts pin the exact text of chosen keys, including
 * quotes, line breaks and format placeholders. One fact changes the shared static
 * Resources.Culture and resets it in a finally block, so later tests see the default lookup.
 */
namespace ELDENIA.Arena.UI.Tests {
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using ELDENIA.Arena.UI.Localization;
    using ELDENIA.Arena.UI.Localization.Vis3DCore.DataProperties;
    using ELDENIA.Arena.UI.Localization.VisOptQuest;
    using ELDENIA.Arena.UI.Visualization.Dashboard.Chart;
    using Xunit;
    
    
    public class StringTableTests {
        
        /// <summary>
        /// Builds a new TheoryData on each access, and each listed Type becomes one theory case.
        /// </summary>
        public static TheoryData<Type> Tables => new TheoryData<Type> {
            typeof(Resources),
            typeof(PGWFlow), typeof(PGWGlobalVariable), typeof(PGWHoldingArea), typeof(PGWLevel), typeof(PGWLocation),
            typeof(OptimizationEditorStrings), typeof(PGWOptimization), typeof(SuggestedSolutionsControlsEditorStrings),
            typeof(ChartProperties), typeof(ChartPropertiesAxis), typeof(ChartPropertiesAxisFormatting),
            typeof(ChartPropertiesAxisScale), typeof(ChartPropertiesBorderSkin), typeof(DataLabelsFormatting),
        };
        
        [Theory]
        [MemberData(nameof(Tables))]
        public void EveryStringPropertyReturnsItsText(Type table) {
            // NonPublic is included so internal tables and members are read too, and filtering to
            // string leaves out properties such as the ResourceManager.
            var properties = table.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            // Without this check, a table with no string properties would pass the loop without
            // testing anything.
            Assert.NotEmpty(properties);
            foreach (PropertyInfo property in properties) {
                // GetValue(null) works because the properties are static, and the message names
                // the failing table and property.
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), table.Name + "." + property.Name);
            }
        }
        
        [Fact]
        public void ResourcesKeepsKeysAndValuesExactFormatsAndFallsBackToNeutral() {
            Assert.Equal("Browse for Folders", Resources._virtual__BrowseFolders);
            Assert.Equal("Grid & Snap Setting", Resources.View_Grid___Snap_Setting);
            Assert.Equal("< Back", Resources.ChartWizard_btnBack_Text);
            Assert.Equal("Error in expression: \"{0}\", Detail : \"{1}\"", Resources.ExpressionChecker_ErrorInExpression);
            // The \n escapes assert that the line breaks stored in the value come back unchanged.
            Assert.Equal("Make new project:\n  OR\nAdd to project:", Resources.SelectProjectDialog_label1_Text);
            // Passing "Series" and 2 checks that the value's placeholders take the arguments in
            // order.
            Assert.Equal("Series[2] Editor", string.Format(Resources.CollectionEditorDlg_Text, "Series", 2));
            Resources.Culture = new CultureInfo("de-DE");
            try {
                // Under de-DE the English text is still expected, so this key must resolve to the
                // neutral value.
                Assert.Equal("Verify", Resources.Run_Verify);
            }
            finally {
                // Setting it back to null matters because Culture is static and shared with every
                // other reader of Resources.
                Resources.Culture = null;
            }
        }
        
        [Fact]
        public void InternalTablesReturnValuesAsDocumented() {
            Assert.Equal("Select this check box to preview the presentation view of the object in its current state in the Editor.  Clear this check box to display the general view of the object in the Editor and Run-Time.", PGWGlobalVariable.PreviewStateDescription);
            Assert.Equal("<name>", SuggestedSolutionsControlsEditorStrings.STR_NAME);
            Assert.Equal("The variable isn't within the model.", SuggestedSolutionsControlsEditorStrings.STR_UNDETERMINED);
            Assert.Equal("Interval", ChartPropertiesAxisScale.Interval);
            Assert.Equal("Color used in combination with BackColor in forming a gradient.  (See GradientStyle)", ChartPropertiesBorderSkin.BackSecondaryColorDescription);
        }
    }
}
