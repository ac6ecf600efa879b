using System;
using System.Windows.Forms;

namespace MellaTec
{
    public partial class ElemsEditor : Form
    {
        private ProjectGroup group = null;

        public ElemsEditor(ProjectGroup group)
        {
            InitializeComponent();
            // Under Mono the first edit of a combo cell creates the form's BindingContext, and the
            // grid then rebinds and ends that edit with an empty value; made here, it is there
            // before any edit.
            BindingContext = new BindingContext();
            this.group = group;
            LoadElems();
        }

        /// <summary>
        /// Each row keeps its part in Tag.
        /// </summary>
        private void LoadElems()
        {
            gridElems.Rows.Clear();
            foreach (DBElem el in group.Elems)
            {
                DataGridViewRow row = gridElems.Rows[gridElems.Rows.Add()];
                row.Tag = el;
                row.Cells["ceName"].Value = el.baseName;
                row.Cells["ceMarka"].Value = el.getData("SpecDescription");
                row.Cells["ceCount"].Value = el.Count.ToString();
                row.Cells["ceCalcCounts"].Value = el.CalcCountsString;
                row.Cells["ceType"].Value = el.Type.ToString();
            }
            labelSumInfo.Text = group.getSumInfo();
        }

        /// <summary>
        /// Marking the project changed makes the main window rebuild its spec tabs.
        /// </summary>
        private void SetChanged()
        {
            group.changed = true;
            Project.CUR_PROJECT.changed = true;
            labelSumInfo.Text = group.getSumInfo();
        }

        private void gridElems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = gridElems.Rows[e.RowIndex];
            DBElem el = (DBElem)row.Tag;
            if (gridElems.Columns[e.ColumnIndex].Name == "ceCount")
            {
                try
                {
                    el.Count = int.Parse(row.Cells["ceCount"].Value.ToString());
                }
                catch
                {
                }
                // A value that does not parse is replaced by the count the part keeps.
                row.Cells["ceCount"].Value = el.Count.ToString();
            }
            if (gridElems.Columns[e.ColumnIndex].Name == "ceCalcCounts")
                el.CalcCountsString = row.Cells["ceCalcCounts"].Value.ToString();
            SetChanged();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The form hides itself instead of closing. Under Mono a dialog that hides itself
            // leaves every other window disabled, so it is shown non-modal and its pick is taken
            // when it hides.
            FormAddToProject frm = new FormAddToProject();
            frm.VisibleChanged += new EventHandler(frmAdd_VisibleChanged);
            frm.Show();
        }

        private void frmAdd_VisibleChanged(object sender, EventArgs e)
        {
            FormAddToProject frm = (FormAddToProject)sender;
            // Hiding the form without picking an element leaves sel_el null.
            if (frm.Visible || frm.sel_el == null)
                return;
            group.AddUserElem(frm.sel_el);
            LoadElems();
            SetChanged();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (gridElems.CurrentRow == null)
                return;
            group.Elems.Remove((DBElem)gridElems.CurrentRow.Tag);
            gridElems.Rows.Remove(gridElems.CurrentRow);
            SetChanged();
        }
    }
}
