/*
 * Main window: its button stores the clipboard text in variables.clipboardPaste, opens a
 * videoListDownload window and hides itself.
 */
namespace YewTubeDownloader
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The main window. Its button hands the clipboard's links to a new videoListDownload window;
    /// closing it ends the program.
    /// </summary>
    public class Form1 : Form
    {
        private Button videoListBTN;

        public Form1()
        {
            InitializeComponent();
        }

        private void videoListBTN_Click(object sender, EventArgs e)
        {
            variables.clipboardPaste = Clipboard.GetText();
            videoListDownload vld = new videoListDownload();
            vld.Show();
            // Hidden, not closed: closing fires Form1_FormClosed, which ends the program.
            this.Hide();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The message loop runs without a main form, so closing a window alone does not end
            // it.
            Application.Exit();
        }

        private void InitializeComponent()
        {
            this.videoListBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // videoListBTN
            // 
            this.videoListBTN.Location = new System.Drawing.Point(12, 12);
            this.videoListBTN.Name = "videoListBTN";
            this.videoListBTN.Size = new System.Drawing.Size(260, 40);
            this.videoListBTN.TabIndex = 0;
            this.videoListBTN.Text = "Download Video List from Clipboard";
            this.videoListBTN.Click += new System.EventHandler(this.videoListBTN_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(284, 64);
            this.Controls.Add(this.videoListBTN);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "YT Downloader";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
