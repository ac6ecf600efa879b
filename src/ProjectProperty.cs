// TEMPORARY SKELETON - to be replaced
using System.Windows.Forms;
namespace MellaTec { public partial class ProjectProperty : Form { public static void frmOpen(Project project) { } } }
