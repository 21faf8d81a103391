/*
 * Shows a borderless, centred sales form that lists the full version's features beside checkmark
 * images and offers payment logos. The constructor builds the whole layout through
 * InitializeComponent. Clicking the Stripe logo opens a payWithStripe window and leaves this form
 * open. The Cancel button and the FormClosed event each create a new splashSCRN, show it and then
 * hide this form, so every use produces a fresh splash instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// startPurchase - Code-behind for YewTubeDownloader
// Purchase/pricing page offering the full version.

namespace YewTubeDownloader {
    // --------------------------------------------------------
    // startPurchase — extends Form (.NET Framework 4.5.2)
    // --------------------------------------------------------

    public class startPurchase : Form {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        private PictureBox pictureBox9;
        private Panel panel2;
        private Button button1;
        private Panel panel3;
        private GroupBox groupBox3;
        /// <summary>
        /// Fills groupBox3 and is laid out with no child controls of its own.
        /// </summary>
        private Panel adPanel;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox17;
        private PictureBox pictureBox16;
        private GroupBox groupBox2;
        /// <summary>
        /// Stripe logo shown with a hand cursor; its Click event is wired to pictureBox13_Click.
        /// </summary>
        private PictureBox pictureBox13;
        private GroupBox groupBox1;
        /// <summary>
        /// Its image is read from this form's own resource file, not from the project's shared
        /// Resources class.
        /// </summary>
        private PictureBox paypalPIC;
        private PictureBox pictureBox11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox15;
        private Panel panel1;
        private Label label12;
        private Panel panel4;

        // --------------------------------------------------------
        // startPurchase — constructor
        // --------------------------------------------------------

        public startPurchase() {
            // Every control field stays null until this call creates and arranges the controls, so
            // it must run before anything touches them.
            InitializeComponent();
        }

        // --------------------------------------------------------
        // paypalPIC_Click — paypalPIC.Click event handler
        // --------------------------------------------------------

        private void paypalPIC_Click(object sender, EventArgs e) {
            // A new paypal form is created on every call, so repeated runs open separate windows
            // while this form stays visible.
            paypal p = new paypal();
            p.Show();
        }

        // --------------------------------------------------------
        // pictureBox13_Click — pictureBox13.Click event handler
        // --------------------------------------------------------

        private void pictureBox13_Click(object sender, EventArgs e) {
            // Like the PayPal handler, each click opens another independent payWithStripe window.
            payWithStripe p = new payWithStripe();
            p.Show();
        }

        // --------------------------------------------------------
        // button1_Click — button1.Click event handler
        // --------------------------------------------------------

        public void button1_Click(object sender, EventArgs e) {
            splashSCRN s = new splashSCRN();
            s.Show();
            // Hide keeps this form object alive and does not raise FormClosed, so the close
            // handler does not open a second splash.
            this.Hide();
        }

        // --------------------------------------------------------
        // startPurchase_FormClosed — startPurchase.FormClosed event handler
        // --------------------------------------------------------

        private void startPurchase_FormClosed(object sender, FormClosedEventArgs e) {
            splashSCRN s = new splashSCRN();
            s.Show();
            // This handler runs on any close of the form, whether by the user or from code, and
            // each close opens one more splash screen.
            this.Hide();
        }

        // --------------------------------------------------------
        // Dispose — releases designer components
        // --------------------------------------------------------

        protected override void Dispose(bool disposing) {
            // When disposing is false the call comes from finalization, and managed components
            // must not be touched then.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // --------------------------------------------------------
        // InitializeComponent — designer layout
        // --------------------------------------------------------

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(startPurchase));
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.panel3 = new Panel();
            this.groupBox3 = new GroupBox();
            this.adPanel = new Panel();
            this.pictureBox9 = new PictureBox();
            this.pictureBox8 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox17 = new PictureBox();
            this.pictureBox16 = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.pictureBox13 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.paypalPIC = new PictureBox();
            this.pictureBox11 = new PictureBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel1 = new Panel();
            this.label12 = new Label();
            this.pictureBox15 = new PictureBox();
            this.panel4 = new Panel();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.paypalPIC)).BeginInit();
            ((ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.AppWorkspace;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(652, 648);
            this.panel2.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new Point(425, 9);
            this.button1.Name = "button1";
            this.button1.Size = new Size(215, 43);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = SystemColors.ButtonFace;
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.pictureBox9);
            this.panel3.Controls.Add(this.pictureBox8);
            this.panel3.Controls.Add(this.pictureBox7);
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.pictureBox5);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.pictureBox17);
            this.panel3.Controls.Add(this.pictureBox16);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.pictureBox11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new Point(12, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(628, 528);
            this.panel3.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.adPanel);
            this.groupBox3.Location = new Point(18, 234);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(590, 154);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            // 
            // adPanel
            // 
            this.adPanel.Dock = DockStyle.Fill;
            this.adPanel.Location = new Point(3, 16);
            this.adPanel.Name = "adPanel";
            this.adPanel.Size = new Size(584, 135);
            this.adPanel.TabIndex = 0;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox9.Location = new Point(331, 196);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(31, 33);
            this.pictureBox9.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 38;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox8.Location = new Point(331, 157);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(31, 33);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 37;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox7.Location = new Point(331, 118);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(31, 33);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 36;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox6.Location = new Point(331, 79);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(31, 33);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 35;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox5.Location = new Point(331, 39);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(31, 33);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 34;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox4.Location = new Point(18, 195);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(31, 33);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 33;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox3.Location = new Point(18, 156);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(31, 33);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 32;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox2.Location = new Point(18, 115);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(31, 33);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 31;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox17.Location = new Point(18, 76);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(31, 33);
            this.pictureBox17.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox17.TabIndex = 30;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = YewTubeDownloader.Properties.Resources.pro_sale;
            this.pictureBox16.Location = new Point(215, 399);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(181, 111);
            this.pictureBox16.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 29;
            this.pictureBox16.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox13);
            this.groupBox2.Location = new Point(402, 397);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(191, 111);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = Cursors.Hand;
            this.pictureBox13.Image = YewTubeDownloader.Properties.Resources.stripeLogo;
            this.pictureBox13.Location = new Point(11, 19);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(166, 84);
            this.pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 24;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Click += new EventHandler(this.pictureBox13_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.paypalPIC);
            this.groupBox1.Location = new Point(18, 394);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(191, 114);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            // 
            // paypalPIC
            // 
            this.paypalPIC.Image = ((Image)(resources.GetObject("paypalPIC.Image")));
            this.paypalPIC.Location = new Point(11, 19);
            this.paypalPIC.Name = "paypalPIC";
            this.paypalPIC.Size = new Size(166, 84);
            this.paypalPIC.SizeMode = PictureBoxSizeMode.StretchImage;
            this.paypalPIC.TabIndex = 0;
            this.paypalPIC.TabStop = false;
            this.paypalPIC.Click += new EventHandler(this.paypalPIC_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox11.Location = new Point(311, 30);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(3, 202);
            this.pictureBox11.TabIndex = 22;
            this.pictureBox11.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(368, 203);
            this.label10.Name = "label10";
            this.label10.Size = new Size(132, 18);
            this.label10.TabIndex = 21;
            this.label10.Text = "Cloud Storage";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(368, 164);
            this.label9.Name = "label9";
            this.label9.Size = new Size(202, 18);
            this.label9.TabIndex = 19;
            this.label9.Text = "Included Media Player";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(368, 126);
            this.label8.Name = "label8";
            this.label8.Size = new Size(249, 18);
            this.label8.TabIndex = 17;
            this.label8.Text = "Download From Other Sites";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(368, 86);
            this.label7.Name = "label7";
            this.label7.Size = new Size(153, 18);
            this.label7.TabIndex = 15;
            this.label7.Text = "Search YouTube";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(368, 45);
            this.label6.Name = "label6";
            this.label6.Size = new Size(132, 18);
            this.label6.TabIndex = 13;
            this.label6.Text = "Set Threading";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(55, 203);
            this.label5.Name = "label5";
            this.label5.Size = new Size(178, 18);
            this.label5.TabIndex = 9;
            this.label5.Text = "Convert Media Files";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(55, 164);
            this.label4.Name = "label4";
            this.label4.Size = new Size(194, 18);
            this.label4.TabIndex = 7;
            this.label4.Text = "Download Video Lists";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(55, 126);
            this.label3.Name = "label3";
            this.label3.Size = new Size(194, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "Download Audio Lists";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(55, 86);
            this.label2.Name = "label2";
            this.label2.Size = new Size(250, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Download Single Video Files";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(55, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(250, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Download Single Audio Files";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = YewTubeDownloader.Properties.Resources.checkmark;
            this.pictureBox1.Location = new Point(18, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(31, 33);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.pictureBox15);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(652, 116);
            this.panel1.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(77, 29);
            this.label12.Name = "label12";
            this.label12.Size = new Size(506, 23);
            this.label12.TabIndex = 1;
            this.label12.Text = "Purchase The Full Version While It Is On Sale";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = YewTubeDownloader.Properties.Resources.yewtuberlogo_Small;
            this.pictureBox15.Location = new Point(12, 14);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(59, 58);
            this.pictureBox15.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 0;
            this.pictureBox15.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = SystemColors.ActiveCaption;
            this.panel4.Controls.Add(this.button1);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 587);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(652, 61);
            this.panel4.TabIndex = 2;
            // 
            // startPurchase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(652, 726);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "startPurchase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Purchase YT-Downloader";
            this.FormClosed += new FormClosedEventHandler(this.startPurchase_FormClosed);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox9)).EndInit();
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            ((ISupportInitialize)(this.pictureBox7)).EndInit();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox17)).EndInit();
            ((ISupportInitialize)(this.pictureBox16)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox13)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.paypalPIC)).EndInit();
            ((ISupportInitialize)(this.pictureBox11)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox15)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
