/*
 * Fills Office documents from project data through COM automation. ToWord opens a Word template
 * read-only, replaces $…$ placeholders in every story range and writes one table row per spec
 * entry. The two ToExcel overloads either write a spec dictionary into an Excel template or copy a
 * DataGridView into a new workbook. Each entry point creates its Office application from a class
 * id, shows a message and returns if that fails, and wraps the rest in a catch-all that reports
 * any error by message box. The applications are left visible and open; nothing here saves or
 * closes them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using ExcelApplication = Microsoft.Office.Interop.Excel.Application;
using ExcelRange = Microsoft.Office.Interop.Excel.Range;
using Application = Microsoft.Office.Interop.Word.Application;
using Document = Microsoft.Office.Interop.Word.Document;
using Table = Microsoft.Office.Interop.Word.Table;
using Range = Microsoft.Office.Interop.Word.Range;

namespace MellaTec
{
    static class MSOffice
    {
        /// <summary>
        /// Both templates are resolved against the application base directory, so they have to sit
        /// beside the executable.
        /// </summary>
        private static string Template_FileExcel = System.AppDomain.CurrentDomain.BaseDirectory+"Спецификация.xls";
        private static string Template_FileWord = System.AppDomain.CurrentDomain.BaseDirectory + "Спецификация.doc";

        public static void ToWord(Project project)
        {
            
            // The spec is built before Office starts, and the table rows follow the dictionary's
            // enumeration order.
            Dictionary<string, SumSpec> spec=project.getSpec();
            try
            {
                Application wordapp=null;
                Document document=null;
                try
                {
                    // Any failure to create the COM object is reported as Office not being
                    // installed, and the method returns.
                    wordapp = (Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new System.Guid("000209FF-0000-0000-C000-000000000046")));
                }
                catch
                {
                    MessageBox.Show("На вашей машине не установлен MS Office");
                    return;
                }
                // Word is made visible before filling, so the user watches the document being
                // filled and can use it afterwards.
                wordapp.Visible = true;
                object nullobject = System.Reflection.Missing.Value;
                object readOnly = true;
                // The third positional argument of Documents.Open is ReadOnly, so the template
                // opens read-only.
                document = wordapp.Documents.Open(Template_FileWord, nullobject, readOnly, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject,
                    nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject);
                document.Activate();
                // A template without tables ends the export without a message, before any
                // placeholder is replaced.
                if (document.Tables.Count == 0) return;
                // Word collections are 1-based, so this is the first table in the document.
                Table table=document.Tables[1];

                // StoryRanges also yields headers, footers and other stories, so placeholders
                // placed outside the main text are replaced as well.
                foreach (Range rng in document.StoryRanges )
                {
                    replaceText(rng, "$ProjectName$", project.ProjectName);
                    replaceText(rng, "$ProjectShifr$", project.ProjectShifr);
                    replaceText(rng, "$ProjectFaceMaker$", project.ProjectFaceMaker);
                    replaceText(rng, "$ProjectFaceCheck$", project.ProjectFaceCheck);
                    replaceText(rng, "$комментарий$", project.ProjectFaceComment);
                }

                // Entries start at table row 4, below the template's header rows, so three entries
                // fill rows 4, 5 and 6. No rows are added, so the template table needs enough rows
                // already; otherwise Cell throws and the outer catch reports the error.
                int row=4;
                foreach (string key in spec.Keys)
                {
                    table.Cell(row, 3).Range.Text = spec[key].name;
                    table.Cell(row, 2).Range.Text = spec[key].marka;
                    table.Cell(row, 4).Range.Text = spec[key].artikul;
                    // Column 5 gets the same fixed text on every row, while columns 1 and 6 keep
                    // their template content.
                    table.Cell(row, 5).Range.Text = "ТЕХПРОМ";
                    table.Cell(row, 7).Range.Text = spec[key].Count.ToString();
                    table.Cell(row, 8).Range.Text = spec[key].Weight.ToString();
                    row++;
                }
               
            }
            catch
            {
                MessageBox.Show("Во время экспорта произошли ошибки!");
            }
        }
        /// <summary>
        /// Replaces every match inside one range. Execute's 11th positional argument is Replace,
        /// set to wdReplaceAll; the others stay Missing, so the Find.Text and Replacement.Text
        /// values set above are used.
        /// </summary>
        private static void replaceText(Range rng, string text, string replacement)
        {
            object nullobject = System.Reflection.Missing.Value;
            rng.Find.ClearFormatting();
            rng.Find.Text = text;
            rng.Find.Replacement.Text = replacement;
            // wdFindContinue lets the search wrap around instead of stopping at the end of the
            // range.
            rng.Find.Wrap = WdFindWrap.wdFindContinue;
            object oReplace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
            rng.Find.Execute(ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject,
                ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref oReplace,
                ref nullobject, ref nullobject, ref nullobject, ref nullobject);
        }
        /// <summary>
        /// Applies the same replace-all to each story range of the whole document.
        /// </summary>
        private static void replaceText(Document w, string text, string replacement)
        {
            foreach (Range rng in w.StoryRanges)
            {
                object nullobject = System.Reflection.Missing.Value;
                rng.Find.ClearFormatting();
                rng.Find.Text = text;
                rng.Find.Replacement.Text = replacement;
                rng.Find.Wrap = WdFindWrap.wdFindContinue;
                object oReplace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
                rng.Find.Execute(ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject,
                    ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref nullobject, ref oReplace,
                    ref nullobject, ref nullobject, ref nullobject, ref nullobject);
            }
        }
        /// <summary>
        /// Runs a find for the text over the table's range. On a match it returns
        /// tbl.Range.Cells[1]; otherwise it returns null.
        /// </summary>
        private static Cell getCellInTable(Table tbl,string text)
        {
            object nullobject = System.Reflection.Missing.Value;
            tbl.Range.Find.ClearFormatting();
            bool found = tbl.Range.Find.Execute(text, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, nullobject, ref nullobject);
            if (found)
                return tbl.Range.Cells[1];
            else return null;
        }
        /// <summary>
        /// Returns the 1-based Word column index of the cell from getCellInTable, or -1 when no
        /// cell is returned.
        /// </summary>
        private static int getColumnInTable(Table tbl, string text)
        {
            Cell cell=getCellInTable(tbl, text);
            if(cell!=null) return cell.ColumnIndex;
            return -1;
        }
        /// <summary>
        /// Returns the 1-based row index of the cell from getCellInTable, or -1 when no cell is
        /// returned.
        /// </summary>
        private static int getRowInTable(Table tbl, string text)
        {
            Cell cell = getCellInTable(tbl, text);
            if (cell != null) return cell.RowIndex;
            return -1;
        }

        
        public static void ToExcel(Dictionary<string, SumSpec> spec)
        {
            try
            {
                ExcelApplication ObjExcel=null;
                try
                {
                    ObjExcel = (ExcelApplication)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new System.Guid("00024500-0000-0000-C000-000000000046")));
                    
                }
                catch
                {
                    MessageBox.Show("На вашей машине не установлен Excell");
                    return;
                }
                ObjExcel.Visible = true;
                Workbook ObjWorkBook=null;
                object nullobj = System.Reflection.Missing.Value;
                object readOnly = true;
                ObjWorkBook = ObjExcel.Workbooks.Open(Template_FileExcel, nullobj, readOnly, nullobj, nullobj, nullobj, nullobj, nullobj, nullobj, nullobj, nullobj, nullobj, nullobj, nullobj, nullobj);
                Worksheet ObjWorkSheet = (Worksheet)ObjWorkBook.Sheets[1];
                // The target block starts at row 5, column 9, and spans columns 9 to 11 with one
                // row per entry. With three entries it covers rows 5 to 7, which matches the 3×3
                // data array below.
                ExcelRange xlCell = ObjWorkSheet.Range[ObjWorkSheet.Cells[5, 9], ObjWorkSheet.Cells[spec.Count + 4,11]];
                
                // The array columns map to sheet columns 9, 10 and 11, in the order name, marka
                // and Count.
                object[,] data = new object[spec.Count,3];
                int k = 0;
                foreach (string key in spec.Keys)
                {
                    data[k, 0] = spec[key].name;
                    data[k, 1] = spec[key].marka;
                    data[k, 2] = spec[key].Count.ToString();
                    k++;
                }
                // Assigning the 2D array writes the whole block in one COM call instead of one
                // call per cell.
                xlCell.Value = data;
            }
            catch
            { 
                MessageBox.Show("Во время экспорта произошли ошибки!");
            }
        }
        public static void ToExcel(DataGridView grid)
        {
            try
            {
                ExcelApplication objExcel=null;
                try
                {
                    objExcel = (ExcelApplication)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new System.Guid("00024500-0000-0000-C000-000000000046")));
                    
                }
                catch
                {
                    MessageBox.Show("На вашей машине не установлен Excell");
                    return;
                }
                Workbook objWorkbook=null;
                // A new workbook is created instead of a template, and its first sheet receives
                // the grid.
                objWorkbook = objExcel.Workbooks.Add(1);
                Worksheet objWorksheet = (Worksheet)objWorkbook.Sheets[1];

                // The range holds one header row plus one row per grid row, across all grid
                // columns.
                ExcelRange excelCells = objWorksheet.Range[objWorksheet.Cells[1, 1],
                                        objWorksheet.Cells[grid.RowCount + 1, grid.ColumnCount]];

                objExcel.Visible = true;
                
                object[,] rows = new object[grid.RowCount + 1, grid.ColumnCount];
                for (int h = 0; h < grid.ColumnCount; h++)
                    if (grid.Columns[h].Name != "ElId") rows[0,h] = grid.Rows[0].Cells[h].OwningColumn.HeaderText;
                int k = 0;
                for (int i = 0; i < grid.RowCount; i++)
                {
                    // Hidden rows are skipped, and visible rows are packed from array row 1
                    // downward. With five rows of which two are hidden, array rows 1–3 are filled
                    // and rows 4–5 stay null, so they come out as blank cells.
                    if ( !grid.Rows[i].Visible ) continue;
                    k++;
                    for (int j = 0; j < grid.ColumnCount; j++)
                    rows[k, j] = grid.Rows[i].Cells[j].Value;
                }
                // The whole array is written in one bulk assignment, header row included.
                excelCells.Value = rows;
            }
            catch
            {
                MessageBox.Show("Во время экспорта произошли ошибки!");
            }
        }
    }
}
