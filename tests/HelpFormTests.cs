/*
 * Opens Help from the About menu and checks that the shown text covers CSV loading, the Units /
 * Battery total and the rout.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BEArmyLists.Tests
{
    public class HelpFormTests
    {
        [Fact]
        public void HelpMenuOpensTheHelpText()
        {
            BEArmyList list = StartTests.Start();
            // Items[2] must be the About menu and the item text keeps its ampersand, so reordering
            // or renaming the menu breaks the lookup.
            ToolStripMenuItem about = (ToolStripMenuItem)list.BEForm.MainMenuStrip.Items[2];
            ToolStripItem help = about.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "&Help");
            string shown = null;
            // The help window is modal, so a timer reads and closes it from inside its loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                HelpForm form = Application.OpenForms.OfType<HelpForm>().FirstOrDefault();
                if (form == null) return;
                timer.Stop();
                shown = form.Controls.OfType<TextBox>().Single().Text;
                form.Close();
            };
            timer.Start();

            // PerformClick returns only when the modal dialog closes, so shown is filled before
            // the asserts run.
            help.PerformClick();

            Assert.Contains("Load from CSV file", shown);
            Assert.Contains("Units / Battery", shown);
            Assert.Contains("Rout", shown);
        }
    }
}
