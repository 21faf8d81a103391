/*
 * Sets up and reloads the application's per-user settings, which are kept as values under an
 * appInfo key in the current user's registry hive. NewRegistry runs a first-time setup. It creates
 * the key and the working folders, writes default values, stores a generated product key and
 * records dates in a shared binary history file. LoadRegistry later copies those registry values
 * into the static fields of variables. WriteDates and ReadDates both depend on the static
 * appDataFile path, which NewRegistry sets before it calls either of them.
 */
namespace YewTubeDownloader
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using SKGL;

    /// <summary>
    /// Inherits from Form1 so that NewRegistry can read ProductVersion, which it stores as the
    /// installed version.
    /// </summary>
    internal class RegistrationStart : Form1
    {
        /// <summary>
        /// Full path of history.dat under the common application data folder. It is null until
        /// NewRegistry assigns it, so ReadDates and WriteDates must not run before that.
        /// </summary>
        public static string appDataFile;

        public void NewRegistry()
        {
            // SKGL builds the product key from this configuration and the secret phrase below.
            Generate generate = new Generate(new SerialKeyConfiguration());
            generate.secretPhase = "SECRET_PHRASE_PLACEHOLDER";
            // doKey(7) is called twice, here and when productKeyDays is written. The in-memory
            // value and the stored value therefore come from separate calls.
            variables.ProductKeyDays = generate.doKey(7);
            DateTime now = DateTime.Now;
            // CreateSubKey opens each level if it already exists, so running setup again rewrites
            // the defaults in place. Registry key names are case-insensitive, so LoadRegistry's
            // "appinfo" path reaches this same key.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey("TallaRel").CreateSubKey("YewTube MP3 Downloader").CreateSubKey("appInfo");
            // This value is taken from its own call to DateTime.Now, not from now, so it can
            // differ slightly from installDate. ToString uses the current culture's date format.
            key.SetValue("dateInstalled", DateTime.Now.ToString(), RegistryValueKind.String);
            variables.installDate = now;
            key.SetValue("version", this.ProductVersion);
            variables.version = this.ProductVersion;
            key.SetValue("startup", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber");
            variables.startup = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber";
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"YewTuber\tempDownloads");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            variables.tempFolder = path;
            key.SetValue("tempFolder", path);
            key.SetValue("downloadSpeed", "1");
            // SetValue with an object stores a bool as the string "True" or "False" and an int as
            // a DWORD. LoadRegistry's Convert calls read both forms back.
            key.SetValue("proxyEnabled", variables.pServerEnabled);
            key.SetValue("proxyServer", "None");
            key.SetValue("proxyUserName", "");
            key.SetValue("proxyPort", 0);
            key.SetValue("proxyPassword", "");
            key.SetValue("quality", 0);
            key.SetValue("format", 1);
            key.SetValue("createSubDirectory", true);
            key.SetValue("addNumeration", false);
            key.SetValue("createSubDirectory", true);
            key.SetValue("skipDuplicates", true);
            key.SetValue("generateM3U", false);
            key.SetValue("searchAudioTags", false);
            key.SetValue("removedownloaded", true);
            key.SetValue("playSound", false);
            key.SetValue("addAmazon", false);
            key.SetValue("addITunes", false);
            key.SetValue("addOnlineCatalog", false);
            string musicFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            string videoFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            key.SetValue("copyTo", musicFolder);
            key.SetValue("videoTo", videoFolder);
            key.SetValue("productKey", generate.Key);
            key.SetValue("productKeyDays", generate.doKey(7));
            variables.ProductKey = generate.Key;
            key.SetValue("runNumber", 0);
            key.SetValue("ThreadCount", 1);
            key.SetValue("userName", "");
            key.SetValue("eMail", "");
            key.SetValue("sendEmail", 0);
            string dataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            dataFolder = Path.Combine(dataFolder, @"YewTubeDownloader");
            if (!Directory.Exists(dataFolder))
            {
                Directory.CreateDirectory(dataFolder);
            }
            // The file lives in the machine-wide data folder rather than under the per-user
            // registry key. It holds a sequence of tick counts written as 64-bit integers.
            appDataFile = Path.Combine(dataFolder, "history.dat");
            DateTime[] datesIn;
            if (File.Exists(appDataFile))
            {
                datesIn = ReadDates();
            }
            else
            {
                datesIn = new DateTime[] { DateTime.Now, DateTime.Now };
            }
            // Brings a short file up to two entries. An empty file becomes [now, now], and a file
            // with one entry becomes [that entry, now].
            if (datesIn.Length < 2)
            {
                datesIn = new DateTime[] { datesIn.Length > 0 ? datesIn[0] : DateTime.Now, DateTime.Now };
            }
            // Only the second slot is replaced, so the first recorded date survives. Any extra
            // entries are also kept: a three-entry file keeps entries 0 and 2 and gets now in slot
            // 1.
            datesIn[1] = DateTime.Now;
            WriteDates(datesIn);
        }

        private static void WriteDates(IEnumerable<DateTime> dates)
        {
            // FileMode.Create truncates any existing file, so the file ends up holding exactly the
            // dates passed in.
            using (BinaryWriter writer = new BinaryWriter(new FileStream(appDataFile, FileMode.Create, FileAccess.Write)))
            {
                foreach (DateTime time in dates)
                {
                    writer.Write(time.Ticks);
                }
                writer.Close();
            }
        }

        private static DateTime[] ReadDates()
        {
            List<DateTime> list = new List<DateTime>();
            using (BinaryReader reader = new BinaryReader(new FileStream(appDataFile, FileMode.Open, FileAccess.Read)))
            {
                // Reads only whole 8-byte values. A 20-byte file, for example, yields two dates,
                // and the last 4 bytes are ignored.
                while (reader.BaseStream.Position + sizeof(long) <= reader.BaseStream.Length)
                {
                    list.Add(new DateTime(reader.ReadInt64()));
                }
                reader.Close();
            }
            return list.ToArray();
        }

        /// <summary>
        /// Copies the stored settings into variables, then makes sure the temp folder exists.
        /// </summary>
        public void LoadRegistry()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TallaRel\YewTube MP3 Downloader\appinfo"))
                {
                    // If the key is absent, variables keeps whatever values it already had.
                    if (key != null)
                    {
                        // The values are read one after another. If a value is missing, GetValue
                        // returns null and ToString throws. Any fields assigned before that point
                        // keep their new values and the rest stay as they were.
                        variables.version = key.GetValue("version").ToString();
                        variables.tempFolder = key.GetValue("tempFolder").ToString();
                        variables.downloadSpeed = Convert.ToInt32(key.GetValue("downloadSpeed").ToString());
                        variables.pServerEnabled = Convert.ToBoolean(key.GetValue("proxyEnabled"));
                        variables.pserverName = key.GetValue("proxyServer").ToString();
                        variables.puserName = key.GetValue("proxyUserName").ToString();
                        variables.pPassword = key.GetValue("proxyPassword").ToString();
                        variables.pserverPort = Convert.ToInt32(key.GetValue("proxyPort"));
                        variables.quality = Convert.ToInt32(key.GetValue("quality"));
                        variables.addAmazon = Convert.ToBoolean(key.GetValue("addAmazon"));
                        variables.addITunes = Convert.ToBoolean(key.GetValue("addITunes"));
                        variables.addNumeration = Convert.ToBoolean(key.GetValue("addNumeration"));
                        variables.format = Convert.ToInt32(key.GetValue("format"));
                        variables.generateM3U = Convert.ToBoolean(key.GetValue("generateM3U"));
                        variables.playSound = Convert.ToBoolean(key.GetValue("playSound"));
                        variables.createSubDirectory = Convert.ToBoolean(key.GetValue("createSubDirectory"));
                        variables.removeDownloaded = Convert.ToBoolean(key.GetValue("removedownloaded"));
                        variables.searchAudioTags = Convert.ToBoolean(key.GetValue("searchAudioTags"));
                        variables.skipDuplicates = Convert.ToBoolean(key.GetValue("skipDuplicates"));
                        variables.copyTo = Convert.ToString(key.GetValue("copyTo"));
                        variables.VideoCopyTo = Convert.ToString(key.GetValue("videoTo"));
                        variables.threadCount = Convert.ToInt32(key.GetValue("ThreadCount"));
                        variables.runNumber = Convert.ToInt32(key.GetValue("runNumber"));
                        variables.ProductKey = Convert.ToString(key.GetValue("productKey"));
                        // This is read back as the string SetValue wrote from the result of doKey.
                        variables.ProductKeyDays = Convert.ToString(key.GetValue("productKeyDays"));
                        // sendEmail is stored as the DWORD 0, which Convert.ToBoolean turns into
                        // false. Any nonzero value gives true.
                        variables.sendEmails = Convert.ToBoolean(key.GetValue("sendEmail"));
                        variables.userName = Convert.ToString(key.GetValue("userName"));
                        variables.eMail = Convert.ToString(key.GetValue("eMail"));
                    }
                }
                // This check also runs when the key was absent, using the tempFolder value already
                // held in variables.
                if (!Directory.Exists(variables.tempFolder))
                {
                    Directory.CreateDirectory(variables.tempFolder);
                }
            }
            catch (Exception exception)
            {
                // Any failure, whether reading the registry or creating the folder, is shown to
                // the user and not rethrown.
                MessageBox.Show("The following error accured\r\n" + exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
