/*
 * Exports a DataTable to a new, unsaved Excel workbook through COM interop. The first worksheet
 * gets the column names in bold on row 1 and one row per data row below, with every cell stored as
 * text. Excel is made visible only after all cells are filled.
 */
using System;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Diagnostics;

namespace DataEntityThier
{
    public class PrintDGV_Excel
    {
        DataTable _result;
        public void Print_DataGridView_Excel(DataTable dtDGV, string headerdescription)
        {
            Excel.Application xlApp = null;
            try
            {
                _result = dtDGV;

                
                xlApp = new Excel.ApplicationClass();
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
                Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.ActiveSheet;

               // The "@" format marks every cell as text, so values written as strings stay as
               // typed and Excel does not turn them into numbers or dates.
               xlWorkSheet.Cells.NumberFormat = "@";

                xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[1, _result.Columns.Count]).Font.Bold = true;

                // column headings
                int i = 1;
                foreach (DataColumn column in _result.Columns)
                {
                    xlWorkSheet.Cells[1, i] = column.ToString();
                    i = i + 1;
                }

                // rows
                int j = 2;
                // Data starts on row 2 because row 1 holds the headings.
                foreach (DataRow row in _result.Rows)
                {
                 
                    i = 1;

                    foreach (DataColumn column in _result.Columns)
                    {
                        if (column.DataType == typeof(DateTime))
                        {
                            try
                            {
                                // A DateTime value goes through its string form and is written as
                                // a short date in the current culture. A null value is DBNull,
                                // whose empty string fails to parse, so the inner catch writes an
                                // empty cell instead.
                                xlWorkSheet.Cells[j, i] = Convert.ToDateTime(row[column].ToString()).ToShortDateString();
                            }
                            catch { xlWorkSheet.Cells[j, i] = ""; }
                        }
                        else
                        {
                            xlWorkSheet.Cells[j, i] = row[column].ToString();
                        }
                        i++;
                    }
                    j++;
                }


                //// display excel
                xlApp.Visible = true;
            }
            catch (Exception ex)
            {
                // On any failure, closes only the Excel instance started here. It then rethrows
                // only the message.
                if (xlApp != null)
                {
                    try
                    {
                        xlApp.DisplayAlerts = false;
                        xlApp.Quit();
                    }
                    catch { }
                }

                throw new Exception(ex.Message);
            }
        }

    }
}
