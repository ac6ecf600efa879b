/*
 * A dialog that copies six text fields of a Project into its text boxes when it is built, and
 * writes them back only when OK is pressed. OK then marks the project changed and closes. Cancel,
 * Esc (the form's CancelButton) and closing the window by its frame leave the project as it was.
 */
using System;
using System.Windows.Forms;

namespace MellaTec
{
    public partial class ProjectProperty : Form
    {
        private Project project = null;

        public ProjectProperty(Project p)
        {
            InitializeComponent();
            project = p;
            ctrlName.Text = project.ProjectName;
            ctrlDate.Text = project.ProjectDate;
            ctrlShifr.Text = project.ProjectShifr;
            ctrlFaceMaker.Text = project.ProjectFaceMaker;
            ctrlFaceCheck.Text = project.ProjectFaceCheck;
            ctrlFaceComment.Text = project.ProjectFaceComment;
        }

        /// <summary>
        /// Shows the properties of the project in a modal window and blocks until it closes.
        /// </summary>
        public static void frmOpen(Project p)
        {
            // ShowDialog blocks until the window closes, and it does not dispose a form, so
            // Dispose is called here once the dialog returns.
            ProjectProperty frm = new ProjectProperty(p);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            project.ProjectName = ctrlName.Text;
            project.ProjectDate = ctrlDate.Text;
            project.ProjectShifr = ctrlShifr.Text;
            project.ProjectFaceMaker = ctrlFaceMaker.Text;
            project.ProjectFaceCheck = ctrlFaceCheck.Text;
            project.ProjectFaceComment = ctrlFaceComment.Text;
            // This is set even when no field was edited, so pressing OK alone marks the project as
            // changed.
            project.changed = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
