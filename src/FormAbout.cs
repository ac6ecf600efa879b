/*
 * Shows an about dialog whose name and version labels are split from the open main window's title;
 * OK closes it.
 */
using System;
using System.Windows.Forms;

namespace MellaTec
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            // The main window's title is "<name> <version>": the last word is the version.
            foreach (Form f in Application.OpenForms)
            {
                if (f is MainForm)
                {
                    string title = f.Text;
                    int c = title.LastIndexOf(" ");
                    labelName.Text = title.Substring(0, c);
                    // For a title "Tool 2.1", c is 4, giving the name "Tool" and the label "Версия
                    // 2.1".
                    labelVersion.Text = "Версия " + title.Substring(c + 1);
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
