using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.sibaja.Helper
{
    static class DataGridHelper
    {
        /// <summary>
        /// Read-only, one row at a time; columns share the width when fitColumns is true, else
        /// each takes the width of its content.
        /// </summary>
        public static void FormatTable(GridGroupingControl dataGrid, bool fitColumns = true)
        {
            dataGrid.TableDescriptor.AllowEdit = false;
            dataGrid.TableOptions.ListBoxSelectionMode = SelectionMode.One;
            dataGrid.AllowProportionalColumnSizing = fitColumns;
        }

        /// <summary>The named column of the current record, or default when there is none.</summary>
        public static T GetCellValue<T>(GridGroupingControl dataGrid, string column)
        {
            var value = dataGrid.Table.CurrentRecord?.GetValue(column);
            if (value == null || value is DBNull) return default;
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public static string ExportDataGridToXls(GridGroupingControl dataGrid, string title)
        {
            throw new NotImplementedException();
        }

        public static string ExportDataGridToPdf(GridGroupingControl dataGrid, string title)
        {
            throw new NotImplementedException();
        }
    }
}
