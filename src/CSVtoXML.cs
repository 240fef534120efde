using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BEArmyLists
{
    /// <summary>
    /// Turns an army list kept as comma separated values into the document that BuildFromXML
    /// reads. The first row holds the army title and the player name. After it, an empty row is a
    /// blank line, a row of up to five columns (CmdColNum order) is a command and a row of ten
    /// columns (ColNum order) is a unit; empty columns at the end of a row are not counted. Values
    /// hold no commas. A row that fits none of these, or a value that can't be read, throws.
    /// </summary>
    class CSVtoXML
    {
        internal XDocument xDocument { get; private set; }

        internal CSVtoXML(string fileName)
        {
            string[] rows = File.ReadAllLines(fileName);
            string[] col = Columns(rows[0], out int used);
            XElement list = new XElement("BEArmyList",
                new XElement("Title", col[0]),
                new XElement("Player", col[1]));
            for (int i = 1; i < rows.Length; i++)
            {
                col = Columns(rows[i], out used);
                if (used == 0)
                    list.Add(new BESpace().toXML());
                else if (used <= Enum.GetNames(typeof(CmdColNum)).Length)
                    list.Add(CommandRow(col).toXML());
                else if (used == Enum.GetNames(typeof(ColNum)).Length)
                    list.Add(UnitRow(col).toXML());
                else
                    throw new FormatException("Row " + (i + 1) + " has " + used
                        + " columns: a unit has 10 and a command up to 5.");
            }
            xDocument = new XDocument(list);
        }

        /// <summary>
        /// Splits a row at its commas and trims each value. used is the number of columns up to
        /// the last one that holds a value; missing columns read as null.
        /// </summary>
        private static string[] Columns(string row, out int used)
        {
            string[] col = row.Split(',').Select(x => x.Trim()).ToArray();
            used = col.Length;
            while (used > 0 && col[used - 1].Length == 0) used--;
            Array.Resize(ref col, Math.Max(col.Length, Enum.GetNames(typeof(ColNum)).Length));
            return col;
        }

        private static BECommandElement CommandRow(string[] col)
        {
            BECommandElement cmd = new BECommandElement
            {
                Text = col[(int)CmdColNum.Text],
                GeneralName = col[(int)CmdColNum.GenName],
                Rating = (Command)Enum.Parse(typeof(Command), col[(int)CmdColNum.GenRating]),
                Points = Convert.ToInt32(col[(int)CmdColNum.Points])
            };
            cmd.Abbrev = cmd.Rating.ToString();
            return cmd;
        }

        /// <summary>
        /// The unit keeps the type "None", so the list shows the points and cohesion of the row
        /// instead of pricing it. Abilities are kept by key and matched when the list is built.
        /// </summary>
        private static BEUnit UnitRow(string[] col)
        {
            BEUnit unit = new BEUnit(null)
            {
                Text = col[(int)ColNum.Text],
                Abbr = col[(int)ColNum.Abbr],
                Rating = (Status)Enum.Parse(typeof(Status), col[(int)ColNum.Status]),
                Morale = Convert.ToInt32(col[(int)ColNum.Morale]),
                ManClass = (Manoeuvre)Enum.Parse(typeof(Manoeuvre), col[(int)ColNum.Class]),
                UnitsSize = (UnitSize)Enum.Parse(typeof(UnitSize), col[(int)ColNum.Size]),
                Points = Convert.ToInt32(col[(int)ColNum.Points]),
                Cohesion = Convert.ToDouble(col[(int)ColNum.Cohesion], CultureInfo.InvariantCulture)
            };
            if (!string.IsNullOrEmpty(col[(int)ColNum.SK]))
                unit.Skirmish = (Skirmisher)Enum.Parse(typeof(Skirmisher), col[(int)ColNum.SK]);
            foreach (string key in col[(int)ColNum.Abilities].Split(';').Select(x => x.Trim()).Where(x => x.Length > 0))
            {
                unit.Abilities.Add(new BEAbility(key, 0, (int)Troop.None, key));
            }
            return unit;
        }
    }
}
