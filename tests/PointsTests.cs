/*
 * Builds units from their type's entry and checks the price and cohesion rules of
 * BEPointsCalculator, both directly and through the list's rows and total labels. Each step
 * changes one thing on a unit, so the difference in points shows what that rule costs.
 */
using System.Linq;
using Xunit;

namespace BEArmyLists.Tests
{
    /// <summary>
    /// Expected values come from the shipped BEPoints.xml.
    /// </summary>
    public class PointsTests
    {
        private static BEUnit NewUnit(BEArmyList list, string type)
        {
            BEUnit unit = new BEUnit(list.BEPointsCalc);
            unit.SetFromType(list.UnitPoints.Single(x => x.Type.Equals(type)));
            return unit;
        }

        [Fact]
        public void AddedUnitsArePricedFromThePointsFileAndChangeTheTotals()
        {
            BEArmyList list = StartTests.Start();

            // Index -1 appends, so the unit lands in row 1 under the Reserve command at row 0.
            list.AddUnitToTheList(list.BEForm.ListTable, NewUnit(list, BEUnitConsts.LIGHT_CAVALRY), -1);
            BEUnit cavalry = StartTests.Row<BEUnit>(list, 1);
            Assert.Equal(14, cavalry.Points);
            Assert.Equal(1.0, cavalry.Cohesion);
            Assert.Equal("1", list.BEForm.Unitslbl.Text);
            Assert.Equal("14", list.BEForm.Pointslbl.Text);
            // Light cavalry counts 2 for reconnaissance, and with no artillery the
            // units-per-battery label shows '-'.
            Assert.Equal("2", list.BEForm.Recolbl.Text);
            Assert.Equal("-", list.BEForm.Batterylbl.Text);

            list.AddUnitToTheList(list.BEForm.ListTable, NewUnit(list, BEUnitConsts.FOOT_ARTILLERY6), -1);
            Assert.Equal(11, StartTests.Row<BEUnit>(list, 2).Points);
            Assert.Equal("2", list.BEForm.Unitslbl.Text);
            Assert.Equal("25", list.BEForm.Pointslbl.Text);
            // Two units over one artillery unit give 2.
            Assert.Equal("2", list.BEForm.Batterylbl.Text);
            // Two units of cohesion 1 and the Reserve's rating None (0 - 2) give a rout of 0.
            Assert.Equal("0", list.BEForm.Routlbl.Text);
            // The Reserve heads both units, so its division points are 14 + 11.
            Assert.Equal(25, StartTests.Row<BECommandElement>(list, 0).DivisionPoints);
        }

        [Fact]
        public void PricingCountsSkirmishersForInfantryAbilitiesSizeAndArtilleryCosts()
        {
            BEArmyList list = StartTests.Start();
            BEPointsCalculator calc = list.BEPointsCalc;

            BEUnit line = NewUnit(list, BEUnitConsts.LINE);
            // SK2 adds 2, and Elan with battalion guns adds 4 more: 12, then 14, then 18.
            Assert.Equal(12, calc.UnitPointsCalculate(line));
            line.Skirmish = Skirmisher.SK2;
            Assert.Equal(14, calc.UnitPointsCalculate(line));
            line.Abilities.Add(list.AbilitiesList.Single(x => x.Ability == BEAbilityConsts.ELAN));
            line.Abilities.Add(list.AbilitiesList.Single(x => x.Ability == BEAbilityConsts.BATTALION_GUNS_34));
            Assert.Equal(18, calc.UnitPointsCalculate(line));
            // 18 x 1.25 = 22.5, rounded up.
            line.UnitsSize = UnitSize.LargeInfantry;
            Assert.Equal(23, calc.UnitPointsCalculate(line));

            BEUnit cavalry = NewUnit(list, BEUnitConsts.LIGHT_CAVALRY);
            cavalry.Skirmish = Skirmisher.SK2;
            // The skirmisher cost is added only for infantry, so SK2 leaves the light cavalry at
            // its 14.
            Assert.Equal(14, calc.UnitPointsCalculate(cavalry));

            // Elite costs artillery 1 and other troops 2.
            BEUnit battery = NewUnit(list, BEUnitConsts.FOOT_ARTILLERY6);
            battery.Rating = Status.Elite;
            Assert.Equal(12, calc.UnitPointsCalculate(battery));
        }

        [Fact]
        public void CohesionIsHalfForSmallOrBelowLineAndOneAndAHalfForLarge()
        {
            BEArmyList list = StartTests.Start();
            BEUnit unit = NewUnit(list, BEUnitConsts.LINE);
            // A unit that is neither small, large nor below Line gives 1.
            Assert.Equal(1.0, list.BEPointsCalc.UnitCohesionCalculate(unit));
            unit.UnitsSize = UnitSize.LargeInfantry;
            Assert.Equal(1.5, list.BEPointsCalc.UnitCohesionCalculate(unit));
            // The half for below Line is checked before the large size, so Militia turns 1.5 into
            // 0.5.
            unit.Rating = Status.Militia;
            Assert.Equal(0.5, list.BEPointsCalc.UnitCohesionCalculate(unit));
            unit.Rating = Status.Guard;
            // A small size gives 0.5 even at Guard status.
            unit.UnitsSize = UnitSize.SmallInfantry;
            Assert.Equal(0.5, list.BEPointsCalc.UnitCohesionCalculate(unit));
        }
    }
}
