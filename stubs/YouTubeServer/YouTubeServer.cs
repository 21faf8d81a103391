// Stand-in for YouTube, which can't be reached here: serves the videos of one folder on
// 127.0.0.1. A video is "<id>.title" (its title) and "<id>.<resolution>.mp4" files, resolution 0
// being the audio-only stream. Usage: YouTubeServer.exe <port> <folder>
namespace YouTubeServer
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;

    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("Serving " + args[1] + " on http://127.0.0.1:" + args[0] + "/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Starts answering on the port until the listener is stopped.</summary>
        public static HttpListener Start(int port, string folder)
        {
            // Listens on the loopback address only, so only this machine can reach it, unlike
            // YouTube's public hosts.
            string prefix = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            AsyncCallback next = null;
            next = result =>
            {
                HttpListenerContext context;
                try
                {
                    context = listener.EndGetContext(result);
                    listener.BeginGetContext(next, null);
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context, prefix, folder);
                }
                catch (Exception)
                {
                }
                context.Response.Close();
            };
            listener.BeginGetContext(next, null);
            return listener;
        }

        private static void Answer(HttpListenerContext context, string prefix, string folder)
        {
            HttpListenerResponse response = context.Response;
            string path = context.Request.Url.AbsolutePath;
            string id = context.Request.QueryString["v"] ?? "";
            byte[] body = null;
            if (path == "/info" && Regex.IsMatch(id, "^[A-Za-z0-9_-]+$") && File.Exists(Path.Combine(folder, id + ".title")))
            {
                StringBuilder info = new StringBuilder(File.ReadAllText(Path.Combine(folder, id + ".title")).Trim() + "\n");
                foreach (string file in Directory.GetFiles(folder, id + ".*.mp4"))
                {
                    string name = Path.GetFileName(file);
                    string resolution = name.Substring(id.Length + 1, name.Length - id.Length - 5);
                    if (Regex.IsMatch(resolution, @"^\d+$"))
                    {
                        info.Append(resolution + " " + prefix + "video/" + name + "\n");
                    }
                }
                response.ContentType = "text/plain; charset=utf-8";
                body = Encoding.UTF8.GetBytes(info.ToString());
            }
            else if (path.StartsWith("/video/") && Regex.IsMatch(path.Substring(7), @"^[A-Za-z0-9_-]+\.\d+\.mp4$")
                && File.Exists(Path.Combine(folder, path.Substring(7))))
            {
                response.ContentType = "video/mp4";
                body = File.ReadAllBytes(Path.Combine(folder, path.Substring(7)));
            }
            if (body == null)
            {
                response.StatusCode = 404;
                return;
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
