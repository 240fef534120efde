using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace BEArmyLists.Tests
{
    /// <summary>
    /// File > Save current list writes ListAsXML and File > Load an army list hands the file to
    /// BuildFromXML, whose errors its catch shows.
    /// </summary>
    public class ListFileTests
    {
        [Fact]
        public void SavedListLoadsBackWithItsRowsAbilitiesAndTotals()
        {
            BEArmyList list = StartTests.Start();
            BEUnit unit = new BEUnit(list.BEPointsCalc) { Text = "1st Line" };
            unit.SetFromType(list.UnitPoints.Single(x => x.Type.Equals(BEUnitConsts.LINE)));
            unit.Abilities.Add(list.AbilitiesList.Single(x => x.Ability.Equals(BEAbilityConsts.ELAN)));
            list.AddUnitToTheList(list.BEForm.ListTable, unit, -1);
            Control reserveView = list.BEForm.ListTable.GetControlFromPosition(0, 0);
            list.CreateASpacingLine();
            // Each update rebuilds the command grids and disposes the ones they replace.
            Assert.True(reserveView.IsDisposed);
            // A unit read from a CSV file has no type and keeps its own points and cohesion.
            list.AddUnitToTheList(list.BEForm.ListTable, new BEUnit(list.BEPointsCalc) { Points = 30, Cohesion = 1.5 }, -1);
            list.BEForm.ArmyTitleRTB.Text = "Army of the North";
            XDocument saved = list.ListAsXML();

            BEArmyList loaded = StartTests.Start();
            // The file is read back where a comma is the decimal separator.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                loaded.BuildFromXML(saved);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            Assert.Equal("Army of the North", loaded.BEForm.ArmyTitleRTB.Text);
            Assert.Equal("Reserve", StartTests.Row<BECommandElement>(loaded, 0).Text);
            BEUnit back = StartTests.Row<BEUnit>(loaded, 1);
            Assert.Equal("1st Line", back.Text);
            Assert.Equal("Elan", back.Abilities.Single().Name);
            Assert.Equal(14, back.Points);
            Assert.IsType<BESpace>(StartTests.Row<BEListElement>(loaded, 2));
            Assert.Equal(1.5, StartTests.Row<BEUnit>(loaded, 3).Cohesion);
            Assert.Equal("44", loaded.BEForm.Pointslbl.Text);
        }

        [Fact]
        public void AUnitListIsRefusedAsAnArmyList()
        {
            BEArmyList list = StartTests.Start();
            Assert.ThrowsAny<Exception>(() => list.BuildFromXML(list.UnitListXML()));
        }
    }
}
