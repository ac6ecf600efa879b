using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace MellaTec
{
    /// <summary>
    /// The catalog browser: a tree of the tables listed in settings.xml, grouped level by level,
    /// the selected element's info and picture, and adding an element.
    /// </summary>
    public partial class DBViewer : UserControl
    {
        public delegate void EventAddElem(object sender, DBElem el);

        /// <summary>
        /// Starts with an empty handler, so raising it never meets a null delegate.
        /// </summary>
        public event EventAddElem AddElement = (object sender, DBElem el) => { };

        /// <summary>
        /// The catalog is read from the database once per process: the tree's contents, and the
        /// loaded elements of the tables that settings.xml lists. Every viewer and FindDBElem reuse
        /// it; a caller that comes while it is being read waits for the whole of it. Once set, the
        /// cache is only read, and its elements are all loaded.
        /// </summary>
        private static readonly object cacheLock = new object();
        private static TreeNode cacheTree = null;
        private static List<DBElem> cacheElems = null;

        public DBViewer()
        {
            InitializeComponent();
            search.tree = tree;
        }

        /// <summary>
        /// Fills the tree from the cache, reading the catalog first if no one has. It touches only
        /// this viewer's tree, so it may run on a worker thread while the viewer has no window.
        /// </summary>
        public void Init()
        {
            LoadCache();
            tree.Nodes.Clear();
            tree.Nodes.Add((TreeNode)cacheTree.Clone());
        }

        /// <summary>
        /// Opens the catalog in a window of its own, not modal, and returns its viewer.
        /// </summary>
        public static DBViewer frmOpen()
        {
            DBViewer view = new DBViewer();
            view.Init();
            view.Dock = DockStyle.Fill;

            Form frm = new Form();
            frm.Text = "Каталог оборудования";
            frm.Width = 800;
            frm.Height = 600;
            frm.Controls.Add(view);
            frm.Show();
            return view;
        }

        /// <summary>
        /// A new element for each catalog element that fits the settings.
        /// </summary>
        public List<DBElem> FindDBElem(ProjectSettings settings)
        {
            List<DBElem> res = new List<DBElem>();
            LoadCache();
            foreach (DBElem el in cacheElems)
                if (el.CompareWithSettings(settings))
                    res.Add(el.Copy());
            return res;
        }

        private static void LoadCache()
        {
            lock (cacheLock)
            {
                if (cacheTree != null)
                    return;

                TreeNode root = new TreeNode("Каталог");
                foreach (XmlElement node in Settings.getTree().SelectNodes("node"))
                {
                    DBObject obj = new DBObject();
                    obj.tableName = node.GetAttribute("tableName");
                    obj.XmlEl = node;
                    obj.Name = node.GetAttribute("name");
                    AddLevel(root.Nodes.Add(obj.Name), obj);
                }

                List<DBElem> elems = new List<DBElem>();
                foreach (string table in Settings.getTablesLoadedNames())
                {
                    DBObject obj = new DBObject();
                    obj.tableName = table;
                    DataTable rows = DB.getTableOut(obj.getQuery());
                    if (rows == null)
                        continue;
                    foreach (DataRow row in rows.Rows)
                    {
                        DBElem el = NewElem(row["Id"].ToString(), obj);
                        el.loadFromBase();
                        elems.Add(el);
                    }
                }

                cacheElems = elems;
                cacheTree = root;
            }
        }

        /// <summary>
        /// Below a table's node come the values of its groups in turn (settings.xml group@field),
        /// and under the last group its elements.
        /// </summary>
        private static void AddLevel(TreeNode parent, DBObject obj)
        {
            XmlNodeList groups = obj.XmlEl.SelectNodes("group");
            if (obj.level == groups.Count)
            {
                foreach (KeyValuePair<string, string> nameId in DB.getPairs(obj.getQueryListNamesElems()))
                    parent.Nodes.Add(nameId.Key).Tag = NewElem(nameId.Value, obj);
                return;
            }

            DBObject levelObj = obj.Clone();
            levelObj.addGroup(((XmlElement)groups[obj.level]).GetAttribute("field"), "");
            foreach (string val in DB.getPairs(levelObj.getQueryListNames()).Keys)
            {
                DBObject child = levelObj.Clone();
                child.changeVal(obj.level, val);
                child.level = obj.level + 1;
                AddLevel(parent.Nodes.Add(val), child);
            }
        }

        private static DBElem NewElem(string id, DBObject obj)
        {
            DBElem el = new DBElem();
            el.Id = id;
            el.CopyFrom(obj);
            el.setElType(obj.tableName);
            return el;
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DBElem el = e.Node.Tag as DBElem;
            if (el == null)
                return;
            info.View(el.getTextInfo());
            picture.Image = el.getImage();
        }

        private void tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            AddSelected();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddSelected();
        }

        private void AddSelected()
        {
            DBElem sel = tree.SelectedNode == null ? null : tree.SelectedNode.Tag as DBElem;
            if (sel == null)
                return;
            DBElem el = sel.Copy();
            el.loadFromBase();
            AddElement(this, el);
        }
    }
}
