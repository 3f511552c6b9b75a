/*
 * Reads every row of one worksheet in an Excel file through OLE DB and returns it as a DataTable.
 * The constructor stores the file path and sheet name, and GetDataFromExcel uses both to build the
 * connection and the query. It returns null when the file is missing, when no table is filled, or
 * when any exception occurs.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.IO;

namespace RecordSystemPrepare.Main
{
    class ExcelHelper
    {
        string _ExcelPath = string.Empty;
        string _WorkBookName = string.Empty;

        public ExcelHelper(string excelpath, string workbookname)
        {
            _ExcelPath = excelpath;
            _WorkBookName = workbookname;
        }

        public DataTable GetDataFromExcel()
        {
            // A missing file returns null before any connection is attempted.
            if (!File.Exists(_ExcelPath))
                return null;
            string ExtensionName = Path.GetExtension(_ExcelPath);
            DataSet ds = new DataSet();
            try
            {
                // Only a ".xls" extension, in any case, selects Jet 4.0/Excel 8; every other
                // extension gets ACE 12.0/Excel 12. HDR=Yes takes the first row as column names, and IMEX=1
                // reads mixed-type columns as text.
                string ExcelConnStr = string.Format("Provider=Microsoft.{0}.0;Extended Properties='Excel {1}.0;HDR=Yes;IMEX=1';Data Source={2};", ExtensionName.ToUpper() == ".XLS" ? "Jet.OLEDB.4" : "ACE.OLEDB.12", ExtensionName.ToUpper() == ".XLS" ? 8 : 12, _ExcelPath);
                // A null sheet name becomes empty, and any ']' is removed so the name cannot close
                // the bracket early; for example "Data" gives "[Data$]".
                string ExcelSqlStr = "SELECT * FROM [" + (_WorkBookName ?? string.Empty).Replace("]", string.Empty) + "$]";
                using (OleDbConnection conn = new OleDbConnection(ExcelConnStr))
                using (OleDbDataAdapter oda = new OleDbDataAdapter(ExcelSqlStr, conn))
                {
                    conn.Open();
                    oda.Fill(ds);
                }
                if (ds == null || ds.Tables.Count == 0)
                    return null;
                return ds.Tables[0];

            }
            catch (Exception e)
            {
                // Every exception ends here, so callers see null for any failure.
                return null;
            }
            finally
            {
                if (ds != null)
                    ds.Dispose();
            }
        }


    }
}
