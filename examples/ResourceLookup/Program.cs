namespace ELDENIA.Arena.UI.Examples.ResourceLookup {
    using System;
    using ELDENIA.Arena.UI.Localization;
    
    
    /// <summary>
    ///   Prints "KEY = value" for each key given, looked up in the public string table,
    ///   or "KEY: no such string" for a key the table doesn't hold.
    /// </summary>
    internal static class Program {
        
        private static void Main(string[] args) {
            foreach (string key in args) {
                string value = Resources.ResourceManager.GetString(key, Resources.Culture);
                Console.WriteLine(value != null ? key + " = " + value : key + ": no such string");
            }
        }
    }
}
