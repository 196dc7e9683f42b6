/*
 * Pairs a PenDataObject with an integer distance and a list of image strings; its private
 * constructor starts that list empty.
 */
namespace JALNOFEN
{
    using System.Collections.Generic;

    public class PenNested
    {
        public int Distance { get; set; }

        public PenDataObject data { get; set; }

        public List<string> images { get; set; }

        private PenNested()
        {
            this.images = new List<string>();
        }
    }
}
