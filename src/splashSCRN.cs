/*
 * The timer is enabled inside InitializeComponent, so its 2000 ms wait starts when the window is
 * built, and its tick hands control over to Form1.
 */
namespace YewTubeDownloader
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless, centred logo window; after a short timer it shows a new Form1 and closes.
    /// </summary>
    public class splashSCRN : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox logoPIC;
        private Timer splashTimer;

        public splashSCRN()
        {
            InitializeComponent();
        }

        private void splashTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick is handled only once.
            splashTimer.Stop();
            Form1 frm1 = new Form1();
            frm1.Show();
            // This does not end the program, because the message loop has no main form and the new
            // Form1 is already shown.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.logoPIC = new System.Windows.Forms.PictureBox();
            this.splashTimer = new System.Windows.Forms.Timer(this.components);
            // 
            // logoPIC
            // 
            this.logoPIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPIC.Image = global::YewTubeDownloader.Properties.Resources.yewtuberlogo_Small;
            this.logoPIC.Name = "logoPIC";
            this.logoPIC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // splashTimer
            // 
            this.splashTimer.Enabled = true;
            this.splashTimer.Interval = 2000;
            this.splashTimer.Tick += new System.EventHandler(this.splashTimer_Tick);
            // 
            // splashSCRN
            // 
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.logoPIC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "splashSCRN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "splashSCRN";
        }
    }
}
