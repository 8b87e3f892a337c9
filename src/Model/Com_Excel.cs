/*
 * Reads Excel workbooks through Excel COM interop into DataTables whose columns are all strings.
 * Each sheet's first row supplies the column names and later rows supply the data. Import(path)
 * reads only the first sheet of one file. Imports() lets the user pick several files and collects
 * the first sheet of each through Import(path). Import() picks one file, remembers its folder in
 * the text file named by the path field, and reads every sheet with its own stop rules. Each
 * reading method starts its own Excel instance and releases it in a finally block, and any
 * exception makes it return null.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
namespace Model
{
    /// <summary>
    /// Excel 导入
    /// </summary>
    public class Com_Excel
    {

        /// <summary>
        /// Location of a one-line text file holding the last folder chosen in Import(); it is read
        /// to preset the dialog and rewritten after each pick.
        /// </summary>
        string path = @"C:\WELREMEX_System\obtetix\标签打印\drpath.txt";

        #region 导入 一张表

        /// <summary>
        /// 连接Excel根据shee名导出Excel内容
        /// </summary>
        /// <param name="excelFilePath">要读取的Excel文件的绝对路径</param>
        /// <returns>表名=>Excel内容填充的表</returns>
        public DataTable Import(string excelFilePath)
        {
            // Excel rows and columns are 1-based, so headers are row 1 and data starts at row 2.
            int titleRow = 1; 
            Excel.Application objExcel = new Excel.ApplicationClass();
             Excel.Sheets sheets = null;
             Excel.Workbook workBook = null;
            // Missing.Value fills every optional Open argument so Excel applies its defaults.
            object Nothing = System.Reflection.Missing.Value;
            DataTable dt = new DataTable();
            Hashtable titleHash = new Hashtable();
            try
            {
                if (objExcel == null)
                {
                    return null;
                }
                workBook = objExcel.Workbooks.Open(excelFilePath,
                   Nothing, Nothing, Nothing, Nothing, Nothing,
                   Nothing, Nothing, Nothing, Nothing, Nothing,
                   Nothing, Nothing, Nothing, Nothing
                   );

                sheets = workBook.Worksheets;


                // Only the first worksheet is read; any other sheets in the file are ignored.
                Excel.Worksheet workSheet = (Excel.Worksheet)sheets.get_Item(1);
                if (workSheet == null) { return null; }
                dt.TableName = workSheet.Name;
                string str;
                int rowCount = workSheet.UsedRange.Rows.Count;
                int columnCount = workSheet.UsedRange.Columns.Count;
                //写入标题  
                Excel.Range range;
                DataColumn dc;
                for (int j = 1; j <= columnCount; j++)
                {
                    range = (Excel.Range)workSheet.Cells[titleRow, j];
                    dc = new DataColumn();
                    dc.DataType = Type.GetType("System.String");
                    string cell = range.Text.ToString().Trim();
                    // A blank header is skipped without ending the scan, so that column's data is
                    // not imported but later columns still are.
                    if (cell.Length <= 0)
                    {
                        continue;
                    }
                    // For a repeated header only its first column is kept, because a DataTable
                    // cannot hold two columns with the same name.
                    if (!titleHash.ContainsKey(cell))
                    {
                        dc.ColumnName = cell;
                        dt.Columns.Add(dc);
                        // Maps header text to its source column number, so data is read from the
                        // right cell after skipped columns: headers Name, blank, Qty give Name→1
                        // and Qty→3.
                        titleHash.Add(cell, j);
                    } 
                }
                //写入内容 
                for (int i = titleRow + 1; i <= rowCount; i++)
                {
                    DataRow dr = dt.NewRow();
                    foreach (DataColumn dcs in dt.Columns)
                    {
                        range = (Excel.Range)workSheet.Cells[i, titleHash[dcs.ColumnName]];
                        // Text is the cell's displayed text, so a value formatted as 001 stays
                        // "001"; an empty cell becomes "".
                        str = range.Value2 == null ? "" : range.Text.ToString();
                        //判断序号必须是同类型的[001,0001]
                        string pattern = @"^\d*$";//正则表达式
                        // The pattern also matches "", so this holds for any 序号 value that is
                        // empty or has a non-digit: "0012" passes, "A1" or "" ends the import and
                        // returns the rows added so far, dropping the current row.
                        if (dcs.ColumnName == "序号" && (!Regex.IsMatch(str, pattern) && str != "" || str == ""))
                        {
                            return dt;
                        }
                        dr[dcs.ColumnName] = str;
                    }
                    dt.Rows.Add(dr);  
                } 
                return dt;
            }

            catch
            {
                // Any COM or data error yields null; the finally block still closes Excel.
                return null;
            }
            finally
            {

                if (workBook != null)
                {
                    // Closes without saving changes to the workbook.
                    workBook.Close(false, Nothing, Nothing);
                    Marshal.ReleaseComObject(workBook);
                }
                if (sheets != null)
                {
                    Marshal.ReleaseComObject(sheets);
                }
                workBook = null;
                objExcel.Workbooks.Close();
                objExcel.Quit();
                Marshal.ReleaseComObject(objExcel);
                objExcel = null;
                // Collecting and waiting for finalizers clears leftover COM wrappers, such as
                // Range objects, that could keep the Excel process alive.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion 导入 一张表

        #region 一次性导入多张表

        /// <summary>
        /// 连接Excel根据shee名导出Excel内容
        /// </summary>
        /// <returns>表名=>Excel内容填充的表</returns>
        public DataSet Imports()
        {
            try
            {
                DataSet excelDS = new DataSet();
                var f = new OpenFileDialog();

                f.Multiselect = true;
                // Cancelling returns an empty DataSet, not null.
                if (f.ShowDialog() != DialogResult.OK) { return excelDS; }

                var fNames = f.FileNames;
                foreach (var excelFilePath in fNames)
                {
                    var thisDS = Import(excelFilePath);
                    // Files that fail to read are skipped and do not stop the batch.
                    if (thisDS == null) { continue; }
                    // Two files whose first sheets share a name make Tables.Add throw, and the
                    // catch then returns null for the whole batch.
                    excelDS.Tables.Add(thisDS);
                }

                return excelDS;
            }

            catch { return null; }
        }

        #endregion

        #region 单个文件导入多表 2014.09.16 跟上面Excel导入方式不同

        /// <summary>
        /// 连接Excel根据shee名导出Excel内容
        /// </summary>
        /// <returns>表名=>Excel内容填充的表</returns>
        public DataSet Import()
        {
            DataSet excelDSS = new DataSet();
            var f = new OpenFileDialog();

            #region 读取上次打开的路径
            if (!File.Exists(path))
            {
                // Creates an empty file so the reader below cannot fail on a missing file;
                // ReadLine then returns null, which the next check handles.
                File.Create(path).Close();
            }
            StreamReader sr = new StreamReader(path, Encoding.UTF8);
            string lastDir = sr.ReadLine();
            sr.Close();
            sr.Dispose();
            if (lastDir != null && lastDir != "")
            {
                f.InitialDirectory = lastDir;
            }
            #endregion 读取上次打开的路径

            // Unlike Imports(), cancelling here returns null.
            if (f.ShowDialog() != DialogResult.OK) { return null; }

            #region 写入打开的路径

            // FileMode.Create truncates the file, so only the most recent folder is stored.
            FileStream fs = new FileStream(path, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            var dirName = Path.GetDirectoryName(f.FileName.ToString());
            sw.Write(Path.GetFullPath(dirName));
            sw.Flush();
            sw.Close();
            sw.Dispose();
            fs.Close();
            fs.Dispose();
            #endregion 写入打开的路径

            string file = f.FileName;
            int titleRow = 1;

            // The Excel instance is started only after the dialog and the folder file are handled,
            // so cancelling never starts Excel.
            Excel.Application objExcel = new Excel.ApplicationClass();

            Excel.Sheets sheets = null;
            Excel.Workbook workBook = null;
            object Nothing = System.Reflection.Missing.Value;

            Hashtable titleHash = new Hashtable();
            try
            {
                if (objExcel == null)
                {
                    return null;
                }
                workBook = objExcel.Workbooks.Open(file,
                   Nothing, Nothing, Nothing, Nothing, Nothing,
                   Nothing, Nothing, Nothing, Nothing, Nothing,
                   Nothing, Nothing, Nothing, Nothing
                   );
                sheets = workBook.Worksheets;
                int sheetInt = sheets.Count;

                for (int i = 1; i <= sheetInt; i++)
                {
                    Excel.Worksheet workSheet = (Excel.Worksheet)sheets.get_Item(i);
                    if (workSheet == null) { return null; }
                    // Header mapping is reset for each sheet so columns from one sheet do not leak
                    // into the next.
                    titleHash.Clear();
                    DataTable dt = new DataTable();
                    dt.TableName = workSheet.Name;
                    // A sheet whose name is already a table in the set is skipped.
                    if (excelDSS.Tables.Contains(dt.TableName))
                    {
                    }
                    else
                    {
                        string str;
                        int rowCount = workSheet.UsedRange.Rows.Count;
                        int columnCount = workSheet.UsedRange.Columns.Count;
                        //写入标题  
                        Excel.Range range;
                        DataColumn dc;
                        for (int j = 1; j <= columnCount; j++)
                        {
                            dc = new DataColumn();
                            dc.DataType = Type.GetType("System.String");
                            range = (Excel.Range)workSheet.Cells[titleRow, j];
                            string cell = range.Text.ToString().Trim();
                            // Here a blank header ends the column scan, and a repeated header does
                            // the same: headers A, B, blank, C give only A and B.
                            if (cell.Length <= 0)
                            {
                                break;
                            }
                            if (!titleHash.ContainsKey(cell))
                            {
                                dc.ColumnName = cell;
                                dt.Columns.Add(dc);
                                titleHash.Add(cell, j);
                                continue;
                            }
                            else { break; }
                        }
                        //写入内容

                        for (int z = titleRow + 1; z <= rowCount; z++)
                        {
                            DataRow dr = dt.NewRow();
                            string rowText = "";
                            foreach (DataColumn dcs in dt.Columns)
                            {
                                range = (Excel.Range)workSheet.Cells[z, titleHash[dcs.ColumnName]];
                                // Value2 is the raw stored value, not the displayed text, so a
                                // number formatted as 001 is read as "1".
                                str = range.Value2 == null ? "" : range.Value2.ToString();
                                rowText += str;
                                dr[dcs.ColumnName] = str;
                            }
                            // The first row whose cells are all empty ends the sheet; rows below
                            // it are not read.
                            if (rowText == "")
                            {
                                break;
                            }
                            else
                            {
                                dt.Rows.Add(dr); continue;
                            }
                        }
                        excelDSS.Tables.Add(dt);
                    }
                }
                return excelDSS;
            }

            catch
            {
                return null;
            }
            finally
            {

                if (workBook != null)
                {
                    workBook.Close(false, Nothing, Nothing);
                    // IsComObject guards ReleaseComObject, which throws for objects that are not
                    // COM wrappers.
                    if (Marshal.IsComObject(workBook)) Marshal.ReleaseComObject(workBook);
                }
                if (sheets != null)
                {
                    if (Marshal.IsComObject(sheets)) Marshal.ReleaseComObject(sheets);
                }
                workBook = null;
                objExcel.Workbooks.Close();
                objExcel.Quit();
                if (Marshal.IsComObject(objExcel)) Marshal.ReleaseComObject(objExcel);
                objExcel = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion
    }
}
