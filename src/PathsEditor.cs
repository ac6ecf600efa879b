/*
 * Edits the project's list of paths (line sections and connectors) in a grid whose rows mirror
 * project.Paths one to one, matched through the hidden cpId column. LoadPaths rebuilds every row
 * from project.Paths, and SavePath writes one row back into the path with the same Id. Toolbar
 * handlers first change project.Paths and then either reload the whole grid or move the grid row
 * and the list item in step. Each change sets project.changed. The project field must be assigned
 * before any handler runs, since every handler reads it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MellaTec
{
    public partial class PathsEditor : UserControl
    {
        /// <summary>
        /// Read by gridPaths_CellEndEdit. LoadPaths sets it to false while it rebuilds the rows, so
        /// no row is saved during that window.
        /// </summary>
        bool shown = true;

        /// <summary>
        /// Highest path Id seen by LoadPath. autoLoadData increments it to give a new row its Id:
        /// after loading paths with Ids 3 and 7, the next new row gets "8".
        /// </summary>
        int maxId = 0;

        public Project project = null;

        public PathsEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a line-section path, adds it to the end of project.Paths and reloads the whole
        /// grid so the new row appears.
        /// </summary>
        private void TBAddPath_Click(object sender, EventArgs e)
        {
            ProjectPath path = new ProjectPath("Участок");
            path.Rebuild();
            project.Paths.Add(path);
            project.changed = true;
            LoadPaths();            
        }


        /// <summary>
        /// Fills a freshly added row with defaults. The name is cleared and the row gets the next
        /// Id. Size, cover and partitions come from Project.Settings only for the "Участок" type,
        /// while the series is set for every type.
        /// </summary>
        void autoLoadData(DataGridViewRow row) 
        {
            row.Cells["cpNumber"].Value = "";
            row.Cells["cpId"].Value = (++maxId).ToString();
            if (row.Cells["cpType"].Value == null)
            {
                row.Cells["cpType"].Value = "Участок";
            }
            if (row.Cells["cpType"].Value.ToString() == "Участок") 
            {
                row.Cells["cpSize"].Value = Project.Settings.getSize();
                if (row.Cells["cpLength"].Value == null)
                {
                    if (row.Cells["cpType"].Value.ToString() == "Участок")
                        row.Cells["cpLength"].Value = "1";
                    else
                        row.Cells["cpLength"].Value = "";
                }
                    
                row.Cells["cpCover"].Value = Project.Settings.Cover.ToString();
                row.Cells["cpPartitions"].Value = Project.Settings.Partitions.ToString();
            }
            row.Cells["cpSeries"].Value = Project.Settings.Series;
        }


        /// <summary>
        /// The row the user just filled is taken one index above e.Row; that row then gets its
        /// defaults and is saved.
        /// </summary>
        private void gridPaths_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            DataGridViewRow row = gridPaths.Rows[e.Row.Index - 1];
            autoLoadData(row);

            SavePath(row);
        }

        /// <summary>
        /// Copies one path into a row. Connector rows get only the Id, name, type and button
        /// captions. Line rows also get the length and, when Settings is not null, the series,
        /// size, cover and partitions.
        /// </summary>
        public void LoadPath(ProjectPath path, DataGridViewRow row) 
        {
            row.Cells["cpId"].Value = path.Id.ToString();
            row.Cells["cpNumber"].Value = path.name;
            row.Cells["cpType"].Value = path.getTypeName;
            if (path.Type == ProjectPath.TypePath.Line) 
            {
                row.Cells["cpLength"].Value = path.Length.ToString();
                if (path.Settings != null) 
                {
                    row.Cells["cpSeries"].Value = path.Settings.Series;
                    row.Cells["cpSize"].Value = path.Settings.getSize();
                    row.Cells["cpCover"].Value = path.Settings.Cover.ToString();
                    row.Cells["cpPartitions"].Value = path.Settings.Partitions.ToString();
                }                        
            }
            row.Cells["cpButtonProperties"].Value = "Элементы...";
            row.Cells["cpButtonSettings"].Value = "Свойства...";

            if (path.Id > maxId)
                maxId = path.Id;
        }


        /// <summary>
        /// Rows are added in the same order as project.Paths, so a row index equals the path's
        /// index in the list; TBRowUp_Click and TBRowDown_Click rely on this.
        /// </summary>
        public void LoadPaths()
        {
            shown = false;
            gridPaths.Rows.Clear();
            int i;
            DataGridViewRow row;
            foreach (ProjectPath path in project.Paths)
            {
                i = gridPaths.Rows.Add();
                row = gridPaths.Rows[i];
                LoadPath(path, row);
            }
            shown = true;
        }

        /// <summary>
        /// A row whose Id cannot be parsed is skipped. Otherwise the path with that Id is updated,
        /// or created and added through project.AddPath if none exists.
        /// </summary>
        void SavePath(DataGridViewRow row) 
        {
            //try save data
            int cur_id;
            try
            {
                cur_id = int.Parse(row.Cells["cpId"].Value.ToString());
            }
            catch 
            {
                return;
            }
            // This line throws if the name cell holds null.
            string cur_number = row.Cells["cpNumber"].Value.ToString();
            ProjectPath cur_path = project.Paths.Find(it => it.Id == cur_id);
            if (cur_path == null) 
            {
                cur_path = new ProjectPath(row.Cells["cpType"].Value.ToString());
                project.AddPath(cur_path);
            }
            cur_path.Id = cur_id;
            cur_path.name = cur_number;
            if (cur_path.Type == ProjectPath.TypePath.Line)
            {
                if (cur_path.Settings != null)
                {
                    cur_path.Settings.Series = row.Cells["cpSeries"].Value.ToString();
                    cur_path.Settings.loadSize(row.Cells["cpSize"].Value.ToString());
                    // Each field is parsed on its own. Text that fails to parse, such as "abc" in
                    // the length cell, leaves that field's previous value unchanged.
                    try
                    {
                        cur_path.Settings.Cover = bool.Parse(row.Cells["cpCover"].Value.ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        cur_path.Settings.Partitions = int.Parse(row.Cells["cpPartitions"].Value.ToString());
                    }
                    catch
                    {
                    }
                }
                try
                {
                    cur_path.Length = double.Parse(row.Cells["cpLength"].Value.ToString());
                }
                catch
                {
                }
            }
            project.changed = true;
            

        }

        /// <summary>
        /// Writes every grid row back through SavePath, in row order.
        /// </summary>
        void SavePaths() 
        {
            foreach (DataGridViewRow row in gridPaths.Rows)
            {
                SavePath(row);
            }
        }

        /// <summary>
        /// Saves only the edited row, and only when LoadPaths is not rebuilding the grid.
        /// </summary>
        private void gridPaths_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (shown)
                SavePath(gridPaths.Rows[e.RowIndex]);
        }


        /// <summary>
        /// Acts only when exactly one cell is selected. A settings-column click opens the settings
        /// dialog, then rebuilds the path and reloads the grid; an elements-column click opens the
        /// elements editor non-modally.
        /// </summary>
        private void gridPaths_Click(object sender, EventArgs e)
        {
            ProjectPath path = getSelectedPath();
            if (path == null) return;
            if (gridPaths.SelectedCells[0].OwningColumn.Name == "cpButtonSettings")
            {
                if (path.Settings != null)
                {
                    ProjectSettingsControl.frmOpen(path.Settings);
                    path.Rebuild();
                    LoadPaths();
                }
            }
            // LoadPaths above may leave no cell selected, so the column is not read again after it.
            else if (gridPaths.SelectedCells[0].OwningColumn.Name == "cpButtonProperties")
            {
                ElemsEditor frm = new ElemsEditor(path);
                frm.Show();
            }
        }

        /// <summary>
        /// Runs before the grid removes the row itself, so only the matching path is removed from
        /// project.Paths here.
        /// </summary>
        private void gridPaths_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            int Id = int.Parse(e.Row.Cells["cpId"].Value.ToString());
            project.changed = true;
            project.Paths.Remove(project.Paths.Find(t => t.Id == Id));
        }




        /// <summary>
        /// After confirmation, removes both the selected grid row and its path, keeping the two
        /// lists aligned.
        /// </summary>
        private void TBDeletePath_Click(object sender, EventArgs e)
        {
            ProjectPath path = getSelectedPath();
            if (path == null)
            {
                MessageBox.Show("Выделите ячейку строки для удаления!");
                return;
            }
            DialogResult dr = MessageBox.Show("Удалить строку?", "Вопрос", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                project.changed = true;
                gridPaths.Rows.Remove(gridPaths.SelectedCells[0].OwningRow);
                project.Paths.Remove(path);
            }
        }

        /// <summary>
        /// Returns null unless exactly one cell of a real row is selected, or when no path has that
        /// row's Id.
        /// </summary>
        private ProjectPath getSelectedPath()
        {
            if (gridPaths.SelectedCells.Count != 1) return null;
            if (gridPaths.SelectedCells[0].OwningRow.IsNewRow) return null;
            int IdPath = int.Parse(gridPaths.SelectedCells[0].OwningRow.Cells["cpId"].Value.ToString());
            return project.Paths.Find(it => it.Id == IdPath);
        }

        private void TBAddPathCopy_Click(object sender, EventArgs e)
        {
            //add copy
            ProjectPath path = getSelectedPath();
            if (path == null)
            {
                MessageBox.Show("Выделите ячейку строки для копирования!");
                return;
            }
            // The copy is appended at the end of the list, and the grid is reloaded to show it.
            project.Paths.Add(path.Copy());
            project.changed = true;
            LoadPaths();  
        }

        /// <summary>
        /// Same as TBAddPath_Click, but adds a connector path.
        /// </summary>
        private void TBAddPathConnector_Click(object sender, EventArgs e)
        {
            ProjectPath path = new ProjectPath("Соединитель");
            path.Rebuild();
            project.Paths.Add(path);
            project.changed = true;
            LoadPaths();  
        }

        private void TBRowUp_Click(object sender, EventArgs e)
        {
            ProjectPath path = getSelectedPath();
            if (path == null)
            {
                MessageBox.Show("Выделите ячейку строки!");
                return;
            }
            // The list index doubles as the grid row index. With num 2, both the row and the path
            // move to index 1. The first item cannot move up.
            int num = project.Paths.IndexOf(path);
            if (num == 0) return;

            DataGridViewRow tmp = gridPaths.Rows[num];
            gridPaths.Rows.Remove(tmp);
            gridPaths.Rows.Insert(num - 1, tmp);

            project.Paths.Remove(path);
            project.Paths.Insert(num - 1, path);

            project.changed = true;


        }

        private void TBRowDown_Click(object sender, EventArgs e)
        {
            ProjectPath path = getSelectedPath();
            if (path == null)
            {
                MessageBox.Show("Выделите ячейку строки!");
                return;
            }
            // Mirror of TBRowUp_Click: with num 2, both the row and the path move to index 3. The
            // last item stays in place.
            int num = project.Paths.IndexOf(path);
            if (num == project.Paths.Count - 1) return;

            DataGridViewRow tmp = gridPaths.Rows[num];
            gridPaths.Rows.Remove(tmp);
            gridPaths.Rows.Insert(num + 1, tmp);

            project.Paths.Remove(path);
            project.Paths.Insert(num + 1, path);

            project.changed = true;
        }

        


    }
}
