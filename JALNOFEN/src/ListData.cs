/*
 * Pairs a display text with a code, and optionally an emd value, for list items. ToString returns
 * Data, so a list shows the text while Code travels with the item.
 */
using System;

namespace JALNOFEN {
    class ListData {
        public String Data;
        public String Code;
        public String emd;
       
        public ListData( String data, String code)
        {
            this.Data = data;
            this.Code = code;
        }
        public ListData(String data, String code,String emd)
        {
            this.Data = data;
            this.Code = code;
            this.emd = emd;
        }
        public override string ToString()
        {
            return Data;
        }
    }
}
