/*
 * Checks the first start: with the appInfo key and history file removed, NewRegistry writes the
 * defaults and a two-date history, LoadRegistry reads them into variables, and a later NewRegistry
 * keeps the first date but moves the second.
 */
namespace YewTubeDownloader.Tests
{
    using System;
    using System.IO;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>The first start's settings. HOME is a fresh folder (see README).</summary>
    public class StartTests
    {
        /// <summary>
        /// The same key Program.Main checks to decide whether this is a first start.
        /// </summary>
        private const string AppInfo = @"SOFTWARE\TallaRel\YewTube MP3 Downloader\appInfo";

        [Fact]
        public void FirstStartWritesTheSettingsAndHistoryThatLoadRegistryReads()
        {
            // Passing false makes a missing key no error, so the test also runs on a clean
            // profile.
            Registry.CurrentUser.DeleteSubKeyTree(AppInfo, false);
            string history = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "YewTubeDownloader", "history.dat");
            File.Delete(history);

            new RegistrationStart().NewRegistry();
            DateTime[] first = ReadDates(history);
            // Cleared so the asserts below prove that LoadRegistry sets them, not the earlier
            // NewRegistry or another test.
            variables.tempFolder = null;
            variables.VideoCopyTo = null;
            variables.ProductKey = null;
            new RegistrationStart().LoadRegistry();

            Assert.Equal(2, first.Length);
            // Any backslashes are turned into slashes so the value matches Path.Combine on a
            // system whose separator is '/'.
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "YewTuber", "tempDownloads"), variables.tempFolder.Replace('\\', '/'));
            Assert.True(Directory.Exists(variables.tempFolder));
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos), variables.VideoCopyTo);
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "YewTuber"), variables.startup.Replace('\\', '/'));
            Assert.Matches("^[A-Z2-9]{4}(-[A-Z2-9]{4}){3}$", variables.ProductKey);
            Assert.False(variables.sendEmails);

            // The sleep makes the second start's time later than the first's, which the assert on
            // second[1] needs.
            System.Threading.Thread.Sleep(20);
            new RegistrationStart().NewRegistry();
            DateTime[] second = ReadDates(history);
            Assert.Equal(first[0], second[0]);
            Assert.True(second[1] > first[1]);
        }

        [Fact]
        public void LoadRegistryReadsTheSendEmailSettingThatIsWritten()
        {
            new RegistrationStart().NewRegistry();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(AppInfo, true))
            {
                key.SetValue("sendEmail", true);
            }
            new RegistrationStart().LoadRegistry();
            Assert.True(variables.sendEmails);
        }

        private static DateTime[] ReadDates(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            // Each date takes 8 bytes of ticks: a 16-byte file gives two dates, and trailing bytes
            // short of 8 are ignored.
            DateTime[] dates = new DateTime[bytes.Length / 8];
            for (int i = 0; i < dates.Length; i++)
            {
                dates[i] = new DateTime(BitConverter.ToInt64(bytes, i * 8));
            }
            return dates;
        }
    }
}
