/*
 * Pairs a Command level with its abbreviation and point cost, all fixed at construction; ToString
 * shows the abbreviation.
 */
namespace BEArmyLists
{
    class BECommanders
    {
        internal Command CommanderLevel { get; private set; }
        internal string Abbr { get; private set; }
        internal int CmdPoints {get;private set; }

        internal BECommanders(Command typ, string abbrev, int pts)
        {
            CommanderLevel = typ;
            Abbr = abbrev;
            CmdPoints = pts;
        }

        public override string ToString()
        {
            return Abbr.ToString();
        }
 }
}
