using System.Data;

namespace CysaRel
{
    /// <summary>
    /// Table of inventoried tags
    /// </summary>
    public class TagsTable : ICloneable
    {
        private DataTable _Table = new DataTable();

        public DataTable Table { get => _Table; }

        //Default constructor 
        public TagsTable()
        {
            // _Table was already given a value by its field initializer, so that table is
            // discarded here and replaced with a new one.
            if (_Table != null)
            {
                _Table.Rows.Clear();
                _Table.Dispose();
            }

            _Table = new DataTable();

            _Table.Columns.Add("ADDRESS", typeof(string));     //content address (index)
            _Table.Columns.Add("LENGTH", typeof(string));      //length of tag in bytes
            _Table.Columns.Add("PC", typeof(string));          //PC
            _Table.Columns.Add("EPC", typeof(string));         //EPC data of tag after PC to end of backscattered excluding CRC
            _Table.Columns.Add("CRC", typeof(string));         //CRC
            _Table.Columns.Add("DATA", typeof(string));        //DATA content as string
            _Table.Columns.Add("COUNT", typeof(string));       //Number of Tag Responses (success)
            _Table.Columns.Add("RSSI", typeof(string));        //Received RF Signal Strength Indication
            _Table.Columns.Add("ANT00", typeof(string));       //Tag Responses (success) on Antenna 00
            _Table.Columns.Add("ANT01", typeof(string));       //Tag Responses (success) on Antenna 01
            _Table.Columns.Add("ANT02", typeof(string));       //Tag Responses (success) on Antenna 02
            _Table.Columns.Add("ANT03", typeof(string));       //Tag Responses (success) on Antenna 03
            _Table.Columns.Add("ANT04", typeof(string));       //Tag Responses (success) on Antenna 04
            _Table.Columns.Add("ANT05", typeof(string));       //Tag Responses (success) on Antenna 05
            _Table.Columns.Add("ANT06", typeof(string));       //Tag Responses (success) on Antenna 06
            _Table.Columns.Add("ANT07", typeof(string));       //Tag Responses (success) on Antenna 07
            _Table.Columns.Add("ANT08", typeof(string));       //Tag Responses (success) on Antenna 08
            _Table.Columns.Add("ANT09", typeof(string));       //Tag Responses (success) on Antenna 09
            _Table.Columns.Add("ANT10", typeof(string));       //Tag Responses (success) on Antenna 10
            _Table.Columns.Add("ANT11", typeof(string));       //Tag Responses (success) on Antenna 11
            _Table.Columns.Add("ANT12", typeof(string));       //Tag Responses (success) on Antenna 12
            _Table.Columns.Add("ANT13", typeof(string));       //Tag Responses (success) on Antenna 13
            _Table.Columns.Add("ANT14", typeof(string));       //Tag Responses (success) on Antenna 14
            _Table.Columns.Add("ANT15", typeof(string));       //Tag Responses (success) on Antenna 15
            _Table.Columns.Add("ANT16", typeof(string));       //Tag Responses (success) on Antenna 16
            _Table.Columns.Add("ANTSTRING", typeof(string));   //Antenna String contents
        }

        public int AllTags { get; set; }
        public int InventoryTags => _Table.Rows.Count;

        public int MaxAntNum { get; protected set; } = 0;

        private string GetAntString(DataRow curRow)
        {
            string s = curRow["ANT00"].ToString();
            if (MaxAntNum > 0)
            {
                // Column 9 is ANT01, so the string starts at antenna 1 and ANT00 is left out once
                // any antenna above 0 has been seen. For example, with MaxAntNum = 3 the result is
                // "   5 /    0 /    2" for ANT01..ANT03.
                s = curRow[9].ToString().PadLeft(4, ' ');
                for (int i = 1; i < MaxAntNum; i++)
                    s = s + " / " + curRow[9 + i].ToString().PadLeft(4, ' ');
            }
            return s;
        }


        //Clear table
        public void Clear()
        {
            // AllTags is reset here as well, so that it stays consistent with the emptied table.
            // MaxAntNum is left as it is.
            AllTags = 0;
            _Table.Rows.Clear();
        }

