/*
 * Fills a list box with pasted video links, swaps each link for its title, then downloads each
 * video as MP4 into a temporary AppData folder and moves it into variables.VideoCopyTo. Loading
 * the form starts backgroundWorker, whose DoWork filters variables.vidlists into the static
 * dupsRemoved, resolves titles, and downloads one video at a time by joining each download thread.
 * When that loop ends with titles still listed, DoWork starts the listVideoDownloader worker, which
 * walks dupsRemoved again with the same steps. The instance field video carries the format chosen
 * in the current pass to the progress and finish handlers, which update controls through Invoke
 * because they run off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using YewTubeDownloader.Properties;
using YoutubeExtractor;

namespace YewTubeDownloader
{
    /// <summary>
    /// Window that parses a pasted batch of links and downloads them. The attribute demands the
    /// ControlThread security permission for the class.
    /// </summary>
    [SecurityPermission(SecurityAction.Demand, ControlThread = true)]
    public class videoListDownload : Form
    {
        public string rawFile;
        public string convertName;
        public string link;
        public string waveOutput;
        public string saveFileName;
        public string shortTitle;
        public int rez;
        public int timeLeft;
        /// <summary>
        /// Format picked by the latest resolution search. The finish handlers rebuild the temp and
        /// target paths from its title and extension, so it has to still describe the video that
        /// just finished.
        /// </summary>
        public VideoInfo video;
        public static List<string> myList = new List<string>();
        /// <summary>
        /// Deduplicated, filtered links. Because the field is static, every loop in this class and
        /// every instance of the form share this list, and each run reassigns it.
        /// </summary>
        public static List<string> dupsRemoved = new List<string>();
        public static string newVersion;
        public static Version v1;
        public static Version v2;
        public static string oldVersion;
        public static string updateName;
        public static string updateLocation;
        public static string updateFilename;
        public static string updateDescription;
        public static bool availableUpdate;
        public static int vidCount;
        public static List<string> threadCreation = new List<string>();
        public static int threadIndex = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox siteCMBO;
        private System.Windows.Forms.Label listLengthLBL;
        private System.Windows.Forms.Label listLBL;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.LinkLabel updateLinkLBL;
        private System.Windows.Forms.Label downloadPercentageLBL;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label downloadStatusLBL;
        private System.Windows.Forms.PictureBox helpPIC;
        private System.Windows.Forms.PictureBox settingsPIC;
        private System.Windows.Forms.PictureBox searchPIC;
        private System.Windows.Forms.PictureBox mp4PIC;
        private System.Windows.Forms.PictureBox MP3pic;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.ComponentModel.BackgroundWorker listVideoDownloader;

        public videoListDownload()
        {
            InitializeComponent();
        }

        private void videoListDownload_Load(object sender, EventArgs e)
        {
            this.Text = "YT Downloader (Version: " + this.ProductVersion + ")";
            this.Width = 627;
            this.Height = 793;
            mp4PIC.Image = Resources.useThisLoader;
            // Centers the window on the primary screen. For example, on a 1920x1080 screen the
            // window is placed at ((1920-627)/2, (1080-793)/2) = (646, 143).
            int w = Screen.PrimaryScreen.Bounds.Width;
            int h = Screen.PrimaryScreen.Bounds.Height;
            int x = w - this.Width;
            int y = h - this.Height;
            Location = new System.Drawing.Point(x / 2, y / 2);
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            // Only mp4PIC stays enabled, and its click handler is empty.
            MP3pic.Enabled = false;
            searchPIC.Enabled = false;
            helpPIC.Enabled = false;
            settingsPIC.Enabled = false;
            siteCMBO.Enabled = false;
            variables.threadAlive = false;
            // Starts the whole parse-and-download pipeline as soon as the form loads.
            backgroundWorker.RunWorkerAsync();
        }

        private void vidListStart()
        {
            listVideoDownload listvideoDwnld = new listVideoDownload();
            try
            {
                // The pasted text is handed to downloadList, and variables.vidlists is read right
                // after it returns. Distinct keeps the first copy of each exact string, so links
                // that differ only in case both stay.
                listvideoDwnld.downloadList(variables.clipboardPaste);
                dupsRemoved = variables.vidlists.Distinct().ToList();
                //remove any titles that aren't youtube urls
                try
                {
                    // Walks backwards so that RemoveAt does not shift the indices still to be
                    // visited.
                    for (int i = dupsRemoved.Count - 1; i >= 0; i--)
                    {
                        string YTLink = dupsRemoved[i];
                        // Keeps only links containing "youtube.com" that are at most 43 characters
                        // long. For example, a 44-character link is dropped.
                        if (YTLink.IndexOf("youtube.com") == -1 || YTLink.Length >43)
                        {
                            dupsRemoved.RemoveAt(i);
                        }
                    }
                }
                catch
                {

                }
                // Get Titles of all the URLS
                for (int i = 0; i < dupsRemoved.Count; i++)
                {
                    // Rows start as raw URLs, so row i matches dupsRemoved[i] until titles replace
                    // them.
                    listBox.Invoke((Action)(() =>
                    listBox.Items.Add(dupsRemoved[i])));

                }
                int idx2 = 0;
                foreach (string url in dupsRemoved)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        progressBar.Minimum = 0;
                        progressBar.Maximum = 100;
                        listLengthLBL.Text = "There are " + dupsRemoved.Count.ToString() + " Titles to Download";
                    });
                    try
                    {
                        // Resolving a link queries the site. Any failure here is shown in a
                        // message box, and the loop goes on to the next link.
                        var videoInfos = DownloadUrlResolver.GetDownloadUrls(url, true);

                        // The format with Resolution 0 is read only for its title. If no such
                        // format exists, First throws and the catch below reports it.
                        VideoInfo video = videoInfos
                            .First(p => p.VideoType == VideoType.Mp4 && p.Resolution == 0);
                        downloadStatusLBL.Invoke((Action)(() =>
                        downloadStatusLBL.Text = "Parsing " + RemoveIllegalPathCharacters(video.Title)));
                        // On success, the row at idx2 is replaced by the title. idx2 advances on
                        // failure too, so a failed link keeps its own row.
                        int index = idx2;
                        listBox.Invoke((Action)(() => listBox.Items.RemoveAt(index)));
                        listBox.Invoke((Action)(() => listBox.Items.Insert(index, video.Title)));
                        idx2++;

                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                        idx2++;
                    }

                }
            }
            catch
            {
            }
            // Downloads run on a separate thread, so this method returns right away.
            Thread thread = new Thread(vidCall);
            thread.Start();
        }
        private void vidCall()
        {
            int idx = 0;
            foreach (string url in dupsRemoved)
            {
                string link = dupsRemoved.ElementAt(idx);
                downloadStatusLBL.Invoke((Action)(() =>
                downloadStatusLBL.Text = "Downloading: " + dupsRemoved[idx]));
                IEnumerable<VideoInfo> videoInfos = ResolveFormats(link);
                video = null;
                // Candidate resolutions are tried in ascending order.
                int[] reso = { 360, 480, 720, 1080 };
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        // Each lookup that matches overwrites video, so the last match in order
                        // wins, and a failed First is swallowed. For example, formats at 360 and
                        // 720 give 720, because the 1080 entry is turned into another 720 lookup.
                        if (reso[i] == 1080) { reso[i] = 720; }
                        video = videoInfos
                        .First(p => p.VideoType == VideoType.Mp4 && p.Resolution == reso[i]);
                    }
                    catch
                    {

                    }

                }
                // A link that did not resolve, or has no MP4 at these resolutions, is skipped and
                // its row stays in the list.
                if (video == null)
                {
                    idx = idx + 1;
                    continue;
                }

                // Signed links must be decrypted before the downloader can fetch them.
                if (video.RequiresDecryption)
                {
                    DownloadUrlResolver.DecryptDownloadUrl(video);
                }


                // The file goes to AppData\YewTuber\tempDownloads under the sanitized title plus
                // extension. The finish handler rebuilds this same path to find the file.
                var videoDownloader = new VideoDownloader(video,
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\", RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension)));

                variables.downloadName = video.Title;
                rawFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\" + video.Title + video.VideoExtension;
                convertName = variables.VideoCopyTo + @"\" + RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension);
                // Fresh handlers are attached to each downloader, so progress and completion come
                // from whichever download is running.
                videoDownloader.DownloadProgressChanged += videoDownloader_DownloadProgressChanged;
                videoDownloader.DownloadFinished += videoDownloader_DownloadFinished;

                // There is no Join here, so every download in the list is started without waiting
                // for the one before it.
                Thread thread = new Thread(() => videoDownloader.Execute()) { IsBackground = true };
                thread.Start();
                idx = idx + 1;
            }
        }

        private void videoDownloader_DownloadFinished(object sender, EventArgs e)
        {
            // Both paths are rebuilt from the current video field with the same sanitizing used
            // when the downloader was created.
            string vidRaw = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\", RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension));
            string vidConvert = Path.Combine(variables.VideoCopyTo + @"\", RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension));
            try
            {
                
                // If the temp file is missing, an empty one is created so the move has a source.
                // File.Move throws when the target already exists, and the empty catch then skips
                // the list update.
                if (!File.Exists(vidRaw))
                {
                    using (FileStream fs = File.Create(vidRaw)) {
                        fs.Close();
                    }
                }
                File.Move(vidRaw, vidConvert);
                File.Delete(vidRaw);

                // FindString returns the first row whose text starts with the title, ignoring
                // case, or -1 when no row matches.
                int vindex = (int)listBox.Invoke((Func<int>)(() => listBox.FindString(video.Title)));

                //highlight the downloaded file
                if (vindex != -1)
                {
                    listBox.Invoke((Action)(() => listBox.SetSelected(vindex, true)));
                    // The finished title's row is removed, and the counter label is recomputed
                    // from the rows that remain.
                    listBox.Invoke((Action)(() =>
                    listBox.Items.RemoveAt(vindex)));
                    //remove the downloaded file from the listBox

                    listLengthLBL
                        .Invoke((Action)(() =>
                    listLengthLBL.Text = "There are " + listBox.Items.Count.ToString() + " Titles to Download"));
                }
                

            }

            catch
            {
            }
        }

        /// <summary>
        /// Raised by VideoDownloader on its download thread, so all control updates go through
        /// Invoke.
        /// </summary>
        private void videoDownloader_DownloadProgressChanged(object sender, ProgressEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                string input = variables.downloadName;
                // Long names are cut to 56 characters plus " ...", giving 60 characters. For
                // example, a 75-character title shows as its first 56 characters followed by "
                // ...".
                if (input.Length > 60)
                {
                    shortTitle = input.Substring(0, 56) + " ...";
                }
                else
                {
                    shortTitle = variables.downloadName;
                }
                // ProgressPercentage is a double here, and the cast truncates it for the bar.
                progressBar.Value = (int)e.ProgressPercentage;
                downloadStatusLBL.Invoke((Action)(() =>
                downloadStatusLBL.Text = "Downloading " + shortTitle));
                // Shows up to two decimals. For example, 42.456 displays as "42.46%" and 50.0 as
                // "50%".
                downloadPercentageLBL.Text = string.Format("{0}%", string.Format("{0:0.##}", e.ProgressPercentage));
                progressBar.Update();
            });
        }

        /// <summary>
        /// The formats a link offers, or none when the link cannot be resolved, so that the
        /// download loops skip it.
        /// </summary>
        private static IEnumerable<VideoInfo> ResolveFormats(string link)
        {
            try
            {
                return DownloadUrlResolver.GetDownloadUrls(link, true);
            }
            catch
            {
                return Enumerable.Empty<VideoInfo>();
            }
        }

        private string RemoveIllegalPathCharacters(string path)
        {
            // Joins the invalid file-name and path characters into one escaped regex character
            // class, then deletes every match. For example, "A/B: C?" becomes "AB C".
            string regexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            Regex r = new Regex(string.Format("[{0}]", Regex.Escape(regexSearch)));
            return r.Replace(path, "");
        }

        private void mp4PIC_Click(object sender, EventArgs e)
        {

        }

        private void videoListDownload_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Builds a Form1 without showing it, then hides this window.
            Form1 frm1 = new Form1();
            this.Hide();
        }

        private void videoListDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // CancelAsync only requests cancellation, and Application.Exit then ends the
                // message loop. The download threads are background threads, so they do not keep
                // the process alive.
                backgroundWorker.CancelAsync();
                listVideoDownloader.CancelAsync();
                this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.videoListDownload_FormClosing);
                Application.Exit();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The main pipeline, run off the UI thread. It parses and filters the links, swaps URLs
        /// for titles, then downloads each link in turn.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            listVideoDownload listvideoDwnld = new listVideoDownload();
            try
            {
                // Same parsing steps as vidListStart. Each list-box change is marshalled to the UI
                // thread with Invoke.
                listvideoDwnld.downloadList(variables.clipboardPaste);
                dupsRemoved = variables.vidlists.Distinct().ToList();
                //remove any titles that aren't youtube urls
                try
                {
                    for (int i = dupsRemoved.Count - 1; i >= 0; i--)
                    {
                        string YTLink = dupsRemoved[i];
                        if (YTLink.IndexOf("youtube.com") == -1 || YTLink.Length > 43)
                        {
                            dupsRemoved.RemoveAt(i);
                        }
                    }
                }
                catch
                {

                }

                // Get Titles of all the URLS
                for (int i = 0; i < dupsRemoved.Count; i++)
                {
                    listBox.Invoke((Action)(() =>
                    listBox.Items.Add(dupsRemoved[i])));

                }
                int idx2 = 0;
                foreach (string url in dupsRemoved)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        progressBar.Minimum = 0;
                        progressBar.Maximum = 100;
                        listLengthLBL.Text = "There are " + dupsRemoved.Count.ToString() + " Titles to Download";
                    });
                    try
                    {
                        var videoInfos = DownloadUrlResolver.GetDownloadUrls(url, true);

                        VideoInfo video = videoInfos
                            .First(p => p.VideoType == VideoType.Mp4 && p.Resolution == 0);
                        downloadStatusLBL.Invoke((Action)(() =>
                        downloadStatusLBL.Text = "Parsing " + RemoveIllegalPathCharacters(video.Title)));
                        int index = idx2;
                        listBox.Invoke((Action)(() => listBox.Items.RemoveAt(index)));
                        listBox.Invoke((Action)(() => listBox.Items.Insert(index, video.Title)));
                        idx2++;

                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                        idx2++;
                    }

                }
            }
            catch
            {
            }
            int idx = 0;

            foreach (string url in dupsRemoved)
            {
                string link = dupsRemoved.ElementAt(idx);
                downloadStatusLBL.Invoke((Action)(() =>
                downloadStatusLBL.Text = "Downloading: " + dupsRemoved[idx]));
                IEnumerable<VideoInfo> videoInfos = ResolveFormats(link);
                video = null;
                // Same ascending resolution search as in vidCall. The 1080 entry is turned into a
                // 720 lookup before it is used.
                int[] reso = { 360, 480, 720, 1080 };
                for (int xx = 0; xx < 5; xx++)
                {
                    try
                    {
                        if (reso[xx] == 1080) { reso[xx] = 720; }
                        video = videoInfos
                        .First(p => p.VideoType == VideoType.Mp4 && p.Resolution == reso[xx]);
                    }
                    catch
                    {

                    }

                }
                if (video == null)
                {
                    idx = idx + 1;
                    continue;
                }
                if (video.RequiresDecryption)
                {
                    DownloadUrlResolver.DecryptDownloadUrl(video);
                }


                var videoDownloader = new VideoDownloader(video,
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\", RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension)));

                variables.downloadName = video.Title;
                rawFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\" + video.Title + video.VideoExtension;
                convertName = variables.VideoCopyTo + @"\" + RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension);
                videoDownloader.DownloadProgressChanged += videoDownloader_DownloadProgressChanged;
                videoDownloader.DownloadFinished += videoDownloader_DownloadFinished;
                Thread thread = new Thread(() => videoDownloader.Execute()) { IsBackground = true };
                thread.Start();
                // Join blocks until this download finishes, so downloads run one after another.
                // This keeps the video field and the single progress bar tied to the current
                // download.
                thread.Join();

                idx = idx + 1;
            }
            // After every link is done, the second worker walks dupsRemoved again, but only when
            // titles are left in the list, that is when a download did not finish.
            if (listBox.Items.Count > 0)
            {
                this.listVideoDownloader.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Same display logic as the downloader progress handler, but it takes the worker's integer
        /// percentage. ProgressBar.Value throws on values outside 0 to 100.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                string input = variables.downloadName;
                if (input.Length > 60)
                {
                    shortTitle = input.Substring(0, 56) + " ...";
                }
                else
                {
                    shortTitle = variables.downloadName;
                }
                progressBar.Value = e.ProgressPercentage;
                downloadStatusLBL.Invoke((Action)(() =>
                downloadStatusLBL.Text = "Downloading " + shortTitle));
                downloadPercentageLBL.Text = string.Format("{0}%", string.Format("{0:0.##}", e.ProgressPercentage));
                progressBar.Update();
            });
        }

        /// <summary>
        /// Runs after backgroundWorker_DoWork returns. It moves the file for whatever video the
        /// field holds at that moment, with the same steps as the DownloadFinished handler.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (video == null)
            {
                return;
            }
            string vidRaw = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\", RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension));
            string vidConvert = Path.Combine(variables.VideoCopyTo + @"\", RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension));
            try
            {

                if (!File.Exists(vidRaw))
                {
                    using (FileStream fs = File.Create(vidRaw))
                    {
                        fs.Close();
                    }
                }
                File.Move(vidRaw, vidConvert);
                File.Delete(vidRaw);

                int vindex = listBox.FindString(video.Title);

                //highlight the downloaded file
                if (vindex != -1)
                {
                    listBox.SetSelected(vindex, true);
                    listBox.Invoke((Action)(() =>
                    listBox.Items.RemoveAt(vindex)));
                    //remove the downloaded file from the listBox

                    listLengthLBL
                        .Invoke((Action)(() =>
                        listLengthLBL.Text = "There are " + listBox.Items.Count.ToString() + " Titles to Download"));
                }


            }

            catch
            {
            }
        }

        /// <summary>
        /// Second pass over dupsRemoved, started at the end of backgroundWorker_DoWork when titles
        /// are left in the list. Each link gets the same resolve, pick, decrypt, and
        /// joined-download steps, with no title lookup.
        /// </summary>
        private void listVideoDownloader_DoWork(object sender, DoWorkEventArgs e)
        {
            int idx = 0;
            foreach (string url in dupsRemoved)
            {
                string link = dupsRemoved.ElementAt(idx);
                downloadStatusLBL.Invoke((Action)(() =>
                downloadStatusLBL.Text = "Downloading: " + dupsRemoved[idx]));
                IEnumerable<VideoInfo> videoInfos = ResolveFormats(link);
                video = null;
                int[] reso = { 360, 480, 720, 1080 };
                for (int xx = 0; xx < 5; xx++)
                {
                    try
                    {
                        if (reso[xx] == 1080) { reso[xx] = 720; }
                        video = videoInfos
                        .First(p => p.VideoType == VideoType.Mp4 && p.Resolution == reso[xx]);
                    }
                    catch
                    {

                    }

                }
                if (video == null)
                {
                    idx = idx + 1;
                    continue;
                }
                if (video.RequiresDecryption)
                {
                    DownloadUrlResolver.DecryptDownloadUrl(video);
                }


                var videoDownloader = new VideoDownloader(video,
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\", RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension)));

                variables.downloadName = video.Title;
                rawFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\YewTuber\tempDownloads\" + video.Title + video.VideoExtension;
                convertName = variables.VideoCopyTo + @"\" + RemoveIllegalPathCharacters(video.Title) + RemoveIllegalPathCharacters(video.VideoExtension);
                videoDownloader.DownloadProgressChanged += videoDownloader_DownloadProgressChanged;
                videoDownloader.DownloadFinished += videoDownloader_DownloadFinished;
                Thread thread = new Thread(() => videoDownloader.Execute()) { IsBackground = true };
                thread.Start();
                thread.Join();

                idx = idx + 1;
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. backgroundWorker gets DoWork, ProgressChanged, and
        /// RunWorkerCompleted handlers, while listVideoDownloader gets only DoWork. Most icon
        /// controls and the site combo start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(videoListDownload));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.siteCMBO = new System.Windows.Forms.ComboBox();
            this.listLengthLBL = new System.Windows.Forms.Label();
            this.listLBL = new System.Windows.Forms.Label();
            this.listBox = new System.Windows.Forms.ListBox();
            this.updateLinkLBL = new System.Windows.Forms.LinkLabel();
            this.downloadPercentageLBL = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.downloadStatusLBL = new System.Windows.Forms.Label();
            this.helpPIC = new System.Windows.Forms.PictureBox();
            this.settingsPIC = new System.Windows.Forms.PictureBox();
            this.searchPIC = new System.Windows.Forms.PictureBox();
            this.mp4PIC = new System.Windows.Forms.PictureBox();
            this.MP3pic = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.listVideoDownloader = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpPIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mp4PIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MP3pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.siteCMBO);
            this.groupBox1.Location = new System.Drawing.Point(340, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 43);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Site to Download From";
            // 
            // siteCMBO
            // 
            this.siteCMBO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.siteCMBO.Enabled = false;
            this.siteCMBO.FormattingEnabled = true;
            this.siteCMBO.Items.AddRange(new object[] {
            "Suggest Web Site"});
            this.siteCMBO.Location = new System.Drawing.Point(6, 15);
            this.siteCMBO.Name = "siteCMBO";
            this.siteCMBO.Size = new System.Drawing.Size(246, 21);
            this.siteCMBO.TabIndex = 0;
            this.siteCMBO.TabStop = false;
            // 
            // listLengthLBL
            // 
            this.listLengthLBL.AutoSize = true;
            this.listLengthLBL.Location = new System.Drawing.Point(15, 171);
            this.listLengthLBL.Name = "listLengthLBL";
            this.listLengthLBL.Size = new System.Drawing.Size(0, 13);
            this.listLengthLBL.TabIndex = 79;
            // 
            // listLBL
            // 
            this.listLBL.AutoSize = true;
            this.listLBL.Location = new System.Drawing.Point(15, 171);
            this.listLBL.Name = "listLBL";
            this.listLBL.Size = new System.Drawing.Size(0, 13);
            this.listLBL.TabIndex = 78;
            // 
            // listBox
            // 
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(15, 189);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(583, 550);
            this.listBox.TabIndex = 77;
            // 
            // updateLinkLBL
            // 
            this.updateLinkLBL.AutoSize = true;
            this.updateLinkLBL.Location = new System.Drawing.Point(184, 76);
            this.updateLinkLBL.Name = "updateLinkLBL";
            this.updateLinkLBL.Size = new System.Drawing.Size(144, 13);
            this.updateLinkLBL.TabIndex = 76;
            this.updateLinkLBL.TabStop = true;
            this.updateLinkLBL.Text = "There is an Update Available";
            this.updateLinkLBL.Visible = false;
            // 
            // downloadPercentageLBL
            // 
            this.downloadPercentageLBL.AutoSize = true;
            this.downloadPercentageLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadPercentageLBL.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.downloadPercentageLBL.Location = new System.Drawing.Point(526, 132);
            this.downloadPercentageLBL.Name = "downloadPercentageLBL";
            this.downloadPercentageLBL.Size = new System.Drawing.Size(34, 20);
            this.downloadPercentageLBL.TabIndex = 75;
            this.downloadPercentageLBL.Text = "0%";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 133);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(502, 23);
            this.progressBar.TabIndex = 74;
            // 
            // downloadStatusLBL
            // 
            this.downloadStatusLBL.AutoSize = true;
            this.downloadStatusLBL.Location = new System.Drawing.Point(11, 117);
            this.downloadStatusLBL.Name = "downloadStatusLBL";
            this.downloadStatusLBL.Size = new System.Drawing.Size(75, 13);
            this.downloadStatusLBL.TabIndex = 73;
            this.downloadStatusLBL.Text = "Downloading: ";
            // 
            // helpPIC
            // 
            this.helpPIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpPIC.Enabled = false;
            this.helpPIC.Image = global::YewTubeDownloader.Properties.Resources.helpBTN;
            this.helpPIC.Location = new System.Drawing.Point(556, 17);
            this.helpPIC.Name = "helpPIC";
            this.helpPIC.Size = new System.Drawing.Size(48, 48);
            this.helpPIC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.helpPIC.TabIndex = 72;
            this.helpPIC.TabStop = false;
            // 
            // settingsPIC
            // 
            this.settingsPIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.settingsPIC.Enabled = false;
            this.settingsPIC.Image = global::YewTubeDownloader.Properties.Resources.settingsICON;
            this.settingsPIC.Location = new System.Drawing.Point(502, 17);
            this.settingsPIC.Name = "settingsPIC";
            this.settingsPIC.Size = new System.Drawing.Size(48, 48);
            this.settingsPIC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.settingsPIC.TabIndex = 71;
            this.settingsPIC.TabStop = false;
            // 
            // searchPIC
            // 
            this.searchPIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.searchPIC.Enabled = false;
            this.searchPIC.Image = global::YewTubeDownloader.Properties.Resources.searchYouTube;
            this.searchPIC.Location = new System.Drawing.Point(448, 17);
            this.searchPIC.Name = "searchPIC";
            this.searchPIC.Size = new System.Drawing.Size(48, 48);
            this.searchPIC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.searchPIC.TabIndex = 70;
            this.searchPIC.TabStop = false;
            // 
            // mp4PIC
            // 
            this.mp4PIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mp4PIC.Image = global::YewTubeDownloader.Properties.Resources.mp4_icon;
            this.mp4PIC.Location = new System.Drawing.Point(394, 17);
            this.mp4PIC.Name = "mp4PIC";
            this.mp4PIC.Size = new System.Drawing.Size(48, 48);
            this.mp4PIC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mp4PIC.TabIndex = 69;
            this.mp4PIC.TabStop = false;
            this.mp4PIC.Click += new System.EventHandler(this.mp4PIC_Click);
            // 
            // MP3pic
            // 
            this.MP3pic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MP3pic.Enabled = false;
            this.MP3pic.Image = global::YewTubeDownloader.Properties.Resources.mp3_icon;
            this.MP3pic.Location = new System.Drawing.Point(340, 17);
            this.MP3pic.Name = "MP3pic";
            this.MP3pic.Size = new System.Drawing.Size(48, 48);
            this.MP3pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MP3pic.TabIndex = 68;
            this.MP3pic.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::YewTubeDownloader.Properties.Resources.NewLogo1_ForFacebook;
            this.pictureBox2.Location = new System.Drawing.Point(7, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(327, 82);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 67;
            this.pictureBox2.TabStop = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // listVideoDownloader
            // 
            this.listVideoDownloader.WorkerReportsProgress = true;
            this.listVideoDownloader.WorkerSupportsCancellation = true;
            this.listVideoDownloader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.listVideoDownloader_DoWork);
            // 
            // videoListDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 757);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listLengthLBL);
            this.Controls.Add(this.listLBL);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.updateLinkLBL);
            this.Controls.Add(this.downloadPercentageLBL);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.downloadStatusLBL);
            this.Controls.Add(this.helpPIC);
            this.Controls.Add(this.settingsPIC);
            this.Controls.Add(this.searchPIC);
            this.Controls.Add(this.mp4PIC);
            this.Controls.Add(this.MP3pic);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "videoListDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "videoListDownload";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.videoListDownload_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.videoListDownload_FormClosed);
            this.Load += new System.EventHandler(this.videoListDownload_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpPIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mp4PIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MP3pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
