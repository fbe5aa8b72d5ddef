// Stand-in for Microsoft Excel's automation objects. Excel is a host program with no COM on this
// machine, so this plain replacement keeps each added workbook's cells (Application.Cells are
// those of the workbook added last, the active one) and Workbook.SaveAs(Filename) writes them to
// "<Filename>.xls": tab-separated, a row a line. On Windows with Excel installed the real interop
// assembly takes its place.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class Workbook
    {
        /// <summary>
        /// The cells of the workbook's one sheet.
        /// </summary>
        internal readonly RangeClass Cells = new RangeClass();

        public void SaveAs(object Filename)
        {
            File.WriteAllLines(Filename + ".xls", Cells.Rows());
        }
    }

    [ComImport, Guid("4f9f9a0d-5001-4f51-9ac4-53ad6cee8578")]
    public interface _Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        bool AlertBeforeOverwriting { get; set; }
        void Quit();
    }

    [ComImport, Guid("acf96770-9045-4d5f-9058-e55082d8195a"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        private readonly WorkbooksClass _workbooks = new WorkbooksClass();

        public Application Application { get { return this; } }
        public Workbooks Workbooks { get { return _workbooks; } }
        /// <summary>
        /// The cells of the active workbook, the one added last.
        /// </summary>
        public Range Cells { get { return _workbooks.Active.Cells; } }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool AlertBeforeOverwriting { get; set; }

        public void Quit()
        {
        }
    }

    public class WorkbooksClass : Workbooks
    {
        private readonly List<Workbook> _books = new List<Workbook>();

        internal Workbook Active { get { return _books[_books.Count - 1]; } }

        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            _books.Add(book);
            return book;
        }

        public IEnumerator GetEnumerator()
        {
            return _books.GetEnumerator();
        }
    }

    public class RangeClass : Range
    {
        private readonly Dictionary<Tuple<int, int>, object> _cells = new Dictionary<Tuple<int, int>, object>();

        [IndexerName("_Default")]
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object value;
                _cells.TryGetValue(Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)), out value);
                return value;
            }
            set { _cells[Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value; }
        }

        /// <summary>
        /// Rows 1..last, each cell's text tab-separated; a leading "'" marks text in Excel and is
        /// not part of the value.
        /// </summary>
        public IEnumerable<string> Rows()
        {
            int rows = _cells.Count == 0 ? 0 : _cells.Keys.Max(k => k.Item1);
            int columns = _cells.Count == 0 ? 0 : _cells.Keys.Max(k => k.Item2);
            for (int r = 1; r <= rows; r++)
            {
                yield return string.Join("\t", Enumerable.Range(1, columns).Select(c =>
                {
                    string text = Convert.ToString(this[r, c]);
                    return text.StartsWith("'") ? text.Substring(1) : text;
                }));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _cells.Values.GetEnumerator();
        }
    }
}
