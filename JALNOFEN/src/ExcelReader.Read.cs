/*
 * Imports a spreadsheet into a MySQL table. Each Read method passes a fixed table name to
 * ReadWorkbook, which asks the user for an .xlsx file and hands it to ImportSheet. ReadFirstSheet
 * opens the file as a zip archive and turns the worksheet XML into rows of strings, filling
 * skipped cells with empty strings. ImportSheet builds one parameterized INSERT from the header
 * row, stores it in the class's sql field, and runs it once for each remaining row.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MySql.Data.MySqlClient;

namespace JALNOFEN
{
    /// <summary>
    /// The read half of ExcelReader: each label of OpenFile imports the first sheet of a chosen
    /// workbook (.xlsx) into its table. The first row names the table's columns; every further
    /// row becomes one inserted record.
    /// </summary>
    partial class ExcelReader
    {
        private void ReadwdSite() { ReadWorkbook("wq_river"); }
        private void ReadSido() { ReadWorkbook("cd_admin"); }
        private void Readriver() { ReadWorkbook("cd_basin"); }
        private void Readload() { ReadWorkbook("load_admin"); }
        private void ReadwSite() { ReadWorkbook("wq_site"); }
        private void ReadArea() { ReadWorkbook("cd_area"); }
        private void ReadFacility() { ReadWorkbook("facility_site"); }

        /// <summary>
        /// If the dialog is cancelled, the method returns without touching the database.
        /// </summary>
        private void ReadWorkbook(string table)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                ImportSheet(dialog.FileName, table);
            }
        }

        /// <summary>
        /// Reads the first worksheet of an .xlsx file and inserts its rows into the table.
        /// </summary>
        public int ImportSheet(string fileName, string table)
        {
            List<List<string>> rows = ReadFirstSheet(fileName);
            // A sheet with only a header, or with nothing, has no data rows to insert.
            if (rows.Count < 2)
                return 0;
            List<string> header = rows[0];
            // Column names come straight from the header cells, and each column gets a positional
            // parameter, so a three-column header gives VALUES (@p0,@p1,@p2).
            sql = "INSERT INTO `" + table + "` (" + string.Join(",", header.Select(h => "`" + h + "`")) + ") VALUES ("
                + string.Join(",", header.Select((h, i) => "@p" + i)) + ")";
            foreach (List<string> row in rows.Skip(1))
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, DBcon.instance.GetConn()))
                {
                    for (int i = 0; i < header.Count; i++)
                        cmd.Parameters.AddWithValue("@p" + i, i < row.Count && row[i] != "" ? row[i] : null);
                    cmd.ExecuteNonQuery();
                }
            }
            // Counts every data row, including blank rows, which are inserted as all nulls.
            return rows.Count - 1;
        }

        private static List<List<string>> ReadFirstSheet(string fileName)
        {
            XNamespace ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            var result = new List<List<string>>();
            using (ZipArchive zip = ZipFile.OpenRead(fileName))
            {
                ZipArchiveEntry shared = zip.GetEntry("xl/sharedStrings.xml");
                // A text cell with t="s" stores an index into this table. Each entry joins its t
                // runs so that rich-text pieces stay whole.
                List<string> strings = shared == null ? new List<string>()
                    : XDocument.Load(shared.Open()).Root.Elements(ns + "si").Select(si => string.Concat(si.Descendants(ns + "t").Select(t => t.Value))).ToList();
                ZipArchiveEntry sheet = zip.GetEntry("xl/worksheets/sheet1.xml");
                foreach (XElement r in XDocument.Load(sheet.Open()).Descendants(ns + "row"))
                {
                    var row = new List<string>();
                    foreach (XElement c in r.Elements(ns + "c"))
                    {
                        string reference = (string)c.Attribute("r") ?? "";
                        // Turns the column letters of the cell reference into a zero-based index:
                        // for "AB12", A gives 1, then B gives 1*26+2=28, and subtracting 1 gives
                        // 27. A missing reference gives -1, which places the cell right after the
                        // previous one.
                        int column = reference.TakeWhile(char.IsLetter).Aggregate(0, (n, ch) => n * 26 + (char.ToUpper(ch) - 'A' + 1)) - 1;
                        // Empty cells can be left out of the sheet XML, so the gap is padded to
                        // keep each value under its header column.
                        while (column > row.Count)
                            row.Add("");
                        string type = (string)c.Attribute("t");
                        string value = type == "inlineStr" ? string.Concat(c.Descendants(ns + "t").Select(t => t.Value)) : (string)c.Element(ns + "v") ?? "";
                        row.Add(type == "s" ? strings[int.Parse(value)] : value);
                    }
                    // Only rows that appear in the XML are added, so empty rows between them are
                    // not kept.
                    result.Add(row);
                }
            }
            return result;
        }
    }
}
