namespace CysaRel
{
    /// <summary>
    /// One tag as read
    /// </summary>
    public class TagInfo
    {
        public int Address { get; set; }        //content address (index)
        public int Length { get; set; }         //length of tag in bytes
        public string PCString { get; set; }    //PC
        public string EPCString { get; set; }   //EPC
        public string CRCString { get; set; }   //CRC
        public string DataString { get; set; }  //DATA content as string
        public string RssiString { get; set; }  //Received RF Signal Strength Indication
        /// <summary>
        /// Rows have antenna columns ANT00 to ANT16 only; any higher antenna is counted in ANT16.
        /// </summary>
        public int Antenna { get; set; }        //Antenna the tag responded on
    }
}
