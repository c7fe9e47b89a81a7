/*
 * What the ribbon reads from the active workbook: the variables that the macros store on a sheet as
 * sheet-level names, the active sheet's outline depth, and its last used row and column.
 */
using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace Xcelerator
{
    public static class ExcelHelper
    {
        /// <summary>
        /// The value of the sheet's name varName, less its "=" and the quotes of a text constant;
        /// "" when the sheet has no such name.
        /// </summary>
        public static string GetSheetVariable(Excel.Worksheet sheet, string varName)
        {
            try
            {
                return sheet.Names.Item(varName).RefersTo.ToString().TrimStart('=').Trim('"');
            }
            catch (COMException)
            {
                return "";
            }
        }

        /// <summary>
        /// GetSheetVariable for the active workbook's sheet of that name; "" when there is no such sheet.
        /// </summary>
        public static string getVarSheet(string sheetName, string varName)
        {
            Excel.Worksheet sheet;
            try
            {
                sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets[sheetName];
            }
            catch (COMException)
            {
                return "";
            }
            return GetSheetVariable(sheet, varName);
        }

        /// <summary>
        /// The deepest OutlineLevel among the active sheet's rows from firstRow to the last used row;
        /// 1 when nothing is grouped.
        /// </summary>
        public static int GetOutLineLevel(int firstRow)
        {
            Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet;
            int lastRow = getLastRow();
            int level = 1;
            for (int row = firstRow; row <= lastRow; row++)
            {
                level = Math.Max(level, Convert.ToInt32(((Excel.Range)sheet.Rows[row]).OutlineLevel));
            }
            return level;
        }

        public static int getLastRow()
        {
            Excel.Range used = ((Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet).UsedRange;
            return used.Row + used.Rows.Count - 1;
        }

        public static int getLastColumn()
        {
            Excel.Range used = ((Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet).UsedRange;
            return used.Column + used.Columns.Count - 1;
        }
    }
}
