using System.Xml.Linq;

namespace BEArmyLists
{
    /// <summary>
    /// Base for each army list entry. Each subclass writes itself as a "BEListElement" whose type
    /// attribute names that subclass.
    /// </summary>
    abstract class BEListElement
    {
        public string Text { get; set; }
        public int Points { get; set; }  // This member holds the total points for the Unit
        public double Cohesion { get; set; }
        abstract internal XElement toXML();
    }
}
