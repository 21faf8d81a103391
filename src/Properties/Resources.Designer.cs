namespace YewTubeDownloader.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of Resources.resx; each is a blank placeholder for art the first commit lacks.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("YewTubeDownloader.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap checkmark { get { return (Bitmap)ResourceManager.GetObject("checkmark"); } }
        internal static Bitmap pro_sale { get { return (Bitmap)ResourceManager.GetObject("pro_sale"); } }
        internal static Bitmap stripeLogo { get { return (Bitmap)ResourceManager.GetObject("stripeLogo"); } }
        internal static Bitmap yewtuberlogo_Small { get { return (Bitmap)ResourceManager.GetObject("yewtuberlogo_Small"); } }
        internal static Bitmap helpBTN { get { return (Bitmap)ResourceManager.GetObject("helpBTN"); } }
        internal static Bitmap settingsICON { get { return (Bitmap)ResourceManager.GetObject("settingsICON"); } }
        internal static Bitmap searchYouTube { get { return (Bitmap)ResourceManager.GetObject("searchYouTube"); } }
        internal static Bitmap mp4_icon { get { return (Bitmap)ResourceManager.GetObject("mp4_icon"); } }
        internal static Bitmap mp3_icon { get { return (Bitmap)ResourceManager.GetObject("mp3_icon"); } }
        internal static Bitmap NewLogo1_ForFacebook { get { return (Bitmap)ResourceManager.GetObject("NewLogo1_ForFacebook"); } }
        internal static Bitmap useThisLoader { get { return (Bitmap)ResourceManager.GetObject("useThisLoader"); } }
    }
}
