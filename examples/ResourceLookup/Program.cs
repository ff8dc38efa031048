namespace ELDENIA.Arena.UI.Examples.ResourceLookup {
    using System;
    using ELDENIA.Arena.UI.Localization;
    
    
    /// <summary>
    ///   Prints "KEY = value" for each key given, looked up in the public string table.
    /// </summary>
    internal static class Program {
        
        private static void Main(string[] args) {
            foreach (string key in args) {
                Console.WriteLine(key + " = " + Resources.ResourceManager.GetString(key, Resources.Culture));
            }
        }
    }
}
