/*
 * Process-wide static state with no locking: any code in the program can read or write these
 * fields, and each reader sees whatever was written last.
 */
namespace YewTubeDownloader
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings and state shared by every form: RegistrationStart fills the settings from the
    /// registry, Form1 sets the pasted text, and videoListDownload reads both.
    /// </summary>
    internal static class variables
    {
        public static string version;
        public static DateTime installDate;
        public static string startup;
        /// <summary>
        /// After the first start's defaults this is YewTuber\tempDownloads under the user's
        /// application data, and the folder exists once the settings are loaded.
        /// </summary>
        public static string tempFolder;
        public static int downloadSpeed;
        public static bool pServerEnabled;
        public static string pserverName;
        public static string puserName;
        public static string pPassword;
        public static int pserverPort;
        public static int quality;
        public static int format;
        public static bool createSubDirectory;
        public static bool addNumeration;
        public static bool skipDuplicates;
        public static bool generateM3U;
        public static bool searchAudioTags;
        public static bool removeDownloaded;
        public static bool playSound;
        public static bool addAmazon;
        public static bool addITunes;
        public static string copyTo;
        /// <summary>
        /// Finished MP4 files land here under their video title; it defaults to the user's Videos
        /// folder.
        /// </summary>
        public static string VideoCopyTo;
        public static string ProductKey;
        public static string ProductKeyDays;
        public static int runNumber;
        public static int threadCount;
        public static string userName;
        public static string eMail;
        /// <summary>
        /// Loaded from the registry value named sendEmail; it is false after the first start's
        /// defaults.
        /// </summary>
        public static bool sendEmails;
        public static string clipboardPaste;
        /// <summary>
        /// Starts as an empty list; listVideoDownload.downloadList replaces it instead of
        /// appending, so a new paste drops the old links.
        /// </summary>
        public static List<string> vidlists = new List<string>();
        public static string downloadName;
        public static bool threadAlive;
    }
}
