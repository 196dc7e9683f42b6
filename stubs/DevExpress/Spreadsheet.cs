// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.Spreadsheet and DevExpress.XtraSpreadsheet,
// plainly. A spreadsheet control whose active sheet holds cell values; its last used row and column follow the cells set.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Spreadsheet
{
    public class Cell
    {
        /// <summary>
        /// Value is a plain object in this stub, whereas the DevExpress Cell.Value is of its
        /// CellValue type.
        /// </summary>
        public object Value { get; set; }
    }

    public class CellCollection
    {
        private readonly Dictionary<(int, int), Cell> cells = new Dictionary<(int, int), Cell>();

        public Cell this[int row, int column]
        {
            get
            {
                if (!cells.TryGetValue((row, column), out Cell cell))
                    cells[(row, column)] = cell = new Cell();
                return cell;
            }
        }

        internal int LastUsed(bool rows)
        {
            var used = cells.Where(c => c.Value.Value != null && c.Value.Value.ToString() != "").Select(c => rows ? c.Key.Item1 : c.Key.Item2);
            return used.Any() ? used.Max() : -1;
        }
    }

    public class LineCollection
    {
        private readonly CellCollection cells;
        private readonly bool rows;

        internal LineCollection(CellCollection cells, bool rows)
        {
            this.cells = cells;
            this.rows = rows;
        }

        public int LastUsedIndex
        {
            get { return cells.LastUsed(rows); }
        }
    }

    public class Worksheet
    {
        public Worksheet()
        {
            Rows = new LineCollection(Cells, true);
            Columns = new LineCollection(Cells, false);
        }

        public CellCollection Cells { get; } = new CellCollection();
        public LineCollection Rows { get; }
        public LineCollection Columns { get; }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : Control
    {
        public DevExpress.Spreadsheet.Worksheet ActiveWorksheet { get; } = new DevExpress.Spreadsheet.Worksheet();
    }
}
