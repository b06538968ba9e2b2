// Stand-in for Syncfusion.XlsIO (a commercial library no registry serves): only the members that
// new_signbulk's Excel template and import call, writing and reading real .xlsx files through ClosedXML.
using System;
using System.Data;
using System.IO;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion { Excel2013, Xlsx }

    public enum ExcelExportDataTableOptions { None, ColumnNames }

    public interface IApplication
    {
        ExcelVersion DefaultVersion { get; set; }
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Create(int worksheets);
        IWorkbook Open(string path);
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        void SaveAs(Stream stream);
    }

    public interface IWorksheets
    {
        IWorksheet this[int index] { get; }
    }

    public interface IWorksheet
    {
        IRange Range { get; }
        IRange UsedRange { get; }
        DataTable ExportDataTable(IRange range, ExcelExportDataTableOptions options);
    }

    public interface IRange
    {
        IRange this[int row, int column] { get; }
        string Text { get; set; }
    }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new Application();

        public void Dispose() { }

        class Application : IApplication, IWorkbooks
        {
            /// <summary>
            /// DefaultVersion is only stored here; Create and SaveAs go through ClosedXML, which
            /// writes .xlsx whatever the value, whereas Syncfusion XlsIO uses it to pick the file
            /// format of the workbooks it creates.
            /// </summary>
            public ExcelVersion DefaultVersion { get; set; }
            public IWorkbooks Workbooks => this;

            public IWorkbook Create(int worksheets)
            {
                XLWorkbook book = new XLWorkbook();
                for (int i = 1; i <= worksheets; i++) book.Worksheets.Add("Sheet" + i);
                return new Workbook(book);
            }

            public IWorkbook Open(string path) => new Workbook(new XLWorkbook(path));
        }

        class Workbook : IWorkbook, IWorksheets
        {
            readonly XLWorkbook book;
            public Workbook(XLWorkbook book) { this.book = book; }
            public IWorksheets Worksheets => this;
            public IWorksheet this[int index] => new Worksheet(book.Worksheet(index + 1));
            public void SaveAs(Stream stream) => book.SaveAs(stream);
        }

        class Worksheet : IWorksheet
        {
            readonly IXLWorksheet sheet;
            public Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }
            public IRange Range => new Range(sheet.Range(1, 1, 1, 1), sheet);
            public IRange UsedRange => new Range(sheet.RangeUsed() ?? sheet.Range(1, 1, 1, 1), sheet);

            /// <summary>With ColumnNames the range's first row names the columns; every cell is read as text.</summary>
            public DataTable ExportDataTable(IRange range, ExcelExportDataTableOptions options)
            {
                IXLRange cells = ((Range)range).Cells;
                DataTable table = new DataTable();
                int first = options == ExcelExportDataTableOptions.ColumnNames ? 2 : 1;
                for (int column = 1; column <= cells.ColumnCount(); column++)
                    table.Columns.Add(first == 2 ? cells.Cell(1, column).GetString() : "Column" + column);
                for (int row = first; row <= cells.RowCount(); row++)
                {
                    DataRow data = table.NewRow();
                    for (int column = 1; column <= cells.ColumnCount(); column++) data[column - 1] = cells.Cell(row, column).GetString();
                    table.Rows.Add(data);
                }
                return table;
            }
        }

        class Range : IRange
        {
            readonly IXLWorksheet sheet;
            public Range(IXLRange cells, IXLWorksheet sheet) { Cells = cells; this.sheet = sheet; }
            public IXLRange Cells { get; }
            public IRange this[int row, int column] => new Range(sheet.Range(row, column, row, column), sheet);

            public string Text
            {
                get => Cells.FirstCell().GetString();
                set => Cells.FirstCell().SetValue(value);
            }
        }
    }
}
