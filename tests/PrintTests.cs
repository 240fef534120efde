using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BEArmyLists.Tests
{
    public class PrintTests
    {
        private static int PrintedPages(PrintDocument document)
        {
            PreviewPrintController pages = new PreviewPrintController();
            document.PrintController = pages;
            document.Print();
            return pages.GetPreviewPageInfo().Length;
        }

        /// <summary>
        /// File > Print opens the preview of the list's image; its Print button prints the same
        /// document again, so each run must give every page.
        /// </summary>
        [Fact]
        public void PrintPreviewAndPrintGiveEveryPageOfALongList()
        {
            BEArmyList list = StartTests.Start();
            // The 131-pixel title, the Reserve row and 72 blank lines of 26 pixels make an image of
            // 2029 pixels: slices of 937, 937 and 155.
            for (int i = 0; i < 72; i++)
            {
                list.CreateASpacingLine();
            }
            list.BEForm.Show();
            ToolStripMenuItem file = (ToolStripMenuItem)list.BEForm.MainMenuStrip.Items[0];
            ToolStripItem print = file.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "&Print");
            int[] pages = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                PrintPreviewDialog preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                if (preview == null) return;
                timer.Stop();
                pages = new[] { PrintedPages(preview.Document), PrintedPages(preview.Document) };
                preview.Close();
            };
            timer.Start();

            print.PerformClick();
            list.BEForm.Dispose();

            Assert.Equal(new[] { 3, 3 }, pages);
        }
    }
}
