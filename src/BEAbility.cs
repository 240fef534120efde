/*
 * Holds one ability a unit can take: its key, point cost, the troop type it applies to and the
 * name shown in lists.
 */
using System.Xml.Linq;

namespace BEArmyLists {
    public class BEAbility {
        public string Ability { get; private set; }
        public int Cost { get; private set; }
        public Troop Usage { get; private set; }
        public string Name { get; private set; }

        public BEAbility(string type, int cst, int usg, string nam) {
            this.Ability = type;
            this.Cost = cst;
            this.Usage = (Troop)usg;
            this.Name = nam;
        }

        public override string ToString() {
            return this.Name;
        }

        internal XElement toXML() {
            return new XElement("Ability", this.Ability);
        }

        /// <summary>
        /// Overloads rather than overrides object.Equals, and matches two abilities on the Ability
        /// key alone, ignoring Cost and Name.
        /// </summary>
        public bool Equals(BEAbility anAbility) {
            if (this.Ability.Equals(anAbility.Ability)) { return true; }
            return false;
        }
    }
}
