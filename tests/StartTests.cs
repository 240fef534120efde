using System.IO;
using System.Windows.Forms;
using Xunit;

// Every test starts the program's forms and shares BEConfig.xml beside the test program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BEArmyLists.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Joins the main window and its army list the way Program.Main does.
        /// </summary>
        internal static BEArmyList Start()
        {
            return new BEArmyList(new BEListForm());
        }

        internal static T Row<T>(BEArmyList list, int row) where T : BEListElement
        {
            return (T)list.BEForm.ListTable.GetControlFromPosition(0, row).Tag;
        }

        [Fact]
        public void StartShowsTheReserveRowAndKeepsTheConfigurationFile()
        {
            string config = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "BEConfig.xml");
            File.Delete(config);

            BEArmyList first = Start();
            BECommandElement reserve = Row<BECommandElement>(first, 0);
            Assert.Equal("Reserve", reserve.Text);
            Assert.Equal("Commander in Chief", reserve.GeneralName);
            Assert.Equal("0", first.BEForm.Unitslbl.Text);
            Assert.True(File.Exists(config));

            first.playerName = "Alex";
            first.WriteConfigurationFile();
            BEArmyList second = Start();
            Assert.Equal("Alex", second.BEForm.PlayerNameRTB.Text);
        }
    }
}
