/*
 * Tests helpers that need no window: CSV tables written and read back, phone formatting, stored
 * hidden codes and the range of random waits.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

namespace Obsalin.Tests
{
    public class RuleTests
    {
        [Fact]
        public void CsvTablesReadBackWhatWasWrittenWithCommasQuotesAndPadding()
        {
            var rows = new List<DrRow>
            {
                new DrRow().Initiate(new[] { "a", "{\"x\":\"1,2\"}" }),
                new DrRow().Initiate(new[] { "b" })
            };
            // The first row's second cell holds a comma and quotes and must come back unchanged;
            // the one-cell second row comes back padded with an empty cell.
            utilSql.CsvToSql(rows);
            utilSql.SaveToCSV(rows, Path.Combine(App.PathData, "rules.csv"));
            var dt = new DataTable();
            App.GetCols(dt, "", "", "rules");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("{\"x\":\"1,2\"}", dt.Rows[0][1]);
            Assert.Equal("", dt.Rows[1][1]);
            // A table never written should leave the reused DataTable with no rows.
            App.GetCols(dt, "", "", "missing");
            Assert.Equal(0, dt.Rows.Count);
        }

        [Fact]
        public void PhonesTakeTheFormatAndOnlyTheAllowedInitials()
        {
            // Expected: the leading 0 goes and the nine remaining digits fill the nine X places; a
            // number starting with 3 lacks the allowed initial and gives an empty string.
            Assert.Equal("+61 412 345 678", StringHelper.FormatPhone("0412 345 678", "+61 XXX XXX XXX", "4"));
            Assert.Equal("", StringHelper.FormatPhone("0312 345 678", "+61 XXX XXX XXX", "4"));
            Assert.Equal("0412345678", StringHelper.FormatPhone("0412-345-678", "", ""));
            Assert.Equal("61", StringHelper.GetBetween("+X61X", "+X", "X"));
        }

        [Fact]
        public void HiddenCodesAnswerOnlyWhatWasStored()
        {
            Assert.Equal("", App.ProsesCode(1, "nothing"));
            App.IsiListKode(1, 197, "list", "//div");
            Assert.Equal("//div", App.ProsesCode(1, "list"));
            Assert.Equal("", App.ProsesCode(2, "list"));
        }

        [Fact]
        public void RandomWaitsStayWithinBothEnds()
        {
            var seen = new HashSet<int>();
            // 200 draws make every value near certain to appear, so the set shows both ends are
            // inclusive and nothing falls outside them.
            for (int i = 0; i < 200; i++) seen.Add(new RandomGenerator().RandomNumber(3, 5));
            Assert.Equal(new HashSet<int> { 3, 4, 5 }, seen);
        }
    }
}
