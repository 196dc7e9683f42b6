using System.Linq;

namespace JALNOFEN
{
    // This class acts as a storage of tooltip data (pollution and total emission) to prevent rereading from the original data
    class TooltipData
    {
        public System.Data.DataTable toolLoadDatatable = new System.Data.DataTable();
        public System.Data.DataTable toolPollutionDatatable = new System.Data.DataTable();

        // Main program calls this function first and updates the table in it
        // If the main program executes GetLoadDB/GetPollutionDB before the main program updates the table with the correct data, it gets an empty table from here.
        // The problem is I cannot pass the table by reference here. The main program gives it directly as an input for the function, therefore if this table is updated later, my function loses its data.
        // To counter this issue, the Copy function creates a copy of the table inside this class.
        public System.Data.DataTable GetLoadDB()
        {
            // Returns the stored table itself, so the caller sees any later change to it.
            return toolLoadDatatable;
        }
        public System.Data.DataTable GetPollutionDB()
        {
            return toolPollutionDatatable;
        }

        /// <summary>
        /// The target is passed by ref because Clone creates a new table that replaces the caller's
        /// reference.
        /// </summary>
        public void Copy(System.Data.DataTable sourceTable, ref System.Data.DataTable targetTable)
        {
            // Clone copies only the schema (columns and constraints), so the rows are copied one
            // by one below; an empty source leaves an empty table with the same columns.
            targetTable = sourceTable.Clone();
            for (int i = 0; i < sourceTable.Rows.Count; i++)
            {
                // ItemArray gives a new array of the row's values, so changes to the target rows
                // do not touch the source rows.
                var itemArray = sourceTable.Rows[i].ItemArray.Clone();
                var newRow = targetTable.NewRow();
                newRow.ItemArray = (object[])itemArray;
                targetTable.Rows.Add(newRow);
            }
        }

    }

}
