/*
 * Point tables per unit type, status rating and manoeuvre class, bound to the edit dialog's list
 * boxes; each ToString gives the text those boxes show and match against. Status and class points
 * come in two columns, one for artillery and one for all other troops.
 */
namespace BEArmyLists {
    internal class BEUnitPoints {
        internal string Type { get; private set; }
        internal string Abbr { get; private set; }
        internal Troop Usage { get; private set; }
        /// <summary>
        /// Points per morale level, indexed by that level; the edit dialog offers only levels from
        /// 1 up whose entry is above zero.
        /// </summary>
        internal int[] MoralePoints { get; private set; }

        internal BEUnitPoints(string typ, string abb, int usg, int[] mor) {
            Type = typ;
            Abbr = abb;
            Usage = (Troop)usg;
            MoralePoints = mor;
        }
        public override string ToString() {
            return this.Abbr;
        }
        /// <summary>
        /// Reads the entry directly, so morale 3 returns MoralePoints[3], and a level at or past
        /// the array's length throws.
        /// </summary>
        internal int pointsByMorale(int mor) {
            return this.MoralePoints[mor];
        }
    }
    internal class BEStatusPoints {
        internal int FootStatusPoints { get; private set; }
        internal int ArtStatusPoints { get; private set; }
        internal Status Status;

        internal BEStatusPoints(Status typ, int ftPoints, int artPoints) {
            Status = typ;
            FootStatusPoints = ftPoints;
            ArtStatusPoints = artPoints;
        }

        public override string ToString() {
            return Status.ToString();
        }

        /// <summary>
        /// Artillery takes the artillery column; Infantry, Cavalry and any other value take the
        /// foot column.
        /// </summary>
        internal int pointsByUsage(Troop trp) {
            if (trp.Equals(Troop.Artillery)) {
                return this.ArtStatusPoints;
            }
            return this.FootStatusPoints;
        }
    }
    internal class BEClassPoints {
        internal int FootManPoints { get; private set; }
        internal int ArtManPoints { get; private set; }
        internal Manoeuvre Manoeuvre;
        internal BEClassPoints(Manoeuvre typ, int ftPoints, int artPoints) {
            Manoeuvre = typ;
            FootManPoints = ftPoints;
            ArtManPoints = artPoints;
        }

        public override string ToString() {
            return Manoeuvre.ToString();
        }

        internal int pointsByUsage(Troop trp) {
            if (trp.Equals(Troop.Artillery)) {
                return this.ArtManPoints;
            }
            return this.FootManPoints;
        }
    }
}
