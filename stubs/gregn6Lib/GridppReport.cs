// Stands in for Grid++Report 6 (gregn6Lib), a report renderer and printer, as src/Model/Print.cs drives it.
// Instead of printing, each printed or previewed copy is appended as text to the file that appSettings
// "PrintFile" names: a line saying print or preview, the template's first line (its name), then every
// parameter and picture with its value, and the number of detail records. Printing runs Initialize, then FetchRecord, as Grid++ does.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace gregn6Lib
{
    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    // How PrintEx lays out a page; src/ passes it as a number (the stand-in writes every copy the same way).
    public enum GRPrintGenerateStyle { }

    public interface GridppReport
    {
        event _IGridppReportEvents_InitializeEventHandler Initialize;
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        IGRPrinter Printer { get; }
        IGRDetailGrid DetailGrid { get; }
        void LoadFromStr(string text);
        IGRParameter ParameterByName(string name);
        IGRControl ControlByName(string name);
        void Print(bool showPrintDialog);
        void PrintEx(GRPrintGenerateStyle style, bool showPrintDialog);
        void PrintPreview(bool showModal);
    }

    public interface IGRPrinter
    {
        string PrinterName { get; set; }
        bool PrinterSetupDialog();
    }

    public interface IGRParameter
    {
        string AsString { get; set; }
    }

    // A detail field: src/ declares fields of this type and fills none.
    public interface IGRField
    {
    }

    public interface IGRControl
    {
        IGRPictureBox AsPictureBox { get; }
    }

    public interface IGRPictureBox
    {
        string ImageFile { get; set; }
    }

    public interface IGRDetailGrid
    {
        IGRRecordset Recordset { get; }
    }

    public interface IGRRecordset
    {
        void Append();
        void Post();
    }

    public class GridppReportClass : GridppReport, IGRDetailGrid, IGRRecordset
    {
        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        string title = "";
        readonly Printer printer = new Printer();
        readonly List<Item> parameters = new List<Item>();
        readonly List<Item> controls = new List<Item>();
        int records;

        public IGRPrinter Printer => printer;
        public IGRDetailGrid DetailGrid => this;
        public IGRRecordset Recordset => this;

        // Print.cs loads one template into each new report.
        public void LoadFromStr(string text) { title = (text ?? "").Split('\n')[0].Trim(); }

        public IGRParameter ParameterByName(string name) => Get(parameters, name);
        public IGRControl ControlByName(string name) => Get(controls, name);

        static Item Get(List<Item> list, string name)
        {
            Item item = list.Find(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));
            if (item == null) { item = new Item(name); list.Add(item); }
            return item;
        }

        // A detail record (src/ fills no field of it).
        public void Append() { }
        public void Post() { records++; }

        public void Print(bool showPrintDialog) => Write("print, printer " + printer.PrinterName);
        public void PrintEx(GRPrintGenerateStyle style, bool showPrintDialog) => Write("print, printer " + printer.PrinterName);
        public void PrintPreview(bool showModal) => Write("preview");

        void Write(string how)
        {
            string file = ConfigurationManager.AppSettings["PrintFile"];
            if (string.IsNullOrEmpty(file)) throw new InvalidOperationException("appSettings PrintFile is not set");
            records = 0;
            Initialize?.Invoke();
            FetchRecord?.Invoke();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("==== " + how + " ====");
            sb.AppendLine(title);
            foreach (Item p in parameters) sb.AppendLine(p.Name + " = " + OneLine(p.AsString));
            foreach (Item c in controls) sb.AppendLine(c.Name + ".ImageFile = " + OneLine(c.ImageFile));
            if (records > 0) sb.AppendLine("detail records: " + records);
            File.AppendAllText(file, sb.ToString(), new UTF8Encoding(false));
        }

        // One value to a line: line breaks inside a value are written as \n.
        static string OneLine(string s) => (s ?? "").Replace("\r\n", "\\n").Replace("\n", "\\n");

        class Item : IGRParameter, IGRControl, IGRPictureBox
        {
            public Item(string name) { Name = name; }
            public string Name { get; }
            public string AsString { get; set; } = "";
            public IGRPictureBox AsPictureBox => this;
            public string ImageFile { get; set; } = "";
        }
    }

    // The printer: PrinterSetupDialog takes the printer that appSettings "PrinterName" names, without a dialog.
    class Printer : IGRPrinter
    {
        public string PrinterName { get; set; } = "";

        public bool PrinterSetupDialog()
        {
            string name = ConfigurationManager.AppSettings["PrinterName"];
            if (string.IsNullOrEmpty(name)) return false;
            PrinterName = name;
            return true;
        }
    }
}
