// Stand-in for the YoutubeExtractor library, which the NuGet registry here does not serve, with
// only the members that videoListDownload calls. It asks the YouTube stand-in server (see
// stubs/YouTubeServer) whose base address the YEWTUBE_SERVER environment variable gives.
namespace YoutubeExtractor
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;

    public enum VideoType
    {
        Mp4
    }

    public class VideoInfo
    {
        public string Title { get; set; }
        public VideoType VideoType { get; set; }
        public int Resolution { get; set; }
        public string VideoExtension { get; set; }
        public bool RequiresDecryption { get; set; }
        public string DownloadUrl { get; set; }
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(double progressPercentage)
        {
            ProgressPercentage = progressPercentage;
        }

        public double ProgressPercentage { get; private set; }
    }

    public static class DownloadUrlResolver
    {
        /// <summary>
        /// Asks the server for the video named by the link's v= parameter. Its answer is the title
        /// on the first line, then one "resolution address" line a format.
        /// </summary>
        public static IEnumerable<VideoInfo> GetDownloadUrls(string videoUrl, bool decryptSignature)
        {
            int start = videoUrl.IndexOf("v=", StringComparison.Ordinal);
            if (start == -1)
            {
                throw new ArgumentException("The link has no video id: " + videoUrl);
            }
            string id = videoUrl.Substring(start + 2).Split('&')[0];
            string server = Environment.GetEnvironmentVariable("YEWTUBE_SERVER");
            string answer;
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                answer = client.DownloadString(server.TrimEnd('/') + "/info?v=" + Uri.EscapeDataString(id));
            }
            string[] lines = answer.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            List<VideoInfo> infos = new List<VideoInfo>();
            for (int i = 1; i < lines.Length; i++)
            {
                string[] parts = lines[i].Split(new[] { ' ' }, 2);
                infos.Add(new VideoInfo
                {
                    Title = lines[0],
                    VideoType = VideoType.Mp4,
                    Resolution = int.Parse(parts[0]),
                    VideoExtension = ".mp4",
                    DownloadUrl = parts[1]
                });
            }
            return infos;
        }

        /// <summary>The stand-in server signs no address, so there is nothing to decrypt.</summary>
        public static void DecryptDownloadUrl(VideoInfo videoInfo)
        {
            videoInfo.RequiresDecryption = false;
        }
    }

    public class VideoDownloader
    {
        private readonly VideoInfo video;
        private readonly string savePath;

        public VideoDownloader(VideoInfo video, string savePath)
        {
            this.video = video;
            this.savePath = savePath;
        }

        public event EventHandler<ProgressEventArgs> DownloadProgressChanged;

        public event EventHandler DownloadFinished;

        /// <summary>Fetches the format into the save path, reporting the percentage as bytes arrive.</summary>
        public void Execute()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(video.DownloadUrl);
            using (WebResponse response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            using (FileStream target = File.Create(savePath))
            {
                byte[] buffer = new byte[16 * 1024];
                long total = response.ContentLength, done = 0;
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    target.Write(buffer, 0, read);
                    done += read;
                    if (DownloadProgressChanged != null && total > 0)
                    {
                        DownloadProgressChanged(this, new ProgressEventArgs(done * 100.0 / total));
                    }
                }
            }
            if (DownloadFinished != null)
            {
                DownloadFinished(this, EventArgs.Empty);
            }
        }
    }
}
