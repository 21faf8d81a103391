namespace YewTubeDownloader
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;

    internal static class Program
    {
        /// <summary>
        /// First start writes the default settings, every start loads them, then the purchase
        /// screen opens; it hides itself and opens the splash, so the loop runs without a main form.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RegistrationStart registration = new RegistrationStart();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TallaRel\YewTube MP3 Downloader\appInfo"))
            {
                if (key == null)
                {
                    registration.NewRegistry();
                }
            }
            registration.LoadRegistry();
            new startPurchase().Show();
            Application.Run();
        }
    }
}
