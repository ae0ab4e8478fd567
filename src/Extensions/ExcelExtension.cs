using System.Data;

namespace Garretor.Dispenser.Extensions
{
    public static class ExcelExtension
    {
        public static void Export(string path, DataTable dataTable, int listColumn, params string[] listItems)
        {
        }

        public static DataTable Import(string path, int sheetIndex)
        {
            return null;
        }
    }
}
