/*
 * Drives the purchase screen as a user would and checks which windows are open afterwards: the two
 * logo pictures open payment windows, button1 leads through the splash to Form1, and closing the
 * screen opens the splash. Each test calls FormTests.CloseAll in finally, so cleanup runs even
 * when an assertion fails.
 */
namespace YewTubeDownloader.Tests
{
    using System.Windows.Forms;
    using Xunit;

    /// <summary>Jobs 2 and 3: the purchase screen, its payment windows, the splash and the main window.</summary>
    public class WindowTests
    {
        [Fact]
        public void LogosOpenTheirWindowsAndCancelLeadsThroughTheSplashToTheMainWindow()
        {
            try
            {
                startPurchase purchase = new startPurchase();
                purchase.Show();
                FormTests.Click(FormTests.Find<PictureBox>(purchase, "paypalPIC"));
                FormTests.Click(FormTests.Find<PictureBox>(purchase, "pictureBox13"));
                // Assert.Single needs exactly one of each window, so a click that opened two would
                // fail here.
                Assert.Single(FormTests.Open<paypal>());
                Assert.Single(FormTests.Open<payWithStripe>());

                FormTests.Find<Button>(purchase, "button1").PerformClick();
                Assert.False(purchase.Visible);
                Assert.True(FormTests.Open<splashSCRN>()[0].Visible);

                // Form1 appears only later, so the test pumps until it exists and fails if it
                // never does.
                Assert.True(FormTests.PumpUntil(() => FormTests.Open<Form1>().Length == 1, 10));
                Assert.True(FormTests.Open<Form1>()[0].Visible);
                Assert.Empty(FormTests.Open<splashSCRN>());
            }
            finally
            {
                FormTests.CloseAll();
            }
        }

        [Fact]
        public void ClosingThePurchaseScreenOpensTheSplash()
        {
            try
            {
                startPurchase purchase = new startPurchase();
                purchase.Show();
                // Closing takes a different path from button1, yet must still reach the splash.
                purchase.Close();
                Assert.Single(FormTests.Open<splashSCRN>());
            }
            finally
            {
                FormTests.CloseAll();
            }
        }
    }
}
