// Stand-in for Excel's interop types (Microsoft.Office.Interop.Excel): Excel can't be had here. Only
// the members that the add-in and its host call. Cells keep their values in memory, and a new
// Application holds one workbook with one sheet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlLineStyle { xlContinuous = 1 }

    public class Application
    {
        public Application()
        {
            ActiveWorkbook = new Workbook();
            ScreenUpdating = true;
        }

        public Workbook ActiveWorkbook { get; private set; }
        public Worksheet ActiveSheet { get { return ActiveWorkbook.ActiveSheet; } }
        public bool ScreenUpdating { get; set; }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new Sheets(this);
            Worksheets.Add();
        }

        public Sheets Worksheets { get; private set; }
        public Worksheet ActiveSheet { get; internal set; }
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        private readonly Workbook _workbook;
        private readonly List<Worksheet> _sheets = new List<Worksheet>();

        internal Sheets(Workbook workbook)
        {
            _workbook = workbook;
        }

        public Worksheet Add()
        {
            Worksheet sheet = new Worksheet { Name = "Tabelle" + (_sheets.Count + 1) };
            _sheets.Add(sheet);
            return _workbook.ActiveSheet = sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() { return _sheets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Worksheet
    {
        internal readonly SortedDictionary<(int, int), object> Values = new SortedDictionary<(int, int), object>();

        public string Name { get; set; }
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }
        public Range Range { get { return Cells; } }

        /// <summary>The name, then a line for each row that holds values.</summary>
        public override string ToString()
        {
            return Name + Environment.NewLine + string.Join(Environment.NewLine, Values.GroupBy(v => v.Key.Item1)
                .Select(row => row.Key + ": " + string.Join(" | ", row.Select(cell => cell.Value))));
        }
    }

    public class Range
    {
        private readonly Worksheet _sheet;
        private readonly int _row, _column, _lastRow, _lastColumn;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
            _lastRow = lastRow;
            _lastColumn = lastColumn;
            Font = new ExpandoObject();
            Borders = new ExpandoObject();
            Interior = new ExpandoObject();
        }

        public dynamic Font { get; private set; }
        public dynamic Borders { get; private set; }
        public dynamic Interior { get; private set; }

        /// <summary>The value of the range's first cell.</summary>
        public object Value
        {
            get { object value; _sheet.Values.TryGetValue((_row, _column), out value); return value; }
            set { _sheet.Values[(_row, _column)] = value; }
        }

        public void Clear()
        {
            foreach (var cell in _sheet.Values.Keys.Where(k => k.Item1 >= _row && k.Item1 <= _lastRow && k.Item2 >= _column && k.Item2 <= _lastColumn).ToList())
                _sheet.Values.Remove(cell);
        }

        /// <summary>The cell at row and column, counted from the range's first cell.</summary>
        public dynamic this[int row, int column]
        {
            get { return new Range(_sheet, _row + row - 1, _column + column - 1, _row + row - 1, _column + column - 1); }
            set { this[row, column].Value = value; }
        }

        /// <summary>The range from the first cell of cell1 to the last cell of cell2.</summary>
        public Range this[Range cell1, Range cell2]
        {
            get { return new Range(_sheet, cell1._row, cell1._column, cell2._lastRow, cell2._lastColumn); }
        }
    }
}
