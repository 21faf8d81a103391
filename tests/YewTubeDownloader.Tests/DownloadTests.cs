namespace YewTubeDownloader.Tests
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>A pasted list downloaded as MP4 files from the YouTube stand-in server.</summary>
    public class DownloadTests
    {
        [Fact]
        public void PastedListIsFilteredAndEachVideoLandsUnderItsTitle()
        {
            string folder = NewFolder();
            AddVideo(folder, "aaaaaaaaaaa", "First Video", 0, 360, 720);
            AddVideo(folder, "bbbbbbbbbbb", "AC/DC Live", 0, 360, 720);
            HttpListener server = StartServer(folder);
            string first = Path.Combine(variables.VideoCopyTo, "First Video.mp4");
            string second = Path.Combine(variables.VideoCopyTo, "ACDC Live.mp4");
            File.Delete(first);
            File.Delete(second);
            try
            {
                videoListDownload list = OpenList("https://www.youtube.com/watch?v=aaaaaaaaaaa\r\n"
                    + "https://www.youtube.com/watch?v=bbbbbbbbbbb\r\n"
                    + "https://www.youtube.com/watch?v=aaaaaaaaaaa\r\n"
                    + "https://vimeo.com/watch?v=ccccccccccc\r\n");
                ListBox box = FormTests.Find<ListBox>(list, "listBox");

                Assert.True(PumpUntilDone(list));
                Assert.True(File.Exists(first) && File.Exists(second));
                Assert.Empty(box.Items);
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "aaaaaaaaaaa.720.mp4")), File.ReadAllBytes(first));
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "bbbbbbbbbbb.720.mp4")), File.ReadAllBytes(second));
                // Each video is downloaded once: with every title done, no second pass leaves a copy in the temp folder.
                Assert.DoesNotContain(Directory.GetFiles(variables.tempFolder), file => new FileInfo(file).Length > 0);

                // Closing the list window ends the program: Application.Exit closes every form.
                list.Close();
                Assert.Empty(Application.OpenForms);
            }
            finally
            {
                FormTests.CloseAll();
                server.Stop();
            }
        }

        [Fact]
        public void LinksThatCannotBeDownloadedAreSkippedAndTheRestLand()
        {
            string folder = NewFolder();
            AddVideo(folder, "aaaaaaaaaaa", "First Video", 0, 360, 720);
            AddVideo(folder, "ddddddddddd", "Only HD", 0, 1080);
            HttpListener server = StartServer(folder);
            string first = Path.Combine(variables.VideoCopyTo, "First Video.mp4");
            File.Delete(first);
            try
            {
                // A removed video, then one with no MP4 at 360, 480 or 720, then one that downloads.
                videoListDownload list = OpenList("https://www.youtube.com/watch?v=eeeeeeeeeee\r\n"
                    + "https://www.youtube.com/watch?v=ddddddddddd\r\n"
                    + "https://www.youtube.com/watch?v=aaaaaaaaaaa\r\n");

                Assert.True(PumpUntilDone(list));
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "aaaaaaaaaaa.720.mp4")), File.ReadAllBytes(first));
                Assert.Contains("Only HD", FormTests.Find<ListBox>(list, "listBox").Items.Cast<string>());
            }
            finally
            {
                FormTests.CloseAll();
                server.Stop();
            }
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "yewtube-videos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Serves the folder on a free port, points the program at it and writes the first start's settings.</summary>
        private static HttpListener StartServer(string folder)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            HttpListener server = YouTubeServer.Program.Start(port, folder);
            Environment.SetEnvironmentVariable("YEWTUBE_SERVER", "http://127.0.0.1:" + port);
            RegistrationStart registration = new RegistrationStart();
            registration.NewRegistry();
            registration.LoadRegistry();
            Directory.CreateDirectory(variables.VideoCopyTo);
            foreach (string file in Directory.GetFiles(variables.tempFolder))
            {
                File.Delete(file);
            }
            return server;
        }

        /// <summary>
        /// Puts the links on the clipboard and clicks the main window's button, as a user does; the
        /// main window hides itself.
        /// </summary>
        private static videoListDownload OpenList(string links)
        {
            Clipboard.SetText(links);
            Form1 main = new Form1();
            main.Show();
            FormTests.Find<Button>(main, "videoListBTN").PerformClick();
            Assert.False(main.Visible);
            return FormTests.Open<videoListDownload>().Single();
        }

        /// <summary>
        /// Pumps until both workers of the list window are idle, answering each error box that the
        /// title lookup shows on its worker thread as a user does.
        /// </summary>
        private static bool PumpUntilDone(videoListDownload list)
        {
            Func<string, BackgroundWorker> worker = name => (BackgroundWorker)typeof(videoListDownload)
                .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            return FormTests.PumpUntil(() =>
            {
                // A worker thread's box can join the open forms while they are read, or before its window is
                // made: such a box is answered on a later pump.
                Form[] boxes;
                try
                {
                    boxes = Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm" && form.IsHandleCreated).ToArray();
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
                foreach (Form box in boxes)
                {
                    box.Invoke((Action)box.Close);
                }
                return !worker("backgroundWorker").IsBusy && !worker("listVideoDownloader").IsBusy;
            }, 90);
        }

        private static void AddVideo(string folder, string id, string title, params int[] resolutions)
        {
            File.WriteAllText(Path.Combine(folder, id + ".title"), title);
            foreach (int resolution in resolutions)
            {
                byte[] bytes = Enumerable.Range(0, 100000 + resolution).Select(i => (byte)(i * resolution + id[0])).ToArray();
                File.WriteAllBytes(Path.Combine(folder, id + "." + resolution + ".mp4"), bytes);
            }
        }
    }
}
