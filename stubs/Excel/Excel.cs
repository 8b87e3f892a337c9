// Stands in for Microsoft.Office.Interop.Excel (Excel, a host program driven through COM): the members that
// src/ (Com_Excel) calls, reading real .xlsx files through ClosedXML instead of a running Excel.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            return new Workbook(new XLWorkbook(Filename));
        }

        // Nothing is left open: Com_Excel closes its workbook first.
        public void Close() { }
    }

    public class Workbook
    {
        readonly XLWorkbook book;

        internal Workbook(XLWorkbook book)
        {
            this.book = book;
            Worksheets = new Sheets(book);
        }

        public Sheets Worksheets { get; }

        // Closes without saving (the module only reads).
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            book.Dispose();
        }
    }

    public class Sheets
    {
        readonly XLWorkbook book;
        internal Sheets(XLWorkbook book) { this.book = book; }

        public int Count => book.Worksheets.Count;

        // By position (from 1); the result is a Worksheet, typed object as in the interop assembly.
        public object get_Item(object Index) => new Worksheet(book.Worksheet(Convert.ToInt32(Index)));
    }

    public class Worksheet
    {
        readonly IXLWorksheet sheet;
        internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }

        public string Name => sheet.Name;

        // From the first to the last cell that holds a value (A1 alone on an empty sheet).
        public Range UsedRange => new Range(sheet.RangeUsed() ?? sheet.Range(1, 1, 1, 1));

        // The whole sheet: Cells[row, column] is one cell, counted from 1.
        public Range Cells => new Range(sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));
    }

    public class Range
    {
        readonly IXLRange range;
        readonly int count;

        internal Range(IXLRange range, int count = 0)
        {
            this.range = range;
            this.count = count;
        }

        public Range Rows => new Range(range, range.RowCount());
        public Range Columns => new Range(range, range.ColumnCount());
        public int Count => count;

        // One cell, from the range's top left cell; typed object as in the interop assembly.
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                IXLCell c = range.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex));
                return new Range(c.AsRange());
            }
        }

        IXLCell Cell => range.FirstCell();

        // The text the cell shows.
        public object Text => Cell.GetFormattedString();

        // The cell's value: null when empty, a double for numbers and dates (dates as their serial number).
        public object Value2
        {
            get
            {
                XLCellValue v = Cell.Value;
                switch (v.Type)
                {
                    case XLDataType.Blank: return null;
                    case XLDataType.Boolean: return v.GetBoolean();
                    case XLDataType.Number: return v.GetNumber();
                    case XLDataType.DateTime: return v.GetDateTime().ToOADate();
                    case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                    default: return v.ToString();
                }
            }
        }
    }
}
