// STAND-IN for Microsoft.Office.Interop.Excel (Excel driven through COM), which cannot run here:
// Mono has no COM and there is no Excel. Written from FrmImport's calls only: Application,
// Workbooks.Open, Workbook/_Workbook (Sheets[n], Close), Worksheet/_Worksheet (UsedRange), Range
// (Rows.Count, Columns.Count, Cells[r, c], Value2) and Quit. Open reads the whole file at once
// with the ExcelDataReader package (.xlsx, .xlsm, .xls) and releases it, so nothing stays open.
// Value2 follows Excel's: numbers and dates come back as double (dates as OLE serial numbers),
// text as string, booleans as bool, empty cells as null. Create it with `new Application()`.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel;

/// <summary>The Excel application; here it only opens workbooks.</summary>
public class Application
{
    public Application()
    {
        Workbooks = new Workbooks();
    }

    public Workbooks Workbooks { get; }

    /// <summary>Closes every workbook this application opened.</summary>
    public void Quit()
    {
        Workbooks.CloseAll();
    }
}

/// <summary>The open workbooks of an Application.</summary>
public class Workbooks
{
    private readonly List<Workbook> _open = new();

    /// <summary>Reads every sheet of the file into memory.</summary>
    public Workbook Open(string Filename)
    {
        var sheets = new List<Worksheet>();
        using (var stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (var reader = ExcelReaderFactory.CreateReader(stream))
        {
            do
            {
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    for (var c = 0; c < values.Length; c++)
                        values[c] = ToValue2(reader.GetValue(c));
                    rows.Add(values);
                }
                sheets.Add(new SheetData(rows));
            } while (reader.NextResult());
        }

        var workbook = new WorkbookData(sheets, this);
        _open.Add(workbook);
        return workbook;
    }

    internal void Remove(Workbook workbook) => _open.Remove(workbook);

    internal void CloseAll()
    {
        foreach (var workbook in _open.ToArray())
            workbook.Close();
    }

    // Excel's Value2 has no DateTime or integer types: those come back as double.
    private static object ToValue2(object value)
    {
        switch (value)
        {
            case null:
            case DBNull:
                return null;
            case string text:
                return text.Length == 0 ? null : text;
            case DateTime date:
                return date.ToOADate();
            case TimeSpan time:
                return time.TotalDays;
            case bool:
            case double:
                return value;
            case IConvertible number when IsNumber(number):
                return Convert.ToDouble(number, System.Globalization.CultureInfo.InvariantCulture);
            default:
                return value.ToString();
        }
    }

    private static bool IsNumber(IConvertible value)
    {
        var code = value.GetTypeCode();
        return code >= TypeCode.SByte && code <= TypeCode.Decimal;
    }
}

public interface _Workbook
{
    Sheets Sheets { get; }
    void Close();
}

public interface Workbook : _Workbook
{
}

/// <summary>The worksheets of a workbook; indexes start at 1, as in Excel.</summary>
public class Sheets
{
    private readonly List<Worksheet> _sheets;

    internal Sheets(List<Worksheet> sheets) => _sheets = sheets;

    public Worksheet this[int Index] => _sheets[Index - 1];
}

public interface _Worksheet
{
    Range UsedRange { get; }
}

public interface Worksheet : _Worksheet
{
}

/// <summary>A rectangle of cells. Rows/Columns return the same cells counted by row/column;
/// Cells[r, c] is 1-based from the range's top-left cell.</summary>
public interface Range
{
    Range Rows { get; }
    Range Columns { get; }
    Range Cells { get; }
    int Count { get; }
    Range this[int RowIndex, int ColumnIndex] { get; }
    /// <summary>A single cell's value (null when empty); for several cells an object[,] with 1-based bounds.</summary>
    object Value2 { get; }
}

internal sealed class WorkbookData : Workbook
{
    private readonly Workbooks _owner;

    internal WorkbookData(List<Worksheet> sheets, Workbooks owner)
    {
        Sheets = new Sheets(sheets);
        _owner = owner;
    }

    public Sheets Sheets { get; }
    public void Close() => _owner.Remove(this);
}

internal sealed class SheetData : Worksheet
{
    private readonly List<object[]> _rows;

    internal SheetData(List<object[]> rows)
    {
        _rows = rows;
    }

    /// <summary>The smallest rectangle holding every non-empty cell (A1 alone on an empty sheet).</summary>
    public Range UsedRange
    {
        get
        {
            int top = int.MaxValue, left = int.MaxValue, bottom = -1, right = -1;
            for (var r = 0; r < _rows.Count; r++)
            {
                for (var c = 0; c < _rows[r].Length; c++)
                {
                    if (_rows[r][c] == null)
                        continue;
                    top = Math.Min(top, r);
                    bottom = Math.Max(bottom, r);
                    left = Math.Min(left, c);
                    right = Math.Max(right, c);
                }
            }
            return bottom < 0
                ? new CellRange(this, 0, 0, 1, 1, CountBy.Cells)
                : new CellRange(this, top, left, bottom - top + 1, right - left + 1, CountBy.Cells);
        }
    }

    internal object ValueAt(int row, int column)
    {
        return row < _rows.Count && column < _rows[row].Length ? _rows[row][column] : null;
    }
}

internal enum CountBy { Cells, Rows, Columns }

internal sealed class CellRange : Range
{
    private readonly SheetData _sheet;
    private readonly int _top, _left, _rowCount, _columnCount;
    private readonly CountBy _countBy;

    internal CellRange(SheetData sheet, int top, int left, int rowCount, int columnCount, CountBy countBy)
    {
        _sheet = sheet;
        _top = top;
        _left = left;
        _rowCount = rowCount;
        _columnCount = columnCount;
        _countBy = countBy;
    }

    public Range Rows => new CellRange(_sheet, _top, _left, _rowCount, _columnCount, CountBy.Rows);
    public Range Columns => new CellRange(_sheet, _top, _left, _rowCount, _columnCount, CountBy.Columns);
    public Range Cells => new CellRange(_sheet, _top, _left, _rowCount, _columnCount, CountBy.Cells);

    public int Count => _countBy switch
    {
        CountBy.Rows => _rowCount,
        CountBy.Columns => _columnCount,
        _ => _rowCount * _columnCount,
    };

    // As in Excel, an index past the range's edge still names a cell of the sheet.
    public Range this[int RowIndex, int ColumnIndex]
    {
        get
        {
            if (RowIndex < 1 || ColumnIndex < 1)
                throw new ArgumentOutOfRangeException(RowIndex < 1 ? nameof(RowIndex) : nameof(ColumnIndex));
            return new CellRange(_sheet, _top + RowIndex - 1, _left + ColumnIndex - 1, 1, 1, CountBy.Cells);
        }
    }

    public object Value2
    {
        get
        {
            if (_rowCount == 1 && _columnCount == 1)
                return _sheet.ValueAt(_top, _left);
            var values = (object[,])Array.CreateInstance(typeof(object), new[] { _rowCount, _columnCount }, new[] { 1, 1 });
            for (var r = 0; r < _rowCount; r++)
                for (var c = 0; c < _columnCount; c++)
                    values[r + 1, c + 1] = _sheet.ValueAt(_top + r, _left + c);
            return values;
        }
    }
}
