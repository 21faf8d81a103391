// Stand-in for the Stripe payment window: billing is not rebuilt here. It takes no payment and
// always answers unpaid.
namespace YewTubeDownloader
{
    using System.Windows.Forms;

    public class payWithStripe : Form
    {
        public payWithStripe()
        {
            this.Text = "Stripe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(new Label { Text = "Stripe payment is not available: unpaid.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
