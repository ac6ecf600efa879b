// TEMPORARY SKELETON - to be replaced
using System.Windows.Forms;
namespace MellaTec { public partial class ViewReportHTML : UserControl { public void View(string html) { } public static void frmShow(string html) { } } }
