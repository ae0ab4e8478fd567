/*
 * Moves tabular data between a DataTable and Excel workbooks through NPOI. Export writes the
 * column names in row 0 and each value as text below them, can restrict one column to a drop-down
 * list, and saves an .xlsx file. Import reads one sheet back, takes its first row as the column
 * names and formats each cell as its displayed text.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Garretor.Dispenser.Extensions
{
    /// <summary>
    /// Excel 读写（NPOI）
    /// </summary>
    public static class ExcelExtension
    {
        /// <summary>
        /// 导出 .xlsx：首行为列名，listColumn 列为 listItems 的下拉列表
        /// </summary>
        public static void Export(string path, DataTable dataTable, int listColumn, params string[] listItems)
        {
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(dataTable.Columns[i].ColumnName);
            }
            // Data row r goes to sheet row r + 1 because row 0 holds the header, and ToString
            // turns numbers and dates into text cells.
            for (int r = 0; r < dataTable.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    row.CreateCell(i).SetCellValue(dataTable.Rows[r][i].ToString());
                }
            }
            if (listItems.Length > 0)
            {
                IDataValidationHelper helper = sheet.GetDataValidationHelper();
                IDataValidationConstraint constraint = helper.CreateExplicitListConstraint(listItems);
                // The list rule covers rows 1 to 65535 of listColumn, so it starts below the
                // header and also applies to rows past the exported data.
                sheet.AddValidationData(helper.CreateValidation(constraint, new CellRangeAddressList(1, 65535, listColumn, listColumn)));
            }
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// 读取 .xls 或 .xlsx 的工作表：首行为列名，空行略过；无法读取时为 null
        /// </summary>
        public static DataTable Import(string path, int sheetIndex)
        {
            try
            {
                IWorkbook workbook;
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    workbook = WorkbookFactory.Create(stream);
                }
                ISheet sheet = workbook.GetSheetAt(sheetIndex);
                var formatter = new DataFormatter();
                var dataTable = new DataTable();
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                // LastCellNum is one past the last cell index, so it equals the column count; two
                // header cells with the same text make Columns.Add throw, and the catch then
                // returns null.
                for (int i = 0; i < header.LastCellNum; i++)
                {
                    dataTable.Columns.Add(formatter.FormatCellValue(header.GetCell(i)));
                }
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // GetRow gives null for a row with no cells; row?. turns that into null cells,
                    // which format as empty strings, so the row is skipped below.
                    var values = Enumerable.Range(0, dataTable.Columns.Count).Select(i => formatter.FormatCellValue(row?.GetCell(i))).ToArray();
                    if (values.Any(v => !string.IsNullOrWhiteSpace(v)))
                    {
                        dataTable.Rows.Add(values);
                    }
                }
                return dataTable;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
