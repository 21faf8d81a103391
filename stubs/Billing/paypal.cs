// Stand-in for the PayPal payment window: billing is not rebuilt here. It takes no payment and
// always answers unpaid.
namespace YewTubeDownloader
{
    using System.Windows.Forms;

    public class paypal : Form
    {
        public paypal()
        {
            this.Text = "PayPal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(new Label { Text = "PayPal payment is not available: unpaid.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
