/*
 * Types a new description into each edit dialog and checks that the dialog's own item takes it,
 * while the Reserve command and the unit passed in keep their text.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BEArmyLists.Tests
{
    /// <summary>
    /// Edit line opens these dialogs on the row's own unit or command; only Accept puts the
    /// edited item back in the row.
    /// </summary>
    public class EditFormTests
    {
        /// <summary>
        /// Setting Text raises no key event, and the asserts depend on the dialog reading the box
        /// on key up, so this calls the protected Control.OnKeyUp through reflection; any key would
        /// do.
        /// </summary>
        private static void Type(Form form, string text)
        {
            TextBox box = (TextBox)form.Controls["txtBoxDesc"];
            box.Text = text;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.D) });
        }

        [Fact]
        public void EditsStayInTheDialogUntilAccepted()
        {
            BEArmyList list = StartTests.Start();
            BECommandElement reserve = StartTests.Row<BECommandElement>(list, 0);
            BEUnit unit = new BEUnit(list.BEPointsCalc) { Text = "1st Line" };
            unit.SetFromType(list.UnitPoints.Single(x => x.Type.Equals(BEUnitConsts.LINE)));

            BECommandEditForm cmdForm = new BECommandEditForm(reserve, list);
            Type(cmdForm, "Guard");
            BEUnitEditForm unitForm = new BEUnitEditForm(unit, list);
            Type(unitForm, "2nd Line");

            // The command dialog exposes its copy as ThisItem and the unit dialog as thisItem.
            Assert.Equal("Guard", cmdForm.ThisItem.Text);
            Assert.Equal("Reserve", reserve.Text);
            Assert.Equal("2nd Line", unitForm.thisItem.Text);
            Assert.Equal("1st Line", unit.Text);
        }
    }
}
