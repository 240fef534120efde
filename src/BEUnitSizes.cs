/*
 * Ties a UnitSize to a float points multiplier; ToString shows the size name's first letter, so
 * Medium gives M.
 */
namespace BEArmyLists
{
    class BEUnitSizes
    {
        internal UnitSize SizeName;
        internal float MuPoints { get; private set; }

        internal BEUnitSizes(UnitSize typ, float muPts)
        {
            SizeName = typ;
            MuPoints = muPts;
        }

        public override string ToString()
        {
            return SizeName.ToString().Substring(0,1);
        }
    }
}
