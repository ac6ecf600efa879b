/*
 * Main window logic that keeps one current project, lets the user create, open, save or close it,
 * and shows its specification as HTML in two tabs. Every path that replaces the project (new, open
 * dialog, recent-list double-click) and the form closing first runs the same save prompt. The
 * replacement project is then built over the shared paths editor, its change event is wired to the
 * tab refresher, and the refresher is called once by hand. The equipment database is warmed on a
 * background thread at start-up, and several toolbar, panel and menu items share the same click
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace MellaTec
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The project being edited; each new or opened project replaces this reference and is
        /// built over pathsEditor1.
        /// </summary>
        private Project project = null;

        /// <summary>
        /// The recent-projects list is filled after InitializeComponent because the list box must
        /// exist by then. The change subscription here is on the static Project.CUR_PROJECT, while
        /// later projects subscribe on their own instance.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            loadLastProjectsList();
            project = new Project(pathsEditor1);

            CachingBase(); //Кеширование базы в отдельном потоке
            Project.CUR_PROJECT.ChangedEvent += CUR_PROJECT_ChangedEvent;
        }

        /// <summary>
        /// Renders only the tab that is currently selected, so a hidden tab is rebuilt only once it
        /// is shown. It is also wired to the tab control's SelectedIndexChanged, and callers pass
        /// null sender and args when forcing a refresh.
        /// </summary>
        private void CUR_PROJECT_ChangedEvent(object sender, EventArgs e)
        {
            if (tabControls.SelectedTab == tabPageSpec)
            {
                SpecProject.View(project.HTMLSpecification);
            }
            if (tabControls.SelectedTab == tabPageSpecByPaths)
            {
                SpecProjectByPaths.View(project.HTMLSpecificationByPaths);
            }
        }

        /// <summary>
        /// DBViewer.Init runs off the UI thread so start-up is not held up. Marking the thread as
        /// background lets the process exit even if Init is still running.
        /// </summary>
        private void CachingBase() //Кеширование базы
        {
            DBViewer dbView = new DBViewer();

            ThreadStart ts = new ThreadStart(delegate() { dbView.Init(); });
            Thread thr = new Thread(ts) { IsBackground = true };
            thr.Start();

        }

        /// <summary>
        /// The items returned by LastProjects.getLast are added as they are; a double-click later
        /// treats each item's text as a file path.
        /// </summary>
        private void loadLastProjectsList()
        {
            ctrlLastProjects.Items.AddRange(LastProjects.getLast());
        }

        private void MMOpenDB_Click(object sender, EventArgs e)
        {
            DBViewer.frmOpen();
        }

        private void MMOpenHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(System.Windows.Forms.Application.StartupPath + "\\Help.doc");
            }
            catch (Exception ee)
            {
                // A failure to open the file is passed to ExceptionRegistrator.Add with a "manual
                // not found" message, which shows it and writes it to the log.
                ExceptionRegistrator.Add(ee, "Не найден файл с руководством", "");
            } 
        }

        /// <summary>
        /// Starts the system calculator by name; any failure to start it is ignored without a
        /// message.
        /// </summary>
        private void TBCalc_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process() { StartInfo = { FileName = "calc" }};
                proc.Start();
            }
            catch { }
        }

        /// <summary>
        /// Opens the database viewer and adds each element it raises through AddElement to the
        /// project as a main position.
        /// </summary>
        private void TBAddElem_Click(object sender, EventArgs e)
        {
            DBViewer dbview = DBViewer.frmOpen();
            dbview.AddElement += dbview_AddElement;
        }

        private void dbview_AddElement(object sender, DBElem el)
        {
            project.AddMainPosition(el);
        }

        private void MMClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MMAboutProgram_Click(object sender, EventArgs e)
        {
            FormAbout f = new FormAbout();
            f.ShowDialog();
        }

        /// <summary>
        /// Shared save prompt: Yes writes the project and stops if fpath is still empty afterwards,
        /// No discards the changes, and Cancel or closing the box stops. A project with no pending
        /// changes skips the prompt.
        /// </summary>
        private void MMNew_Click(object sender, EventArgs e)
        {
            if (project != null && project.changed)
            {
                DialogResult answer = MessageBox.Show("Сохранить открытый проект?", "Вопрос", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    project.Write();
                    if (project.fpath == "") return;
                }
                else if (answer == DialogResult.No)
                {

                }
                else
                {
                    return;
                }
            }
            // The settings window is opened on Project.Settings before the paths editor reloads,
            // and the visible tab is redrawn last.
            project = new Project(pathsEditor1);
            
            project.ChangedEvent += CUR_PROJECT_ChangedEvent;

            ProjectSettingsControl.frmOpen(Project.Settings);
            pathsEditor1.LoadPaths();
            CUR_PROJECT_ChangedEvent(null, null);
        }

        /// <summary>
        /// Passes the current project to MSOffice.ToWord.
        /// </summary>
        private void TBToExcel_Click(object sender, EventArgs e)
        {
            MSOffice.ToWord(project);
        }

        private int colData(Worksheet ExcelWorksheet, string template)
        {
            object missing = Missing.Value;
            Range range = ExcelWorksheet.Cells.Find(template, missing, Microsoft.Office.Interop.Excel.XlFindLookIn.xlValues,
                Microsoft.Office.Interop.Excel.XlLookAt.xlPart, Microsoft.Office.Interop.Excel.XlSearchOrder.xlByRows,
                XlSearchDirection.xlNext, false, missing, missing);

            return 0;
        }
               
        /// <summary>
        /// Writes the current project; no save prompt or dirty check is made here.
        /// </summary>
        private void TBSave_Click(object sender, EventArgs e)
        {
            project.Write();
        }

        private void TBOpen_Click(object sender, EventArgs e)
        {
            if (project != null && project.changed)
            {
                DialogResult answer = MessageBox.Show("Сохранить открытый проект?", "Вопрос", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    project.Write();
                    if (project.fpath == "") return;
                }
                else if (answer == DialogResult.No)
                {
                    
                }
                else
                {
                    return;
                }
            }

            // A cancelled file dialog keeps the current project.
            OpenFileDialog bDialog = new OpenFileDialog();
            // Only *.prj files are listed in the dialog.
            bDialog.Filter = "(*.prj)|*.prj";
            if (bDialog.ShowDialog() != DialogResult.OK)
                return;

            project = new Project(pathsEditor1);
            project.ChangedEvent += CUR_PROJECT_ChangedEvent;
            project.Read(bDialog.FileName);
            
            // Refreshes the visible spec tab for the project read.
            CUR_PROJECT_ChangedEvent(null, null);
        }

        private void TBAddPath_Click(object sender, EventArgs e)
        {
            ProjectPath Path = new ProjectPath();
            project.AddPath(Path);
        }

        private void pathsEditor1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same prompt as when replacing a project, but stopping means setting e.Cancel, which
        /// keeps the form open. Answering Yes and ending with an empty fpath also cancels the
        /// close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (project != null && project.changed)
            {
                DialogResult answer = MessageBox.Show("Сохранить открытый проект?", "Вопрос", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    project.Write();
                    if (project.fpath == "") e.Cancel = true;
                }
                else if (answer == DialogResult.No)
                {

                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shows the general specification in a separate HTML window; does nothing while no project
        /// exists.
        /// </summary>
        private void MMSpecHTML_Click(object sender, EventArgs e)
        {
            if (project == null) return;
            ViewReportHTML.frmShow(project.HTMLSpecification);
        }

        /// <summary>
        /// On a Selecting action, renders the page about to be shown rather than the one being
        /// left, so the view is already current when it appears.
        /// </summary>
        private void tabControls_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (project == null) return;
            if (e.Action == TabControlAction.Selecting)
            {
                if (e.TabPage == tabPageSpec)
                {
                    SpecProject.View(project.HTMLSpecification);
                }
                if (e.TabPage == tabPageSpecByPaths)
                {
                    SpecProjectByPaths.View(project.HTMLSpecificationByPaths);
                }
            }
        }

        /// <summary>
        /// The path is the selected item's text; a null or empty selection is ignored before any
        /// save prompt appears.
        /// </summary>
        private void ctrlLastProjects_DoubleClick(object sender, EventArgs e)
        {
            if (ctrlLastProjects.SelectedItem == null) return;
            string path = ctrlLastProjects.SelectedItem.ToString();
            if (path == "") return;

            if (project != null && project.changed)
            {
                DialogResult answer = MessageBox.Show("Сохранить открытый проект?", "Вопрос", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    project.Write();
                    if (project.fpath == "") return;
                }
                else if (answer == DialogResult.No)
                {

                }
                else
                {
                    return;
                }
            }
            project = new Project(pathsEditor1);
            project.ChangedEvent += CUR_PROJECT_ChangedEvent;

            project.Read(path);
            
            CUR_PROJECT_ChangedEvent(null, null);
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// This button, the panel's settings wizard item, the project wizard button and the menu
        /// item all open the same settings window on Project.Settings.
        /// </summary>
        private void ButPanProjectWeight_Click(object sender, EventArgs e)
        {
            ProjectSettingsControl.frmOpen(Project.Settings);
        }

        private void ButPanProjectSettings_Click(object sender, EventArgs e)
        {
            ProjectSettingsControl.frmOpen(Project.Settings);
        }

        private void MMProjectSettings_Click(object sender, EventArgs e)
        {
            ProjectSettingsControl.frmOpen(Project.Settings);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the user guide from the application base directory; unlike MMOpenHelp_Click, a
        /// failure here is silently ignored.
        /// </summary>
        private void buttonPanHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process() { StartInfo = { FileName = AppDomain.CurrentDomain.BaseDirectory + @"MELREZA Калькулятор. РП.doc" } };
                proc.Start();
            }
            catch { }
        }

        /// <summary>
        /// Opens the property window on the current project instance instead of on the static
        /// settings.
        /// </summary>
        private void buttonPanPropertyProject_Click(object sender, EventArgs e)
        {
            ProjectProperty.frmOpen(project);
        }

        /// <summary>
        /// Opens the vendor web page through the shell's default handler when the banner is
        /// clicked.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }
    }
}
