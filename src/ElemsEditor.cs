// TEMPORARY SKELETON - to be replaced
using System.Windows.Forms;
namespace MellaTec { public partial class ElemsEditor : Form { public ElemsEditor(ProjectGroup group) { } } }
