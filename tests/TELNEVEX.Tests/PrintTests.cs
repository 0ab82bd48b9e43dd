/*
 * Tests one page-printing routine by calling DoPrint three times with the same PrintPageEventArgs
 * over an 850 by 1100 bitmap. A channel in row 0 is first marked through the grid. The first call
 * must ask for another page, the second must end the job, and the third must ask again, so the
 * routine starts over after it ends.
 */
using System.Drawing;
using System.Drawing.Printing;
using Xunit;

namespace TELNEVEX.Tests
{
    public class PrintTests
    {
        [Fact]
        public void DoPrint_asks_for_the_channel_page_then_ends_from_the_main_grid()
        {
            using (frm_Base frm = Ui.Start(0))
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                // Row 0 gets a checked column 7 and a value of 1 in column 8 before printing, so
                // the page has a marked channel to draw.
                frm.dgv_Channel[7, 0].Value = true;
                frm.dgv_Channel[8, 0].Value = 1;
                Rectangle bounds = new Rectangle(0, 0, 850, 1100);
                PrintPageEventArgs e = new PrintPageEventArgs(graphics, bounds, bounds, null);
                Print print = new Print();

                print.DoPrint(Ui.Bean(frm), frm.dgv_Channel, "", e);
                Assert.True(e.HasMorePages);
                print.DoPrint(Ui.Bean(frm), frm.dgv_Channel, "", e);
                Assert.False(e.HasMorePages);
                print.DoPrint(Ui.Bean(frm), frm.dgv_Channel, "", e);
                Assert.True(e.HasMorePages);
            }
        }
    }
}
