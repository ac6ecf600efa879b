// TEMPORARY SKELETON - to be replaced
using System.Windows.Forms;
namespace MellaTec { public partial class FormAbout : Form { } }
