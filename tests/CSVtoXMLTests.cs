/*
 * Feeds comma separated rows written to a temporary file through CSVtoXML and BuildFromXML. It
 * checks that the rows become list lines in file order with their totals, and that a row which
 * CSVtoXML or the build cannot read throws.
 */
using System;
using System.IO;
using Xunit;

namespace BEArmyLists.Tests
{
    public class CSVtoXMLTests
    {
        private static string WriteCsv(params string[] rows)
        {
            string file = Path.GetTempFileName();
            // WriteAllLines ends every row with a newline, so a trailing empty string adds one
            // empty row, which becomes a blank line.
            File.WriteAllLines(file, rows);
            return file;
        }

        [Fact]
        public void CsvRowsLoadIntoTheListInFileOrder()
        {
            BEArmyList list = StartTests.Start();
            string file = WriteCsv(
                "Army of the North,Alex",
                "1st Division,General Morand,Ordinary,12",
                "1st Line,Line,Elite,4,A,SK1,BattalionGuns34;Elan,LargeInfantry,30,1.5",
                "Hussars,LtCav,Line,3,B,,,SmallCavalry,11,0.5",
                "");

            list.BuildFromXML(new CSVtoXML(file).xDocument);

            Assert.Equal("Army of the North", list.BEForm.ArmyTitleRTB.Text);
            Assert.Equal("Alex", list.BEForm.PlayerNameRTB.Text);
            BECommandElement cmd = StartTests.Row<BECommandElement>(list, 0);
            Assert.Equal(Command.Ordinary, cmd.Rating);
            Assert.Equal("Ordinary", cmd.Abbrev);
            BEUnit line = StartTests.Row<BEUnit>(list, 1);
            Assert.Equal(new[] { "Bn Guns 3/4", "Elan" }, line.Abilities.ConvertAll(x => x.Name));
            Assert.Equal(Status.Elite, line.Rating);
            Assert.Equal(Skirmisher.SK1, line.Skirmish);
            Assert.Equal(30, line.Points);
            Assert.Equal(1.5, line.Cohesion);
            Assert.Equal("Hussars", StartTests.Row<BEUnit>(list, 2).Text);
            Assert.IsType<BESpace>(StartTests.Row<BEListElement>(list, 3));
            Assert.Equal("2", list.BEForm.Unitslbl.Text);
            // 53 is the command's own 12 plus the units' 30 and 11, kept from their rows; the
            // command heads every row below it, so its division points match.
            Assert.Equal("53", list.BEForm.Pointslbl.Text);
            Assert.Equal(53, cmd.DivisionPoints);
        }

        /// <summary>
        /// Heroic and Superb are not members of their enums, and eight columns fit neither a unit
        /// nor a command; CSVtoXML keeps any ability key, so Flying relies on the check when the
        /// list is built.
        /// </summary>
        [Theory]
        [InlineData("1st Line,Line,Heroic,3,B,SK0,,Medium,12,1")]
        [InlineData("1st Line,Line,Line,3,B,SK0,Flying,Medium,12,1")]
        [InlineData("1st Line,Line,Line,3,B,SK0,,Medium")]
        [InlineData("1st Division,General Morand,Superb,12")]
        public void BadRowsThrowForTheLoadToReport(string row)
        {
            BEArmyList list = StartTests.Start();
            string file = WriteCsv("Army,Player", row);
            Assert.ThrowsAny<Exception>(() => list.BuildFromXML(new CSVtoXML(file).xDocument));
        }
    }
}
