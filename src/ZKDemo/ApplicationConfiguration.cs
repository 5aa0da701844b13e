namespace ZKDemo
{
    /// <summary>
    /// Application configuration that the .NET 6+ Windows Forms SDK would generate; net48 has none.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
