/*
 * Links a Skirmisher value to its points cost, set once at construction; ToString shows the
 * Skirmisher name.
 */
namespace BEArmyLists
{
    class BESkirmisherPoints
    {
        internal Skirmisher Skirmisher;
        internal int SKPoints { get; private set; }

        internal BESkirmisherPoints(Skirmisher typ, int skPoints)
        {
            Skirmisher = typ;
            SKPoints = skPoints;
        }

        public override string ToString()
        {
            return Skirmisher.ToString();
        }
    }
}
