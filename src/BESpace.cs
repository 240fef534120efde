/*
 * A blank list entry worth zero points and zero cohesion. Its XML form holds only the type
 * attribute, and the XML constructor ignores the node's content.
 */
using System.Xml.Linq;

namespace BEArmyLists
{
    class BESpace : BEListElement
    {
        internal BESpace()
        {
            Points = 0;
            Cohesion = 0.0;
        }

        public BESpace(XElement el)
        {
            Text = "";
            Points = 0;
            Cohesion = 0.0;
        }

        public override string ToString()
        {
            return "";
        }

        internal override XElement toXML()
        {
            return new XElement("BEListElement",
                new XAttribute("type", "BESpace")
                );
        }
    }
}
