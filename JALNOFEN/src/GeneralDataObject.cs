/*
 * Defines a general record with integer ids and string text fields, and GeneralNested, which wraps
 * one record with an integer distance and a list of image strings.
 */
namespace JALNOFEN
{
    using System;
    using System.Collections.Generic;

    public class GeneralNested
    {
        public int Distance { get; set; }

        public GeneralDataObject data { get; set; }

        public List<string> images { get; set; }

        /// <summary>
        /// The private constructor starts images as an empty list, so it is non-null until
        /// reassigned.
        /// </summary>
        private GeneralNested()
        {
            this.images = new List<string>();
        }
    }
    public class GeneralDataObject
    {
        public int Id { get; set; }
        public int Project_Id_Id { get; set; }
        public int User_Id_Id { get; set; }
        public string Date_Created { get; set; }
        public string Title { get; set; }
        public string Memo { get; set; }
        public string Type { get; set; }
        public string Address { get; set; }
        public string Water_System { get; set; }
        /// <summary>
        /// Lat and Lon are strings here, while the ditch, lake and river records hold them as
        /// doubles, so code shared across these types must convert.
        /// </summary>
        public string Lat { get; set; }
        public string Lon { get; set; }
        public string Userdept { get; set; }
        public string Usergrade { get; set; }
        public string Username { get; set; }

        public GeneralDataObject()
        {

        }
    }
}
