// Stands in for Microsoft.Office.Interop.Excel (Excel, a host program driven through COM): the members that
// src/ (Com_Excel) calls, reading and writing real .xlsx files through ClosedXML instead of a running Excel.
using System;
using System.Collections.Generic;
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
        public void Quit() { Workbooks.Close(); }
    }

    public class Workbooks
    {
        readonly List<Workbook> open = new List<Workbook>();

        public int Count => open.Count;

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            return Keep(new Workbook(new XLWorkbook(Filename), Filename));
        }

        // A new workbook with one empty sheet, as Excel makes it.
        public Workbook Add(object Template = null)
        {
            XLWorkbook wb = new XLWorkbook();
            wb.Worksheets.Add("Sheet1");
            return Keep(new Workbook(wb, null));
        }

        Workbook Keep(Workbook wb)
        {
            open.Add(wb);
            wb.Closed += () => open.Remove(wb);
            return wb;
        }

        // Closes every open workbook without saving.
        public void Close()
        {
            foreach (Workbook wb in open.ToArray()) wb.Close(false);
        }
    }

    public class Workbook
    {
        readonly XLWorkbook book;
        string path;
        internal event Action Closed;

        internal Workbook(XLWorkbook book, string path)
        {
            this.book = book;
            this.path = path;
            Worksheets = new Sheets(book);
        }

        public Sheets Worksheets { get; }
        public string FullName => path ?? "";

        public void Save() { if (path == null) throw new InvalidOperationException("工作簿还没有文件名"); book.SaveAs(path); }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null)
        {
            path = Filename.ToString();
            book.SaveAs(path);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool save && save)
            {
                if (Filename is string name && name != "") path = name;
                Save();
            }
            book.Dispose();
            Closed?.Invoke();
        }
    }

    public class Sheets
    {
        readonly XLWorkbook book;
        internal Sheets(XLWorkbook book) { this.book = book; }

        public int Count => book.Worksheets.Count;

        // By position (from 1) or by name; the result is a Worksheet, typed object as in the interop assembly.
        public object get_Item(object Index)
        {
            IXLWorksheet ws;
            if (Index is string name) ws = book.Worksheets.TryGetWorksheet(name, out IXLWorksheet w) ? w : null;
            else ws = book.Worksheet(Convert.ToInt32(Index));
            return ws == null ? null : new Worksheet(ws);
        }

        public Worksheet Add() => new Worksheet(book.Worksheets.Add());
    }

    public class Worksheet
    {
        readonly IXLWorksheet sheet;
        internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }

        public string Name { get => sheet.Name; set => sheet.Name = value; }

        // From the first to the last cell that holds a value (A1 alone on an empty sheet).
        public Range UsedRange => new Range(sheet.RangeUsed() ?? sheet.Range(1, 1, 1, 1));

        // The whole sheet: Cells[row, column] is one cell, counted from 1.
        public Range Cells => new Range(sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));
    }

    public class Range
    {
        readonly IXLRange range;
        readonly int count;

        internal Range(IXLRange range, int count = -1)
        {
            this.range = range;
            this.count = count;
        }

        public Range Rows => new Range(range, range.RowCount());
        public Range Columns => new Range(range, range.ColumnCount());
        public int Count => count >= 0 ? count : range.RowCount() * range.ColumnCount();
        public int Row => range.FirstCell().Address.RowNumber;
        public int Column => range.FirstCell().Address.ColumnNumber;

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
            set
            {
                switch (value)
                {
                    case null: case DBNull _: Cell.Value = Blank.Value; break;
                    case bool b: Cell.Value = b; break;
                    case DateTime d: Cell.Value = d; break;
                    case string s: Cell.Value = s; break;
                    case IConvertible n when !(n is char): Cell.Value = Convert.ToDouble(n); break;
                    default: Cell.Value = value.ToString(); break;
                }
            }
        }

        public object Value { get => Cell.Value.Type == XLDataType.DateTime ? (object)Cell.Value.GetDateTime() : Value2; set => Value2 = value; }
    }
}
