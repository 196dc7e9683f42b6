/*
 * Reads tabular data into nested lists, with one inner list per row. Three methods read fixed CSV
 * files from a Data folder next to the running executable, and one copies cells from the active
 * worksheet of a DevExpress SpreadsheetControl. The CSV readers share one pattern: read line by
 * line, skip lines of one character or less, split on commas while dropping empty fields, then
 * collect the pieces. No state is kept between calls. Each method returns whatever rows it had
 * gathered when an exception stopped it, or an empty list if the source could not be opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;

namespace PrineNo {
    public class CSVLoader {
        public CSVLoader() {

        }

        /// <summary>
        /// CSV 파일의 데이터를 불러 옵니다.
        /// </summary>
        public List<List<float>> LoadSampleCsv() {
            List<List<float>> appendList = new List<List<float>>();

            System.IO.FileInfo info = new System.IO.FileInfo(Application.ExecutablePath);
            // The path is built from the executable's folder, not the current directory, so the
            // file must sit in a Data folder beside the program.
            string path = info.Directory.FullName + @"\Data\sample.csv";

            appendList.Clear();

            string str = string.Empty;
            int id = 0;
            char[] delimiterChars = { ',' };

            try {
                using (StreamReader stream = new StreamReader(path)) {
                    while ((str = stream.ReadLine()) != null) {
                        // Lines of zero or one character are skipped. This drops blank lines, but
                        // it also drops a lone one-digit value such as "7" on its own line.
                        if (str.Length > 1) {
                            // RemoveEmptyEntries discards empty fields, so "1,,3" yields only 1
                            // and 3 and later columns shift left instead of leaving a gap.
                            string[] splitData = str.Split(delimiterChars,StringSplitOptions.RemoveEmptyEntries);
                            List<float> intList = new List<float>();

                            // Convert.ToSingle parses with the current culture. A field that is
                            // not a number throws, which ends the whole read and leaves only the
                            // rows before it in the result.
                            for (int i = 0; i < splitData.Length; i++)
                                intList.Add(Convert.ToSingle(splitData[i]));

                            appendList.Add(intList);
                        }

                        id++;
                    }
                }
            } catch (Exception ex) {

            }

            return appendList;
        }

        /// <summary>
        /// Follows the same steps as LoadSampleCsv on waterdata.csv, but keeps the fields as raw
        /// strings. No parse can fail, and surrounding spaces stay in the values.
        /// </summary>
        public List<List<string>> LoadWaterDataCsv() {
            List<List<string>> appendList = new List<List<string>>();

            System.IO.FileInfo info = new System.IO.FileInfo(Application.ExecutablePath);
            string path = info.Directory.FullName + @"\Data\waterdata.csv";

            appendList.Clear();

            string str = string.Empty;
            int id = 0;
            char[] delimiterChars = { ',' };

            try {
                using (StreamReader stream = new StreamReader(path)) {
                    while ((str = stream.ReadLine()) != null) {
                        if (str.Length > 1) {
                            string[] splitData = str.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                            List<string> intList = new List<string>();

                            for (int i = 0; i < splitData.Length; i++)
                                intList.Add(splitData[i]);

                            appendList.Add(intList);
                        }

                        id++;
                    }
                }
            } catch (Exception ex) {

            }

            return appendList;
        }

        public List<List<string>> LoadCsvData() {
            List<List<string>> appendList = new List<List<string>>();

            System.IO.FileInfo info = new System.IO.FileInfo(Application.ExecutablePath);
            string path = info.Directory.FullName + @"\Data\금강대권역_중.csv";

            appendList.Clear();

            string str = string.Empty;
            int id = 0;
            char[] delimiterChars = { ',' };

            try {
                // Unlike the other two readers, this one decodes with Encoding.Default instead of
                // StreamReader's default UTF-8 handling. The file must be saved in that encoding
                // for non-ASCII text to read back correctly.
                using(StreamReader stream = new StreamReader(path, System.Text.Encoding.Default)) {
                    while ((str = stream.ReadLine()) != null) {
                        if(str.Length > 1) {
                            string[] splitData = str.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                            List<string> intList = new List<string>();

                            for (int i = 0; i < splitData.Length; i++)
                                intList.Add(splitData[i]);

                            appendList.Add(intList);
                        }

                        id++;
                    }
                }
            } catch(Exception ex) {

            }

            return appendList;
        }

        public List<List<string>> LoadXlsxData(SpreadsheetControl _spread) {
            List<List<string>> appendList = new List<List<string>>();

            string titleTxt = string.Empty;
            int id = 0;

            try {

                // Rows run from index 0 through the last used row. The loop stops at the first row
                // whose column A converts to an empty string, so any rows after such a gap are
                // never read.
                for (int a = 0; a < _spread.ActiveWorksheet.Rows.LastUsedIndex + 1; a++) {
                    if(Convert.ToString(_spread.ActiveWorksheet.Cells[a, 0].Value) == "") {
                        break;
                    }

                    List<string> intList = new List<string>();

                    // Every row spans column 0 through the sheet's last used column, so all inner
                    // lists have the same length; with a last used column index of 3, each row
                    // holds four strings.
                    for (int i = 0; i < _spread.ActiveWorksheet.Columns.LastUsedIndex + 1; i++) {
                        intList.Add(Convert.ToString(_spread.ActiveWorksheet.Cells[a, i].Value));
                    }

                    appendList.Add(intList);

                    id++;

                }
            } catch (Exception ex) {

            }

            return appendList;
        }
    }
}
