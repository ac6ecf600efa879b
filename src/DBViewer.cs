// TEMPORARY SKELETON - to be replaced
using System.Collections.Generic;
using System.Windows.Forms;
namespace MellaTec { public partial class DBViewer : UserControl {
 public delegate void EventAddElem(object sender, DBElem el);
 public event EventAddElem AddElement;
 public void Init() { }
 public static DBViewer frmOpen() { return null; }
 public List<DBElem> FindDBElem(ProjectSettings settings) { return new List<DBElem>(); } } }
