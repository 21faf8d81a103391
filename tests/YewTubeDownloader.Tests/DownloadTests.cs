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

    /// <summary>Job 4: a pasted list downloaded as MP4 files from the YouTube stand-in server.</summary>
    public class DownloadTests
    {
        [Fact]
        public void PastedListIsFilteredAndEachVideoLandsUnderItsTitle()
        {
            string folder = Path.Combine(Path.GetTempPath(), "yewtube-videos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AddVideo(folder, "aaaaaaaaaaa", "First Video");
            AddVideo(folder, "bbbbbbbbbbb", "AC/DC Live");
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
            string first = Path.Combine(variables.VideoCopyTo, "First Video.mp4");
            string second = Path.Combine(variables.VideoCopyTo, "ACDC Live.mp4");
            File.Delete(first);
            File.Delete(second);
            try
            {
                Clipboard.SetText("https://www.youtube.com/watch?v=aaaaaaaaaaa\r\n"
                    + "https://www.youtube.com/watch?v=bbbbbbbbbbb\r\n"
                    + "https://www.youtube.com/watch?v=aaaaaaaaaaa\r\n"
                    + "https://vimeo.com/watch?v=ccccccccccc\r\n");
                Form1 main = new Form1();
                main.Show();
                FormTests.Find<Button>(main, "videoListBTN").PerformClick();
                Assert.False(main.Visible);
                videoListDownload list = FormTests.Open<videoListDownload>().Single();
                ListBox box = FormTests.Find<ListBox>(list, "listBox");
                Func<string, BackgroundWorker> worker = name => (BackgroundWorker)typeof(videoListDownload)
                    .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);

                // The second pass walks the list again after the first; both end before the form closes.
                Assert.True(FormTests.PumpUntil(() => !worker("backgroundWorker").IsBusy && !worker("listVideoDownloader").IsBusy, 90));
                Assert.True(File.Exists(first) && File.Exists(second));
                Assert.Empty(box.Items);
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "aaaaaaaaaaa.720.mp4")), File.ReadAllBytes(first));
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "bbbbbbbbbbb.720.mp4")), File.ReadAllBytes(second));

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

        private static void AddVideo(string folder, string id, string title)
        {
            File.WriteAllText(Path.Combine(folder, id + ".title"), title);
            foreach (int resolution in new[] { 0, 360, 720 })
            {
                byte[] bytes = Enumerable.Range(0, 100000 + resolution).Select(i => (byte)(i * resolution + id[0])).ToArray();
                File.WriteAllBytes(Path.Combine(folder, id + "." + resolution + ".mp4"), bytes);
            }
        }
    }
}
