using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace BEArmyLists
{
    /// <summary>
    /// Holds the points tables read from the points file beside the program and prices units from
    /// them. Every table entry is made through the constructor of its own class.
    /// </summary>
    internal class BEPointsCalculator
    {
        private const string POINTS_FILE_NAME = "BEPoints.xml"; // The points file beside the program
        internal List<BEAbility> AbilitiesList = new List<BEAbility>();
        internal List<BEUnitPoints> UnitPoints = new List<BEUnitPoints>();
        internal List<BEStatusPoints> StatusPoints = new List<BEStatusPoints>();
        internal List<BEClassPoints> ClassPoints = new List<BEClassPoints>();
        internal List<BESkirmisherPoints> Skirmishers = new List<BESkirmisherPoints>();
        internal List<BEUnitSizes> UnitSizes = new List<BEUnitSizes>();
        internal List<BECommanders> Commanders = new List<BECommanders>();

        /// <summary>
        /// Reads every table from the points file; a missing or malformed file throws.
        /// </summary>
        /// <param name="appDirectory">The folder the program runs in</param>
        internal BEPointsCalculator(string appDirectory)
        {
            XDocument points = XDocument.Load(appDirectory + "\\" + POINTS_FILE_NAME);
            foreach (XElement el in points.XPathSelectElements("/BEPoints/Units/Unit"))
            {
                int[] morale = el.Attribute("morale").Value
                    .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => Convert.ToInt32(x)).ToArray();
                UnitPoints.Add(new BEUnitPoints(el.Attribute("type").Value,
                    el.Attribute("abbr").Value, Number(el, "usage"), morale));
            }
            foreach (XElement el in points.XPathSelectElements("/BEPoints/Abilities/Ability"))
            {
                AbilitiesList.Add(new BEAbility(el.Attribute("key").Value, Number(el, "cost"),
                    Number(el, "usage"), el.Attribute("name").Value));
            }
            foreach (XElement el in points.XPathSelectElements("/BEPoints/Statuses/Status"))
            {
                StatusPoints.Add(new BEStatusPoints(Member<Status>(el, "name"),
                    Number(el, "foot"), Number(el, "art")));
            }
            foreach (XElement el in points.XPathSelectElements("/BEPoints/Classes/Class"))
            {
                ClassPoints.Add(new BEClassPoints(Member<Manoeuvre>(el, "name"),
                    Number(el, "foot"), Number(el, "art")));
            }
            foreach (XElement el in points.XPathSelectElements("/BEPoints/Skirmishers/Skirmisher"))
            {
                Skirmishers.Add(new BESkirmisherPoints(Member<Skirmisher>(el, "name"),
                    Number(el, "points")));
            }
            foreach (XElement el in points.XPathSelectElements("/BEPoints/Sizes/Size"))
            {
                UnitSizes.Add(new BEUnitSizes(Member<UnitSize>(el, "name"),
                    float.Parse(el.Attribute("multiplier").Value, CultureInfo.InvariantCulture)));
            }
            // Kept in file order, which must be the Command order after None: the command dialog
            // selects the entry at index Rating - 1.
            foreach (XElement el in points.XPathSelectElements("/BEPoints/Commanders/Commander"))
            {
                Commanders.Add(new BECommanders(Member<Command>(el, "rating"),
                    el.Attribute("abbr").Value, Number(el, "points")));
            }
        }

        private static int Number(XElement el, string name)
        {
            return Convert.ToInt32(el.Attribute(name).Value, CultureInfo.InvariantCulture);
        }

        private static T Member<T>(XElement el, string name)
        {
            return (T)Enum.Parse(typeof(T), el.Attribute(name).Value);
        }

        /// <summary>
        /// The type's points at the unit's morale, plus its status and class costs for its usage,
        /// plus its skirmisher cost when it is infantry, plus each ability's cost; the sum is then
        /// multiplied by the size multiplier and rounded to a whole number.
        /// </summary>
        internal int UnitPointsCalculate(BEUnit unit)
        {
            double pts = UnitPoints.Single(x => x.Type.Equals(unit.Type)).pointsByMorale(unit.Morale);
            pts += StatusPoints.Single(x => x.Status.Equals(unit.Rating)).pointsByUsage(unit.Usage);
            pts += ClassPoints.Single(x => x.Manoeuvre.Equals(unit.ManClass)).pointsByUsage(unit.Usage);
            if (unit.Usage.Equals(Troop.Infantry))
            {
                pts += Skirmishers.Single(x => x.Skirmisher.Equals(unit.Skirmish)).SKPoints;
            }
            foreach (BEAbility ab in unit.Abilities)
            {
                pts += ab.Cost;
            }
            pts *= UnitSizes.Single(x => x.SizeName.Equals(unit.UnitsSize)).MuPoints;
            return (int)Math.Round(pts, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Cohesion counts in halves: a small unit, or one whose status is below Line, gives 0.5; a
        /// large unit gives 1.5; any other unit gives 1.
        /// </summary>
        internal double UnitCohesionCalculate(BEUnit unit)
        {
            if (unit.UnitsSize == UnitSize.SmallInfantry || unit.UnitsSize == UnitSize.SmallCavalry
                || unit.UnitsSize == UnitSize.SmallArtillery || unit.Rating < Status.Line)
            {
                return 0.5;
            }
            if (unit.UnitsSize == UnitSize.LargeInfantry || unit.UnitsSize == UnitSize.LargeCavalry
                || unit.UnitsSize == UnitSize.LargeArtillery)
            {
                return 1.5;
            }
            return 1.0;
        }
    }
}
