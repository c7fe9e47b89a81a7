/*
 * Stand-in for Excel and its interop assembly (Microsoft.Office.Interop.Excel): Excel is the host
 * and cannot run here. It keeps the interop's names and parameter lists for the members that the
 * add-in, the example host and the tests call, and does their work on what it is given: .xla files
 * are add-ins listing their macro names one a line (lines starting with ' are comments), Run looks a
 * macro up among them and prints "Addin.xla!Macro" instead of running VBA, and .xlsx files are read
 * with DocumentFormat.OpenXml (sheets, cells in use, row outline levels, sheet-level names). A chart
 * sheet, added by Charts.Add, holds nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Application is the hub of this stub. Workbooks.Open and Workbooks.Add hand each new workbook
    /// to Application.Activated, which makes it active and raises WorkbookActivate.
    /// Worksheet.Activate and Charts.Add go through SheetActivated. Workbook.Close raises
    /// WorkbookBeforeClose before Workbooks.Closed drops the workbook. Events are raised only while
    /// EnableEvents is true. A worksheet's contents live in its Values dictionary, keyed by (row,
    /// column), and its Outline dictionary, keyed by row; each Range is a rectangle over them that
    /// keeps no data of its own. Opened .xla add-ins stay in Application.AddIns and never join
    /// Workbooks or become active.
    /// </summary>
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
    public delegate void AppEvents_SheetActivateEventHandler(object Sh);
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);

    public class Application
    {
        internal readonly List<Workbook> AddIns = new List<Workbook>();

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool EnableEvents { get; set; } = true;
        public bool ScreenUpdating { get; set; } = true;
        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }
        public object ActiveSheet => ActiveWorkbook?.ActiveSheet;

        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        public event AppEvents_SheetActivateEventHandler SheetActivate;
        public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

        /// <summary>
        /// Finds the macro, whatever its case, among the open add-ins' macros and reports it as run.
        /// </summary>
        public object Run(object Macro,
            [Optional] object Arg1, [Optional] object Arg2, [Optional] object Arg3, [Optional] object Arg4,
            [Optional] object Arg5, [Optional] object Arg6, [Optional] object Arg7, [Optional] object Arg8,
            [Optional] object Arg9, [Optional] object Arg10, [Optional] object Arg11, [Optional] object Arg12,
            [Optional] object Arg13, [Optional] object Arg14, [Optional] object Arg15, [Optional] object Arg16,
            [Optional] object Arg17, [Optional] object Arg18, [Optional] object Arg19, [Optional] object Arg20,
            [Optional] object Arg21, [Optional] object Arg22, [Optional] object Arg23, [Optional] object Arg24,
            [Optional] object Arg25, [Optional] object Arg26, [Optional] object Arg27, [Optional] object Arg28,
            [Optional] object Arg29, [Optional] object Arg30)
        {
            foreach (Workbook addIn in AddIns)
            {
                string macro = addIn.Macros.Find(m => string.Equals(m, (string)Macro, StringComparison.OrdinalIgnoreCase));
                if (macro != null)
                {
                    Console.WriteLine(addIn.Name + "!" + macro);
                    return null;
                }
            }
            throw new COMException("Cannot run the macro '" + Macro + "'. The macro may not be available in this workbook or all macros may be disabled.");
        }

        internal void Activated(Workbook wb)
        {
            ActiveWorkbook = wb;
            if (EnableEvents)
            {
                WorkbookActivate?.Invoke(wb);
            }
        }

        internal void SheetActivated(object sheet)
        {
            if (EnableEvents)
            {
                SheetActivate?.Invoke(sheet);
            }
        }

        internal bool CloseCancelled(Workbook wb)
        {
            bool cancel = false;
            if (EnableEvents)
            {
                WorkbookBeforeClose?.Invoke(wb, ref cancel);
            }
            return cancel;
        }
    }

    public class Workbooks
    {
        readonly Application application;
        readonly List<Workbook> open = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public int Count => open.Count;

        /// <summary>
        /// A blank workbook of one empty sheet, made active.
        /// </summary>
        public Workbook Add([Optional] object Template)
        {
            Workbook wb = new Workbook(application, "Book" + (open.Count + 1));
            wb.AddSheet("Sheet1");
            return Opened(wb);
        }

        /// <summary>
        /// Takes a Windows path. An .xla opens as an add-in; an .xlsx becomes the active workbook.
        /// </summary>
        public Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly,
            [Optional] object Format, [Optional] object Password, [Optional] object WriteResPassword,
            [Optional] object IgnoreReadOnlyRecommended, [Optional] object Origin, [Optional] object Delimiter,
            [Optional] object Editable, [Optional] object Notify, [Optional] object Converter,
            [Optional] object AddToMru, [Optional] object Local, [Optional] object CorruptLoad)
        {
            // Every argument after Filename is ignored, so a read-only flag or a password changes
            // nothing here, unlike Excel.
            string path = Filename.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
            {
                throw new COMException("Sorry, we couldn't find " + Filename + ".");
            }
            Workbook wb = new Workbook(application, Path.GetFileName(path));
            if (path.EndsWith(".xla", StringComparison.OrdinalIgnoreCase))
            {
                wb.Macros.AddRange(File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l != "" && !l.StartsWith("'")));
                application.AddIns.Add(wb);
                return wb;
            }
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
            {
                wb.Read(document.WorkbookPart);
            }
            return Opened(wb);
        }

        Workbook Opened(Workbook wb)
        {
            open.Add(wb);
            application.Activated(wb);
            return wb;
        }

        internal void Closed(Workbook wb)
        {
            open.Remove(wb);
            application.ActiveWorkbook = open.LastOrDefault();
        }
    }

    public class Workbook
    {
        internal readonly Application Application;
        internal readonly List<string> Macros = new List<string>();

        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = name;
        }

        public string Name { get; }
        public Sheets Worksheets { get; } = new Sheets();
        public Charts Charts => new Charts(this);
        public object ActiveSheet { get; internal set; }

        public void Activate()
        {
            Application.Activated(this);
        }

        /// <summary>
        /// Raises WorkbookBeforeClose and closes unless a handler set Cancel.
        /// </summary>
        public void Close([Optional] object SaveChanges, [Optional] object Filename, [Optional] object RouteWorkbook)
        {
            // SaveChanges and Filename are ignored and nothing is written back to disk, whereas
            // Excel saves the workbook when SaveChanges is true.
            if (!Application.CloseCancelled(this))
            {
                Application.Workbooks.Closed(this);
            }
        }

        internal Worksheet AddSheet(string name)
        {
            Worksheet sheet = new Worksheet(this, name);
            Worksheets.List.Add(sheet);
            if (ActiveSheet == null)
            {
                ActiveSheet = sheet;
            }
            return sheet;
        }

        internal void Read(WorkbookPart part)
        {
            List<string> strings = part.SharedStringTablePart?.SharedStringTable.Elements<X.SharedStringItem>().Select(s => s.InnerText).ToList();
            foreach (X.Sheet entry in part.Workbook.Sheets.Elements<X.Sheet>())
            {
                Worksheet sheet = AddSheet(entry.Name);
                X.Worksheet data = ((WorksheetPart)part.GetPartById(entry.Id)).Worksheet;
                foreach (X.Row row in data.Descendants<X.Row>())
                {
                    if (row.OutlineLevel != null && row.OutlineLevel.Value > 0)
                    {
                        sheet.Outline[(int)row.RowIndex.Value] = row.OutlineLevel.Value + 1;
                    }
                    foreach (X.Cell cell in row.Elements<X.Cell>().Where(c => c.CellValue != null))
                    {
                        string text = cell.CellValue.Text;
                        if (cell.DataType != null && cell.DataType.Value == X.CellValues.SharedString)
                        {
                            text = strings[int.Parse(text)];
                        }
                        sheet.Values[Tuple.Create(Row(cell.CellReference), Column(cell.CellReference))] = text;
                    }
                }
            }
            foreach (X.DefinedName name in part.Workbook.DefinedNames?.Elements<X.DefinedName>() ?? Enumerable.Empty<X.DefinedName>())
            {
                if (name.LocalSheetId != null)
                {
                    Worksheets.List[(int)name.LocalSheetId.Value].Names.Add(name.Name.Value, "=" + name.Text);
                }
            }
        }

        static int Row(string reference)
        {
            return int.Parse(reference.Substring(reference.TakeWhile(char.IsLetter).Count()));
        }

        static int Column(string reference)
        {
            return reference.TakeWhile(char.IsLetter).Aggregate(0, (column, letter) => column * 26 + char.ToUpper(letter) - 'A' + 1);
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        /// <summary>
        /// A sheet by its name, whatever the case, or by its 1-based index.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                Worksheet sheet = Index is string name
                    ? List.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase))
                    : List.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
                if (sheet == null)
                {
                    throw new COMException("Invalid index.");
                }
                return sheet;
            }
        }
    }

    public class Charts
    {
        readonly Workbook workbook;

        internal Charts(Workbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>
        /// A new chart sheet, made active.
        /// </summary>
        public Chart Add([Optional] object Before, [Optional] object After, [Optional] object Count)
        {
            Chart chart = new Chart();
            workbook.ActiveSheet = chart;
            workbook.Application.SheetActivated(chart);
            return chart;
        }
    }

    public class Chart
    {
    }

    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly Dictionary<int, int> Outline = new Dictionary<int, int>();
        readonly Workbook workbook;

        internal Worksheet(Workbook workbook, string name)
        {
            this.workbook = workbook;
            Name = name;
        }

        public string Name { get; }
        public Names Names { get; } = new Names();
        public Range Cells => new Range(this, 1, 1, MaxRows, MaxColumns, Range.Unit.Cells);
        public Range Rows => new Range(this, 1, 1, MaxRows, MaxColumns, Range.Unit.Rows);

        /// <summary>
        /// The smallest block holding every cell in use; A1 on an empty sheet, as in Excel.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                if (Values.Count == 0)
                {
                    return new Range(this, 1, 1, 1, 1, Range.Unit.Cells);
                }
                return new Range(this, Values.Keys.Min(k => k.Item1), Values.Keys.Min(k => k.Item2),
                    Values.Keys.Max(k => k.Item1), Values.Keys.Max(k => k.Item2), Range.Unit.Cells);
            }
        }

        public void Activate()
        {
            workbook.ActiveSheet = this;
            workbook.Application.SheetActivated(this);
        }
    }

    public class Range
    {
        internal enum Unit { Cells, Rows, Columns }

        readonly Worksheet sheet;
        readonly int top, left, bottom, right;
        readonly Unit unit;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right, Unit unit)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.unit = unit;
        }

        public int Row => top;
        public int Column => left;
        public Range Rows => new Range(sheet, top, left, bottom, right, Unit.Rows);
        public Range Columns => new Range(sheet, top, left, bottom, right, Unit.Columns);

        /// <summary>
        /// Counts rows, columns or cells, after what the range was taken as.
        /// </summary>
        public int Count
        {
            get
            {
                switch (unit)
                {
                    case Unit.Rows:
                        return bottom - top + 1;
                    case Unit.Columns:
                        return right - left + 1;
                    default:
                        return (bottom - top + 1) * (right - left + 1);
                }
            }
        }

        /// <summary>
        /// Rows[n] is the range's nth row; Cells[row, column] one cell, counted from the top left.
        /// </summary>
        public object this[object RowIndex, [Optional] object ColumnIndex]
        {
            get
            {
                int row = top + Convert.ToInt32(RowIndex) - 1;
                // A single index always picks a row here, even on a range taken as Cells, where
                // Excel instead counts cells left to right, then down.
                if (ColumnIndex is System.Reflection.Missing)
                {
                    return new Range(sheet, row, left, row, right, Unit.Cells);
                }
                int column = left + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, column, row, column, Unit.Cells);
            }
        }

        /// <summary>
        /// 1 for a row outside any group; setting it groups every row of the range.
        /// </summary>
        public object OutlineLevel
        {
            get
            {
                int level;
                return sheet.Outline.TryGetValue(top, out level) ? level : 1;
            }
            set
            {
                for (int row = top; row <= bottom; row++)
                {
                    sheet.Outline[row] = Convert.ToInt32(value);
                }
            }
        }

        /// <summary>
        /// The top left cell's value; null when it is empty.
        /// </summary>
        public object Value2
        {
            get
            {
                object value;
                // Only the top left cell is read, even for a range of many cells, where Excel
                // returns a two-dimensional array of all their values.
                return sheet.Values.TryGetValue(Tuple.Create(top, left), out value) ? value : null;
            }
            set
            {
                // Only the top left cell is set or cleared, where Excel writes the value into
                // every cell of the range.
                if (value == null)
                {
                    sheet.Values.Remove(Tuple.Create(top, left));
                }
                else
                {
                    sheet.Values[Tuple.Create(top, left)] = value;
                }
            }
        }
    }

    public class Names
    {
        readonly Dictionary<string, Name> names = new Dictionary<string, Name>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Adds the name, or points an existing one of the same name elsewhere.
        /// </summary>
        public Name Add([Optional] object Name, [Optional] object RefersTo)
        {
            return names[(string)Name] = new Microsoft.Office.Interop.Excel.Name { RefersTo = RefersTo };
        }

        public Name Item([Optional] object Index, [Optional] object IndexLocal, [Optional] object RefersTo)
        {
            Name name;
            // The index is cast to string, so a numeric index fails here with
            // InvalidCastException, unlike Excel, which also takes a name's position.
            if (!names.TryGetValue((string)Index, out name))
            {
                throw new COMException("Invalid index.");
            }
            return name;
        }
    }

    public class Name
    {
        public object RefersTo { get; set; }
    }
}