        //Insert tag into inventory table
        public bool TagsTableInsert(TagInfo tag)
        {
            DataRow[] Rows = _Table.Select(string.Format("EPC = '{0}' and PC = '{1}'", tag.EPCString, tag.PCString));
            // AllTags counts every read, including repeats, while InventoryTags counts only
            // distinct rows.
            AllTags++;
            // Antenna numbers are capped at 16 so that 8 + Antenna stays within the ANT16 column.
            // A negative value is not clamped.
            tag.Antenna = Math.Min(tag.Antenna, 16);
            if (tag.Antenna > MaxAntNum)
                MaxAntNum = tag.Antenna;
            if (Rows.Length == 0)
            {
                DataRow NewRow = _Table.NewRow();
                NewRow[0] = tag.Address;
                NewRow[1] = tag.Length;
                NewRow[2] = tag.PCString;
                NewRow[3] = tag.EPCString;
                NewRow[4] = tag.CRCString;
                NewRow[5] = tag.DataString;
                NewRow[6] = "1";
                NewRow[7] = tag.RssiString;
                // Columns 8 to 24 are ANT00..ANT16, which makes 17 counters. All of them are set
                // to "0" so the Convert.ToInt32 increment on a later read never sees DBNull.
                for (int i=0; i <= 16; i++)
                    NewRow[8 + i] = "0";
                NewRow[8 + tag.Antenna] = "1";
                NewRow[25] = GetAntString(NewRow);
                _Table.Rows.Add(NewRow);
                // AcceptChanges is called after every insert or update, so the rows never keep a
                // pending Added or Modified state.
                _Table.AcceptChanges();
                return true;
            }
            else
            {
                // Select may return more than one row if duplicates exist, and each matching row
                // gets the same update.
                foreach (DataRow Row in Rows)
                {
                    Row.BeginEdit();
                    Row[0] = tag.Address;
                    Row[4] = tag.CRCString;
                    Row[5] = tag.DataString;
                    // Every counter is stored as a string, so it is parsed, incremented and
                    // written back as text. A "COUNT" of "7" becomes "8".
                    Row[6] = (Convert.ToInt32(Row[6]) + 1).ToString();
                    Row[7] = tag.RssiString;
                    Row[8 + tag.Antenna] = (Convert.ToInt32(Row[8 + tag.Antenna]) + 1).ToString();
                    Row[25] = GetAntString(Row);
                    Row.EndEdit();
                }
                _Table.AcceptChanges();
                return false;
            }
        }

        //Insert tag into inventory table
        public bool TagsTableInsert(string pc, string epc, string ant, string rssi)
        {
            // Where no CRC or data was read, "/" is stored as the placeholder.
            return TagsTableInsert(pc, epc, "/", "/", ant, rssi);
        }

        //Insert tag into inventory table
        public bool TagsTableInsert(string pc, string epc, string crc, string ant, string rssi)
        {
            return TagsTableInsert(pc, epc, crc, "/", ant, rssi);
        }

        //Insert tag into inventory table
        public bool TagsTableInsert(string pc, string epc, string crc, string data, string ant, string rssi)
        {
            // This overload matches on EPC alone, while the TagInfo overload matches on both EPC
            // and PC. A row inserted by one overload may therefore not be matched by the other.
            DataRow[] Rows = _Table.Select(string.Format("EPC = '{0}'", epc));
            AllTags++;

            int iAnt = Math.Min(Convert.ToInt32(ant), 16);
            MaxAntNum = Math.Max(iAnt, MaxAntNum);
            if (Rows.Length == 0)
            {
                DataRow NewRow = _Table.NewRow();
                // A row built from strings has no content address, so a fixed placeholder is
                // stored in its place.
                NewRow[0] = "65535";
                // The value is the number of bytes, on the assumption that the EPC is a hex string
                // with two characters per byte. For example, 24 characters give 12.
                NewRow[1] = epc.Length / 2;
                NewRow[2] = pc;
                NewRow[3] = epc;
                NewRow[4] = crc;
                NewRow[5] = data;
                NewRow[6] = "1";
                NewRow[7] = rssi;
                for (int i = 0; i <= 16; i++)
                    NewRow[8 + i] = "0";
                NewRow[8 + iAnt] = "1";
                NewRow[25] = GetAntString(NewRow);
                _Table.Rows.Add(NewRow);
                _Table.AcceptChanges();
                return true;
            }
            else
            {
                foreach (DataRow Row in Rows)
                {
                    Row.BeginEdit();
                    Row[6] = (Convert.ToInt32(Row[6]) + 1).ToString();
                    Row[7] = rssi;
                    Row[8 + iAnt] = (Convert.ToInt32(Row[8 + iAnt]) + 1).ToString();
                    Row[25] = GetAntString(Row);
                    Row.EndEdit();
                }
                _Table.AcceptChanges();
                return false;
            }
        }

        public object Clone()
        {
            // This is a shallow copy, so the clone and the original share the same DataTable
            // instance.
            return this.MemberwiseClone();
        }
    }
}
