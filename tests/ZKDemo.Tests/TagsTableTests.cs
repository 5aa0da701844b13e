/*
 * Checks TagsTable through its two insert paths, a TagInfo object and plain strings, by reading
 * the DataTable row back: a repeat read of the same PC and EPC returns false and adds to the
 * counters, and a new pair returns true and adds a row.
 */
using CysaRel;

namespace ZKDemo.Tests
{
    public class TagsTableTests
    {
        /// <summary>
        /// Builds a read whose Length is the EPC's hex digits halved and whose CRC and DATA carry
        /// the address, so a later read's values can be told apart.
        /// </summary>
        private static TagInfo Read(string pc, string epc, int ant, int address = 0, string rssi = "-50") =>
            new TagInfo { Address = address, Length = epc.Length / 2, PCString = pc, EPCString = epc,
                CRCString = "C" + address, DataString = "D" + address, RssiString = rssi, Antenna = ant };

        [Fact]
        public void TagInfoInsert_CountsReadsPerRowAndAntenna()
        {
            var tags = new TagsTable();
            Assert.True(tags.TagsTableInsert(Read("3000", "E2001111", 2)));
            var row = tags.Table.Rows[0];
            Assert.Equal("1", row["COUNT"]);
            for (int i = 0; i <= 16; i++)
                Assert.Equal(i == 2 ? "1" : "0", row["ANT" + i.ToString("00")]);

            // Same PC and EPC on antenna 5: no new row, COUNT goes to 2, and ADDRESS, CRC, DATA
            // and RSSI take the newer read's values.
            Assert.False(tags.TagsTableInsert(Read("3000", "E2001111", 5, 7, "-40")));
            Assert.Equal("2", row["COUNT"]);
            Assert.Equal("1", row["ANT05"]);
            Assert.Equal(new object[] { "7", "C7", "D7", "-40" },
                new[] { row["ADDRESS"], row["CRC"], row["DATA"], row["RSSI"] });

            Assert.True(tags.TagsTableInsert(Read("3400", "E2001111", 1)));
            // A new PC alone makes a third row; antenna 20 lands in ANT16, and AllTags counts all
            // four reads while InventoryTags counts the three rows.
            Assert.True(tags.TagsTableInsert(Read("3000", "E2002222", 20)));
            Assert.Equal("1", tags.Table.Rows[2]["ANT16"]);
            Assert.Equal(4, tags.AllTags);
            Assert.Equal(3, tags.InventoryTags);
        }

        [Fact]
        public void StringInserts_FillPlaceholdersAndCountRepeats()
        {
            var tags = new TagsTable();
            Assert.True(tags.TagsTableInsert("3000", "E2001111", "0", "-50"));
            Assert.True(tags.TagsTableInsert("3000", "E2002222", "AB12", "0", "-50"));
            Assert.True(tags.TagsTableInsert("3000", "E200333333", "AB12", "CAFE", "0", "-50"));
            // String inserts put "/" for a missing CRC or DATA, and LENGTH is EPC digits over two:
            // 8 gives 4, 10 gives 5.
            var expected = new[] { ("/", "/", "4"), ("AB12", "/", "4"), ("AB12", "CAFE", "5") };
            for (int i = 0; i < 3; i++)
            {
                var row = tags.Table.Rows[i];
                Assert.Equal("65535", row["ADDRESS"]);
                Assert.Equal(expected[i], ((string)row["CRC"], (string)row["DATA"], (string)row["LENGTH"]));
            }

            Assert.False(tags.TagsTableInsert("3000", "E2001111", "0", "-45"));
            Assert.Equal("2", tags.Table.Rows[0]["COUNT"]);
            Assert.Equal("2", tags.Table.Rows[0]["ANT00"]);
            Assert.Equal("-45", tags.Table.Rows[0]["RSSI"]);
            Assert.Equal(4, tags.AllTags);
        }

        [Fact]
        public void StringInsert_AntennaAbove16CountsOnAnt16()
        {
            var tags = new TagsTable();
            tags.TagsTableInsert("3000", "E2001111", "17", "-50");
            Assert.Equal("1", tags.Table.Rows[0]["ANT16"]);
            tags.TagsTableInsert("3000", "E2001111", "18", "-50");
            Assert.Equal("2", tags.Table.Rows[0]["ANT16"]);
        }

        [Fact]
        public void AntString_JoinsAnt01ToHighestAntenna()
        {
            var tags = new TagsTable();
            tags.TagsTableInsert(Read("3000", "E2001111", 1));
            tags.TagsTableInsert(Read("3000", "E2001111", 3));
            // Antennas 1 and 3 fill ANT01 to ANT03, each right-aligned in four places and joined
            // by " / ".
            Assert.Equal("   1 /    0 /    1", tags.Table.Rows[0]["ANTSTRING"]);
        }

        [Fact]
        public void Clear_EmptiesTableAndClone_SharesIt()
        {
            var tags = new TagsTable();
            tags.TagsTableInsert(Read("3000", "E2001111", 1));
            // The clone holds the same DataTable, so clearing one empties both.
            var clone = (TagsTable)tags.Clone();
            Assert.Same(tags.Table, clone.Table);

            tags.Clear();
            Assert.Equal(0, tags.Table.Rows.Count);
            Assert.Equal(0, tags.AllTags);
        }
    }
}
