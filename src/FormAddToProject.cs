/*
 * Lets the user pick an element in the embedded viewer: its AddElement event stores the element in
 * sel_el and enables the Add button, and closing only hides the form, so the choice can still be
 * read afterwards.
 */
using System;
using System.Windows.Forms;

namespace MellaTec
{
    public partial class FormAddToProject : Form
    {
        /// <summary>
        /// Stays null until the viewer raises AddElement at least once.
        /// </summary>
        public DBElem sel_el = null;

        public FormAddToProject()
        {
            InitializeComponent();
            dbView.Init();
            dbView.AddElement += new DBViewer.EventAddElem(dbView_AddElement);
        }

        private void dbView_AddElement(object sender, DBElem el)
        {
            sel_el = el;
            buttonAdd.Enabled = true;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormAddToProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
