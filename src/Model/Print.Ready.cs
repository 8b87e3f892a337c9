/*
 * Builds a Grid++ report for one record. The code overload loads the record into drMain with
 * DataLoad and hands that row to the row overload. The row overload stores the type and row in
 * fields, creates the report, loads its template with LoadFile, and attaches the Initialize and
 * FetchRecord handlers.
 */
using System.Data;
using gregn6Lib;

namespace Model
{
    public partial class Print
    {
        /// <summary>
        /// 按单据编号取数并准备报表
        /// </summary>
        private GridppReport PrintReady(string code, string type)
        {
            DataLoad(code);
            return PrintReady(drMain, type);
        }

        /// <summary>
        /// 按数据行准备报表：选模板，挂取数事件
        /// </summary>
        private GridppReport PrintReady(DataRow drTmp, string type)
        {
            m_Type = type;
            drDataSource = drTmp;
            // A new report object is created on every call, so the handlers below are attached
            // only to that instance.
            Report = new GridppReportClass();
            LoadFile();
            Report.Initialize += new _IGridppReportEvents_InitializeEventHandler(Report_Initialize);
            Report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            return Report;
        }
    }
}
