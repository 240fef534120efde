/*
 * Models one troop unit of the list: its type, usage, rating, morale, manoeuvre class, skirmish
 * and size values, plus a list of abilities. A unit is created with defaults, filled from a
 * BEUnitPoints type entry, read from XML, or copied with duplicateUnit. toXML writes the scalar
 * fields followed by one child per ability. The points calculator passed in is kept by reference
 * and shared with copies.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BEArmyLists
{
    class BEUnit : BEListElement
    {
        public String Type { get; set; }
        public Troop Usage { get; set; }
        public String Abbr { get; set; }
        public Status Rating { get; set; }
        public int Morale { get; set; }
        public Manoeuvre ManClass { get; set; }
        public Skirmisher Skirmish { get; set; }
        public UnitSize UnitsSize { get; set; }
        public List<BEAbility> Abilities;
        public BEPointsCalculator pointsCalculator { get; set; }

        /// <summary>
        /// Defaults for a new unit are medium size, SK0, Line status, morale 3, manoeuvre class B,
        /// and no type or troop usage.
        /// </summary>
        internal BEUnit(BEPointsCalculator ptsCalculator)
        {
            Text = "";
            Type = BEUnitConsts.NONE;
            Abbr = "";
            Abilities = new List<BEAbility>();
            UnitsSize = UnitSize.Medium;
            Skirmish = Skirmisher.SK0;
            Rating = Status.Line;
            Morale = 3;
            ManClass = Manoeuvre.B;
            Usage = Troop.None;
            pointsCalculator = ptsCalculator;
        }

        /// <summary>
        /// Every scalar child element must exist and parse, or the constructor throws. Abilities
        /// starts empty because this constructor reads no ability elements from el.
        /// </summary>
        public BEUnit(XElement el, BEPointsCalculator ptsCalculator)
        {
            Text = el.Element("Text").Value;
            Type = el.Element("Type").Value;
            Abbr = el.Element("Abbr").Value;
            UnitsSize = (UnitSize)Enum.Parse(typeof(UnitSize), el.Element("UnitsSize").Value);
            Skirmish = (Skirmisher)Enum.Parse(typeof(Skirmisher), el.Element("Skirmish").Value);
            Rating = (Status)Enum.Parse(typeof(Status), el.Element("Rating").Value);
            Morale = Convert.ToInt32(el.Element("Morale").Value);
            ManClass = (Manoeuvre)Enum.Parse(typeof(Manoeuvre), el.Element("ManClass").Value);
            Usage = (Troop)Enum.Parse(typeof(Troop), el.Element("Usage").Value);
            Points = Convert.ToInt32(el.Element("Points").Value);
            Cohesion = Convert.ToDouble(el.Element("Cohesion").Value, CultureInfo.InvariantCulture);
            Abilities = new List<BEAbility>();
            pointsCalculator = ptsCalculator;
        }

        /// <summary>
        /// Copies only the identity fields of the chosen type; rating, morale, size and abilities
        /// keep their current values.
        /// </summary>
        internal void SetFromType(BEUnitPoints beup)
        {
            Type = beup.Type;
            Abbr = beup.Abbr;
            Usage = beup.Usage;
        }

        /// <summary>
        /// Joins ability names with ", " and then trims the trailing separator. For example,
        /// abilities A and B build "A, B, " and return "A, B", and no abilities return an empty
        /// string.
        /// </summary>
        internal string abilitiesText()
        {
            StringBuilder abb = new StringBuilder();
            foreach (BEAbility ab in Abilities)
            {
                abb.Append(ab.Name);
                abb.Append(", ");
            }
            char[] trimParam = { ',', ' ' };
            return abb.ToString().TrimEnd(trimParam);
        }

        internal override XElement toXML()
        {
            return new XElement("BEListElement",
                new XAttribute("type", "BEUnit"),
                new XElement("Text", Text),
                new XElement("Type", Type),
                new XElement("Abbr", Abbr),
                new XElement("UnitsSize", UnitsSize),
                new XElement("Skirmish", Skirmish),
                new XElement("Rating", Rating),
                new XElement("Morale", Morale),
                new XElement("ManClass", ManClass),
                new XElement("Usage", Usage),
                new XElement("Points", Points),
                new XElement("Cohesion", Cohesion),
                abilitiesToXML()
                );
        }

        /// <summary>
        /// Returns one element per ability, in list order. When this list is passed to the XElement
        /// constructor, it is flattened into separate children of the unit node.
        /// </summary>
        private List<XElement> abilitiesToXML()
        {
            List<XElement> bo = new List<XElement>();
            foreach (BEAbility be in Abilities)
            {
                bo.Add(be.toXML());
            }
            return bo;
        }

        /// <summary>
        /// The abilities list is new, so adding or removing abilities on the copy leaves the
        /// source's list alone. The BEAbility objects themselves are still shared between both
        /// units.
        /// </summary>
        internal static BEUnit duplicateUnit(BEUnit aUnit)
        {
            BEUnit output = new BEUnit(aUnit.pointsCalculator);
            output.Text = aUnit.Text;
            output.Points = aUnit.Points;
            output.Cohesion = aUnit.Cohesion;
            output.Type = aUnit.Type;
            output.Abbr = aUnit.Abbr;
            output.UnitsSize = aUnit.UnitsSize;
            output.Skirmish = aUnit.Skirmish;
            output.Rating = aUnit.Rating;
            output.Morale = aUnit.Morale;
            output.ManClass = aUnit.ManClass;
            output.Usage = aUnit.Usage;
            output.Abilities = new List<BEAbility>();
            foreach(BEAbility ab in aUnit.Abilities)
            {
                output.Abilities.Add(ab);
            }
            return output;
        }
    }
}
