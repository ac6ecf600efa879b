using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MellaTec
{
    /// <summary>
    /// Shows a report's HTML. It is also the page's window.external, so the specification's marka
    /// links reach ViewElement.
    /// </summary>
    [ComVisible(true)]
    public partial class ViewReportHTML : UserControl
    {
        public ViewReportHTML()
        {
            InitializeComponent();
            webBrowser.ObjectForScripting = this;
        }

        public void View(string html)
        {
            webBrowser.DocumentText = html;
        }

        /// <summary>
        /// Opens the HTML in a window of its own, not modal.
        /// </summary>
        public static void frmShow(string html)
        {
            ViewReportHTML view = new ViewReportHTML();
            view.Dock = DockStyle.Fill;

            Form frm = new Form();
            frm.Text = "Отчет";
            frm.Width = 800;
            frm.Height = 600;
            frm.Controls.Add(view);

            view.View(html);
            frm.Show();
        }

        /// <summary>
        /// Called from the page: shows the info of the project's element with this marka, if any.
        /// </summary>
        public void ViewElement(string marka)
        {
            DBElem el = Project.CUR_PROJECT.findElemByMarka(marka);
            if (el != null)
                frmShow(el.getTextInfo());
        }
    }
}
