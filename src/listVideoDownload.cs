namespace YewTubeDownloader
{
    using System;
    using System.Linq;

    internal class listVideoDownload
    {
        /// <summary>
        /// Puts the links of the pasted text into variables.vidlists, one entry a link, in the
        /// order they were pasted.
        /// </summary>
        public void downloadList(string pasted)
        {
            variables.vidlists = (pasted ?? "")
                .Split(new[] { '\r', '\n', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .ToList();
        }
    }
}
