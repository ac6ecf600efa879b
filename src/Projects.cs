/*
 * Holds the open project: its title fields, a list of top-level elements and a list of paths,
 * together with static current-project and settings objects that the constructor points at the new
 * instance. Read fills this state from a .prj XML file and refreshes the paths editor; Write
 * clears the kept XDocument and rebuilds it from the current state before saving. getSpec adds up
 * element counts and weights over all paths and their holders, and the HTML properties render that
 * result or each path's own rows as tables. changed combines the project's own flag with the flags
 * of its paths.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MellaTec
{
    public class Project
    {
        /// <summary>
        /// Static current project; each new Project replaces it in its constructor.
        /// </summary>
        public static Project CUR_PROJECT = null;
        public static ProjectSettings Settings = new ProjectSettings(new ProjectGroup());
        /// <summary>
        /// Reading reports true when any path has changed even if the own flag was reset; writing
        /// true raises ChangedEvent, writing false raises nothing.
        /// </summary>
        public bool changed
        {
            set
            {
                Fchanged = value;
                if (value == true)
                    ChangedEvent(null, null);
            }
            get
            {
                if (Paths.Exists(p => p.changed == true))
                    return true;
                return Fchanged;
            }
        }
        /// <summary>
        /// Starts with an empty handler so the setter can raise it without a null check.
        /// </summary>
        public event EventHandler ChangedEvent = (Object c, EventArgs d) => { };
        bool Fchanged = false;
        public string ProjectName = "";
        public string ProjectDate = "";
        public string ProjectShifr = "";
        public string ProjectFaceMaker = "";
        public string ProjectFaceCheck = "";
        public string ProjectFaceComment = "";
        PathsEditor editorPaths = null;
        Label sumOut = null;

        /// <summary>
        /// Each read advances the counter and returns the new value, so with pLastId at 1 the first
        /// read gives 2; writing only ever raises it, so an id loaded from a file cannot lower it.
        /// </summary>
        public static int LastId
        {
            get
            {
                return ++pLastId;
            }
            set
            {
                if (value > pLastId)
                    pLastId = value;
            }
        }
        static int pLastId = 1;

        public string fpath = "";
        XDocument xdoc = null;
        List<DBElem> mainElems = new List<DBElem>();
        public List<ProjectPath> Paths = new List<ProjectPath>();
        /// <summary>
        /// The editor is required: the constructor links it back to this project and takes its sum
        /// label.
        /// </summary>
        public Project(PathsEditor editor)
        {
            CUR_PROJECT = this;
            Settings.parentProject = this;
            editorPaths = editor;
            editorPaths.project = this;
            sumOut = editorPaths.labelSumInfo;
            xdoc = new XDocument();
            xdoc.Add(new XElement("project"));
        }

        /// <summary>
        /// Converts the kept XDocument, which reflects the last Read or Write, not unsaved field
        /// values.
        /// </summary>
        public System.Xml.XmlDocument getXmlDocument()
        {
            System.Xml.XmlDocument doc = new XmlDocument();
            doc.Load(xdoc.CreateReader());
            return doc;
        }
        /// <summary>
        /// Entries are appended to mainElems and Paths without clearing them first. If the file has
        /// no Elements or no Paths element, the method returns early, before the file is added to
        /// the recent list and before the view is refreshed.
        /// </summary>
        public void Read(string path)
        {
            // Resets the id counter so ids written to the file while reading can raise it again
            // from a low value.
            pLastId = 1;
            fpath = path;
            xdoc = XDocument.Load(fpath);

            // The six title attributes share one try, so the first missing one leaves it and all
            // later ones at their previous values.
            try
            {
                ProjectName = xdoc.Root.Attribute("ProjectName").Value;
                ProjectDate = xdoc.Root.Attribute("ProjectDate").Value;
                ProjectShifr = xdoc.Root.Attribute("ProjectShifr").Value;
                ProjectFaceMaker = xdoc.Root.Attribute("ProjectFaceMaker").Value;
                ProjectFaceCheck = xdoc.Root.Attribute("ProjectFaceCheck").Value;
                ProjectFaceComment = xdoc.Root.Attribute("ProjectFaceComment").Value;
            }
            catch
            {}
            //Settings
            Settings.Read(xdoc.Root.Element("Settings"));
            XElement elems = xdoc.Root.Element("Elements");
            if (elems == null)
                return;
            foreach (XElement el in elems.Elements("Elem"))
            {
                DBElem elem = new DBElem();

                elem.Read(el);
                mainElems.Add(elem);
            }
            XElement paths = xdoc.Root.Element("Paths");
            if (paths == null)
                return;
            foreach (XElement el in paths.Elements("Path"))
            {
                ProjectPath elem = new ProjectPath();
                elem.Read(el);
                Paths.Add(elem);
            }
            LastProjects.addLast(fpath);
            refreshView();
        }

        /// <summary>
        /// Without a file path the user is asked for one; if the dialog is cancelled, nothing is
        /// saved and changed stays as it was.
        /// </summary>
        public void Write()
        {
            if (fpath == "")
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "(*.prj)|*.prj";
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    fpath = sfd.FileName;
            }
            if (fpath == "") return;
            LastProjects.addLast(fpath);
            // All existing children and attributes are removed, so the saved file holds only what
            // is rebuilt below, in this order: title attributes, Settings, Paths, Elements.
            xdoc.Root.Nodes().Remove();
            xdoc.Root.Attributes().Remove();
            xdoc.Root.Add(new XAttribute("ProjectName", ProjectName),
                new XAttribute("ProjectDate", ProjectDate),
                new XAttribute("ProjectShifr", ProjectShifr),
                new XAttribute("ProjectFaceComment", ProjectFaceComment),
                new XAttribute("ProjectFaceMaker", ProjectFaceMaker),
                new XAttribute("ProjectFaceCheck", ProjectFaceCheck));
            Settings.Write(xdoc.Root);
            writePaths();
            writeObjects();
            xdoc.Save(fpath);
            // Clears only the project's own flag; changed still reads true while any path reports
            // a change.
            changed = false;
        }

        /// <summary>
        /// Replaces any Paths element with an empty one and lets each path write itself into it.
        /// </summary>
        private void writePaths()
        {
            XElement root = xdoc.Root;
            XElement paths = root.Element("Paths");
            if (paths != null)
                paths.Remove();
            root.Add(new XElement("Paths"));
            paths = root.Element("Paths");
            foreach (ProjectPath path in Paths)
            {
                path.Write(paths);
            }
        }
        /// <summary>
        /// Same rebuild as writePaths, for the top-level elements.
        /// </summary>
        private void writeObjects()
        {
            XElement root = xdoc.Root;
            XElement objects = root.Element("Elements");
            if (objects != null)
                objects.Remove();
            root.Add(new XElement("Elements"));
            objects = root.Element("Elements");
            foreach (DBElem el in mainElems)
            {
                el.Write(objects);
            }
        }
        /// <summary>
        /// Unlike AddMainPosition, this neither refreshes the editor nor marks the project changed.
        /// </summary>
        public void AddPath(ProjectPath p)
        {
            Paths.Add(p);
        }
        public void AddMainPosition(DBElem el)
        {
            mainElems.Add(el);
            refreshView();
        }
        private void refreshView()
        {
            editorPaths.LoadPaths();
        }

        /// <summary>
        /// Sums only the top-level elements, not those inside paths; an element whose Mass does not
        /// parse adds no weight.
        /// </summary>
        public string getSumInfo()
        {
            double w = 0;
            foreach (DBElem el in mainElems)
            {
                try
                {
                    w += double.Parse(el.getData("Mass")) * el.Count;
                }
                catch
                { }
            }
            return string.Format("Всего позиций: {0}, Общий вес: {1}", mainElems.Count.ToString(), w.ToString());
        }

        /// <summary>
        /// спецификация проекта 
        /// </summary>
        /// <returns>спецификация проекта: элемент = кол-во</returns>
        public Dictionary<string, SumSpec> getSpec()
        {
            // Rows are keyed by baseName, so elements with the same name from different paths
            // merge, and the last one seen sets the mark and article values.
            Dictionary<string, SumSpec> spec = new Dictionary<string, SumSpec>();

            foreach (ProjectPath p in Paths)
            {
                foreach (DBElem e in p.Elems)
                {
                    // Quantity multiplier from the element's rule: 1 for One, the path length
                    // divided by the element length and rounded up, the path's tray count, or the
                    // path length rounded up. Example: Count 2, per-segment rule, a path with 5
                    // trays adds 10 pieces.
                    int colk = 1;
                    if (e.CalcCounts == DBElem.TypeCounts.ByLengthPath)
                        colk = (int)Math.Ceiling(p.Length / e.Length);
                    if (e.CalcCounts == DBElem.TypeCounts.BySegmentsCanal)
                        colk = p.getCountCanals();
                    if (e.CalcCounts == DBElem.TypeCounts.ByMeter)
                        colk = (int)Math.Ceiling(p.Length);
                    var elname = e.baseName;
                    if (!spec.ContainsKey(elname))
                        spec.Add(elname, new SumSpec());
                    spec[elname].Count += e.Count * colk;
                    spec[elname].Weight += e.Weight() * colk;
                    spec[elname].name = e.baseName;
                    spec[elname].marka = e.getData("SpecDescription");
                    spec[elname].artikul = e.getData("Code");
                }
                // Holder elements ignore their quantity rule and are multiplied by the path's
                // holder count instead.
                if (p.Settings != null && p.Settings.Holder != null)
                {
                    foreach (DBElem e in p.Settings.Holder.Elems)
                    {
                        var elname = e.baseName;
                        if (!spec.ContainsKey(elname))
                            spec.Add(elname, new SumSpec());
                        spec[elname].Count += e.Count * p.HolderCount;
                        spec[elname].Weight += e.Weight() * p.HolderCount;
                        spec[elname].name = e.baseName;
                        spec[elname].marka = e.getData("SpecDescription");
                        spec[elname].artikul = e.getData("Code");
                    }
                }
            }
            return spec;

        }

        /// <summary>
        /// HTML версия спецификации, вторая таблица уже вложенная
        /// </summary>
        public string HTMLSpecificationByPaths
        {
            get
            {
                // Header row, then each path appends its own rows inside the same table.
                string txt = "<b>Спецификация проекта по участкам:<br>";
                txt += "<table border='1' cellspacing='0' width='100%'>";
                txt += "<tr style='font-weight:bold'><td><b>Участок</td><td><b>Описание</td><td><b>№</td><td><b>Наименование</td><td><b>Марка</td><td><b>Артикул</td><td><b>Количество (штук)</td><td><b>Вес (кг)</td></tr>";
                foreach (ProjectPath p in Paths)
                {
                    txt += p.HTMLSpecification;
                }
                txt += "</table>";
                return txt;

            }
        }
        /// <summary>
        /// HTML версия спецификации
        /// </summary>
        public string HTMLSpecification
        {
            get
            {
                // Rows come out in the dictionary's enumeration order and are numbered from 1,
                // followed by a bold totals row.
                Dictionary<string, SumSpec> spec = getSpec();//таблица отображения спецификации
                string txt = "<b>Спецификация проекта:<br>";
                txt += "<table border='1' cellspacing='0' width='100%'>";
                txt += "<tr style='font-weight:bold'><td><b>№</td><td><b>Наименование</td><td><b>Марка</td><td><b>Артикул</td><td><b>Количество (штук)</td><td><b>Вес (кг)</td></tr>";
                int num = 1;
                double weight = 0;
                int count = 0;
                foreach (string key in spec.Keys)
                {
                    // The mark cell is a link whose click calls ViewElement in the host with the
                    // mark as a JavaScript string; placeholders {4} and {5} fill the mark and
                    // article, {2} and {3} the count and weight.
                    txt += string.Format("<tr><td>{0}</td><td>{1}</td><td><a onclick='window.external.ViewElement(&quot{6}&quot)'>  {4} </a></td><td>{5}</td><td>{2}</td><td>{3}</td></tr>", num++, WebUtility.HtmlEncode(key), spec[key].Count.ToString(), spec[key].Weight.ToString("N"), WebUtility.HtmlEncode(spec[key].marka), WebUtility.HtmlEncode(spec[key].artikul), scriptArgument(spec[key].marka));
                    weight += spec[key].Weight;
                    count += spec[key].Count;
                }
                // Totals are sums of the rows above; weight uses the "N" format of the current
                // culture.
                txt += string.Format("<tr style='font-weight:bold'><td><b>{0}</td><td></td><td></td><td><b>{1}</td><td><b>{2}</td><td><b>{3}</td></tr>", "-", "Итого:", count.ToString(), weight.ToString("N"));
                txt += "</table>";
                return txt;

            }
        }

        /// <summary>
        /// Makes a value fit inside a JavaScript string literal that sits in an HTML attribute.
        /// </summary>
        private static string scriptArgument(string value)
        {
            // Backslashes are escaped first so the backslashes added for quotes and line breaks
            // are not doubled. Example: a"b becomes a\"b.
            string js = (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
            // The JavaScript-escaped text is then HTML-encoded, so a\"b ends as a\&quot;b inside
            // the attribute.
            return WebUtility.HtmlEncode(js).Replace("'", "&#39;");
        }
        

        /// <summary>
        /// Returns the first element in path order, searching each path's own elements before its
        /// holder, whose SpecDescription equals the mark; null when none matches.
        /// </summary>
        public DBElem findElemByMarka(string marka)
        {
            foreach (ProjectPath p in Paths)
            {
                foreach (DBElem e in p.Elems)
                {
                    var elname = e.getData("SpecDescription");
                    if (elname == marka)
                        return e;
                }
                if (p.Settings != null && p.Settings.Holder != null)
                {
                    foreach (DBElem e in p.Settings.Holder.Elems)
                    {
                        var elname = e.getData("SpecDescription");
                        if (elname == marka)
                            return e;
                    }
                }
            }
            return null;
        }


        public double AllCount
        {
            get
            {
                return 0;
            }
        }
        public double AllWeight
        {
            get
            {
                return 0;
            }
        }
        public double AllSum
        {
            get
            {
                return 0;
            }
        }
    }
    /// <summary>
    /// One specification row; Count and Weight are totals over every element merged under the same
    /// name.
    /// </summary>
    public class SumSpec
    {
        public string marka = "";
        public string name = "";
        public string artikul = "";
        public int Count = 0;
        public double Weight = 0;
    }
}
