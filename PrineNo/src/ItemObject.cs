/*
 * Holds one entry of the Items section as plain strings, filled field by field by
 * ItemsIniModel.LoadIniModel.
 */
namespace PrineNo
{
    public class ItemObject
    {
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string ItemUnitName { get; set; }
        public string ItemFormat { get; set; }
        public string ItemFormatWithBracket { get; set; }
        public string ItemLimit { get; set; }
        public ItemObject() {

        }




    }
}
