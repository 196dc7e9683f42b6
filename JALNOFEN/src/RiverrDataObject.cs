/*
 * Defines a river record with two site number fields and RiverrNested, which wraps one record with
 * an integer distance and a list of image strings. Its fields match LakeDataObject's, except that
 * S_Flow takes the place of Depth.
 */
using System.Collections.Generic;

namespace JALNOFEN
{
    public class RiverrNested
    {
        public int Distance { get; set; }

        public RiverrDataObject data { get; set; }

        public List<string> images { get; set; }

        /// <summary>
        /// The private constructor keeps new from being used outside the class and starts images as
        /// an empty list.
        /// </summary>
        private RiverrNested()
        {
            this.images = new List<string>();
        }
    }

    public class RiverrDataObject
    {
        public int Id { get; set; }
        public string Date_Created { get; set; }
        public string Userdept { get; set; }
        public string Username { get; set; }
        public string Title { get; set; }
        public string Site_No1 { get; set; }
        public string Site_No2 { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Lat and Lon are doubles, while all readings from S_Flow onward are strings and need
        /// parsing for arithmetic.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Water_System { get; set; }
        public string S_Flow { get; set; }
        public string S_Temp { get; set; }
        public string S_Do { get; set; }
        public string S_Ph { get; set; }
        public string S_Ec { get; set; }
        public string S_Tur { get; set; }
        public string A_Bod { get; set; }
        public string A_Toc { get; set; }
        public string A_Cod { get; set; }
        public string A_Ss { get; set; }
        public string A_Tn { get; set; }
        public string A_Dtn { get; set; }
        public string A_Nh3n { get; set; }
        public string A_No3n { get; set; }
        public string A_Tp { get; set; }
        public string A_Dtp { get; set; }
        public string A_Po4p { get; set; }
        public string A_Chla { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// Urls is a single string, kept separate from the images list on the wrapper.
        /// </summary>
        public string Urls { get; set; }

        public RiverrDataObject()
        {

        }
    }
}
