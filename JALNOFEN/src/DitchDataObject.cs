/*
 * Defines a ditch survey record and DitchNested, which pairs one record with an integer distance
 * and a list of image strings. DitchNested cannot be created with new outside the class, because
 * its constructor is private. Most record fields are strings, with Lat and Lon as doubles.
 */
namespace JALNOFEN
{
    using System.Collections.Generic;

    public class DitchNested
    {
        public int Distance { get; set; }

        public DitchDataObject data { get; set; }

        public List<string> images { get; set; }

        /// <summary>
        /// Starts images as an empty list rather than null, so a wrapper whose images were never
        /// assigned can be iterated without a null check.
        /// </summary>
        private DitchNested()
        {
            this.images = new List<string>();
        }
    }

    public class DitchDataObject
    {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string WaterSystem { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Lat and Lon are doubles, unlike the string fields around them, so they read 0 when never
        /// set.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Main_Desc { get; set; }
        public string Org_Desc { get; set; }
        public string Dist_Type { get; set; }
        public string Ditch_Type { get; set; }
        /// <summary>
        /// Lengths, widths and amounts are kept as text, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string Ditch_Length { get; set; }
        public string Ditch_Desc { get; set; }
        public string Ditch_Width1 { get; set; }
        public string Ditch_Width2 { get; set; }
        public string Ditch_Width3 { get; set; }
        public string Ditch_Wateramt { get; set; }
        public string Ditch_Struct1 { get; set; }
        public string Ditch_Struct2 { get; set; }
        public string Ditch_Struct3 { get; set; }
        public string Bottom_Mat1 { get; set; }
        public string Bottom_Mat2 { get; set; }
        public string Bank_Mat1 { get; set; }
        public string Bank_Const1 { get; set; }
        public string Ditch_Bo { get; set; }
        public string Ditch_Bo_Mat { get; set; }
        public string Pollution_Type1 { get; set; }
        public string Pollution_Type2 { get; set; }
        public string Pollution_Type3 { get; set; }
        public string Pollution_Type4 { get; set; }
        public string Pollution_Type5 { get; set; }
        public string Pollution_Type6 { get; set; }
        public string Pollution_Type7 { get; set; }
        public string Memo { get; set; }
        public string Urgent_Type { get; set; }
        public string Surveyor_Op { get; set; }
        public string Urls { get; set; }

        public DitchDataObject()
        {

        }
    }
}
