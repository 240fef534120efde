/*
 * Models a command element of an army list: a named general with a Command rating, an
 * abbreviation, points and cohesion. It can be built empty, read from a BEListElement XML node or
 * copied with duplicateCMD. toXML writes the same child elements the XML constructor reads, so a
 * saved element loads back with equal values.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

namespace BEArmyLists
{
    class BECommandElement : BEListElement
    {
        public string GeneralName { get; set; }
        public Command Rating { get; set; }
        public int DivisionPoints { get; set; }
        public string Abbrev { get; set; }

        internal BECommandElement()
        {
            Text = "";
            GeneralName = "";
            Rating = Command.None;
            Abbrev = "";
            DivisionPoints = 0;
            Points = 0;
            Cohesion = 0.0;
        }

        /// <summary>
        /// Each child element must be present and must parse. A missing one makes Value fail on
        /// null, and an unknown Rating name makes Enum.Parse throw. Cohesion is read with the
        /// invariant culture, which matches how XElement writes doubles.
        /// </summary>
        public BECommandElement(XElement el)
        {
            Text = el.Element("Text").Value;
            GeneralName = el.Element("GeneralName").Value;
            Rating = (Command)Enum.Parse(typeof(Command), el.Element("Rating").Value);
            Abbrev = el.Element("Abbrev").Value;
            Points = Convert.ToInt32(el.Element("Points").Value);
            Cohesion = Convert.ToDouble(el.Element("Cohesion").Value, CultureInfo.InvariantCulture);
            // DivisionPoints is not stored in the XML, so a loaded element always starts at zero,
            // and duplicateCMD resets it the same way.
            DivisionPoints = 0;
        }

        public override string ToString()
        {
            return Abbrev.ToString();
        }

        internal override XElement toXML()
        {
            return new XElement("BEListElement",
                new XAttribute("type", "BECommandElement"),
                new XElement("Text",Text),
                new XElement("GeneralName",GeneralName),
                new XElement("Rating",Rating),
                new XElement("Abbrev",Abbrev),
                new XElement("Points",Points),
                new XElement("Cohesion",Cohesion)
                );
        }

        internal static BECommandElement duplicateCMD(BECommandElement aCmd)
        {
            BECommandElement output = new BECommandElement();
            output.Text = aCmd.Text;
            output.Points = aCmd.Points;
            output.Cohesion = aCmd.Cohesion;
            output.GeneralName = aCmd.GeneralName;
            output.Rating = aCmd.Rating;
            output.Abbrev = aCmd.Abbrev;
            output.DivisionPoints = 0;
            return output;
        }
    }
}
