/*
 * Routes a data-set key to one reader method of this partial class and frees COM objects after
 * use. OpenFile compares the key with seven fixed Korean labels, calls the matching reader, and
 * does nothing for any other key.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace JALNOFEN
{
    partial class ExcelReader
    {
        public void OpenFile(string str)
        {
            switch (str)
            {
                case "하천":
                    ReadwdSite();
                    break;
                case "시도":
                    ReadSido();
                    break;
                case "유역":
                    Readriver();
                    break;
                case "부하량":
                    Readload();
                    break;
                case "수질측정소":
                    ReadwSite();
                    break;
                case "권역":
                    ReadArea();
                    break;
                case "환경기초시설":
                    ReadFacility();
                    break;
            }
        }


        /// <summary>
        /// Releases one COM reference when the argument is not null; the forced collection in the
        /// finally block runs whether or not the release throws, and any exception still reaches
        /// the caller.
        /// </summary>
        private static void ReleaseExcelObject(object obj)
        {
            try
            {
                if (obj != null)
                {
                    Marshal.ReleaseComObject(obj);
                    obj = null;
                }
            }
            catch (Exception ex)
            {
                obj = null;
                throw ex;
            }
            finally
            {
                GC.Collect();
            }
        }
        private string sql;
    }
}
