/*
 * Project pieces are lists of database elements. A plain group copies itself, totals mass and
 * count, and writes its elements to XML. A path adds a length, a kind (straight section or
 * connector), its own copy of the settings and a holder count. Setting Length or Type calls
 * Rebuild, which refills the auto-added elements from DBViewer using Settings. getSpec merges path
 * and holder elements by base name, and HTMLSpecification renders that as table rows. Write and
 * Read use the same "Path" element layout, and Read needs Settings to be set before it runs.
 */
namespace MellaTec {
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using System.Xml.Linq;

    public class ProjectGroup {
        public List<DBElem> Elems = new List<DBElem>();
        public bool changed = false;
        public string Name = "";
        public string TypeName = "";

        /// <summary>
        /// Each element is copied with its own Copy, so changes to the copy's elements do not reach
        /// this group's list.
        /// </summary>
        public ProjectGroup Copy() {
            ProjectGroup res = new ProjectGroup();
            res.changed = changed;
            res.Name = Name;
            res.TypeName = TypeName;
            foreach (var it in Elems)
                res.Elems.Add(it.Copy());
            return res;
        }

        /// <summary>
        /// Marking the element as user lets it survive Rebuild, which removes only auto elements.
        /// </summary>
        public void AddUserElem(DBElem elem) {
            elem.Type = DBElem.TypeAdd.user;
            Elems.Add(elem);
            changed = true;
        }

        /// <summary>
        /// An element whose Mass does not parse throws before its count is added, so it adds
        /// neither weight nor count. Example: Mass "2.5" with Count 4, plus one element with an
        /// empty Mass, gives 4 pieces and 10 kg.
        /// </summary>
        public string getSumInfo() {
            double sumMas = 0;
            int cntDeteils = 0;
            foreach (DBElem it in Elems) {
                try {
                    sumMas += double.Parse(it.getData("Mass")) * it.Count;
                    cntDeteils += it.Count;
                } catch { }
            }
            return $"Всего позиций: {cntDeteils.ToString()} шт., Общий вес: {sumMas.ToString("N")} кг";
        }

        public void writeObjects(XElement path) {
            foreach (var tmp in Elems) {
                tmp.Write(path);
            }
        }
    }

    public class ProjectPath : ProjectGroup {
        public enum TypePath {
            Line, Angle
        }

        /// <summary>
        /// Copy and Read assign this field directly, so they skip the Rebuild that the Length
        /// setter runs.
        /// </summary>
        protected double pLength = 1;
        public int HolderCount = 0;
        public int Id = 0;
        public string name = "";
        TypePath pType = TypePath.Line;
        public ProjectSettings Settings = null;

        /// <summary>
        /// Id comes from Project.LastId, and Read later moves LastId to the stored Id.
        /// </summary>
        public ProjectPath() {
            Id = Project.LastId;
            if (Project.Settings != null)
                Settings = Project.Settings.Copy();
        }

        /// <summary>
        /// Rebuild is not called, so the copied element list stays as it is. Id comes from the
        /// constructor, and HolderCount keeps its starting value of 0.
        /// </summary>
        public new ProjectPath Copy() {
            ProjectPath res = new ProjectPath();
            res.pLength = pLength;
            res.changed = changed;
            foreach (var it in Elems)
                res.Elems.Add(it.Copy());
            res.pType = pType;
            res.name = name;
            if (Settings != null)
                res.Settings = Settings.Copy();
            return res;
        }

        /// <summary>
        /// getTypeName only sets pType and does not rebuild. A connector built this way keeps
        /// Settings null.
        /// </summary>
        public ProjectPath(string type) {
            Id = Project.LastId;
            getTypeName = type;
            if (Type == TypePath.Line)
                Settings = Project.Settings.Copy();
        }

        public double Length {
            get => pLength;
            set {
                pLength = value;
                Rebuild();
            }
        }

        /// <summary>
        /// The first canal element decides the result. Example: Length 10 and canal length 3 give
        /// Ceiling(3.33) = 4. With no canal the result is 1.
        /// </summary>
        public int getCountCanals() {
            foreach (DBElem it in Elems) {
                if (it.ElType == DBElem.TypeElem.Canal)
                    return (int)System.Math.Ceiling(Length / it.Length);
            }
            return 1;
        }

        /// <summary>
        /// Each element's Count is multiplied by a factor that depends on CalcCounts. ByLengthPath
        /// uses Ceiling(Length / element length), BySegmentsCanal uses the canal count, and ByMeter
        /// uses Ceiling(Length), so 7.5 m gives 8. Any other value uses 1. Entries with the same
        /// base name add their counts and weights, and the last entry sets name, marka and artikul.
        /// </summary>
        public Dictionary<string, SumSpec> getSpec() {
            Dictionary<string, SumSpec> res = new Dictionary<string, SumSpec>();
            //Добавление элементов
            foreach (DBElem it in Elems) {
                int cnts = 1;
                if (it.CalcCounts == DBElem.TypeCounts.ByLengthPath)
                    cnts = (int)System.Math.Ceiling(Length / it.Length);
                if (it.CalcCounts == DBElem.TypeCounts.BySegmentsCanal)
                    cnts = getCountCanals();
                if (it.CalcCounts == DBElem.TypeCounts.ByMeter)
                    cnts = (int)System.Math.Ceiling(Length);
                string descr = it.baseName;
                if (!res.ContainsKey(descr))
                    res.Add(descr, new SumSpec());
                res[descr].Count += it.Count * cnts;
                res[descr].Weight += it.Weight() * cnts;
                res[descr].name = it.baseName;
                res[descr].marka = it.getData("SpecDescription");
                res[descr].artikul = it.getData("Code");
            }
            //Добавление креплений
            if (Settings != null && Settings.Holder != null)
                foreach (DBElem it in Settings.Holder.Elems) {
                    // Holder parts are multiplied by HolderCount, the number of holders that
                    // Rebuild computed or Read loaded.
                    string descr = it.baseName;
                    if (!res.ContainsKey(descr))
                        res.Add(descr, new SumSpec());
                    res[descr].Count += it.Count * HolderCount;
                    res[descr].Weight += it.Weight() * HolderCount;
                    res[descr].name = it.baseName;
                    res[descr].marka = it.getData("SpecDescription");
                    res[descr].artikul = it.getData("Code");
                }

            return res;
        }

        /// <summary>
        /// The element rows are built first so the totals are known. The two summary cells then
        /// span spec.Count + 1 rows.
        /// </summary>
        public string HTMLSpecification {
            get {
                Dictionary<string, SumSpec> spec = getSpec();
                int cnt = 1;
                double wes = 0;
                int cntDeteil = 0;
                string tmp = "";
                foreach (var it in spec.Keys) {
                    // marka is escaped for JavaScript first and HTML-encoded second, because it
                    // sits in a JS string inside an HTML attribute delimited by &quot entities.
                    tmp += $"<tr>"
                            + $"<td>{cnt++}</td><td>{HtmlText(it)}</td><td><a onclick='window.external.ViewElement(&quot{HtmlText(JsStringContent(spec[it].marka))}&quot)'>  {HtmlText(spec[it].marka)} </a>  </td><td>{HtmlText(spec[it].artikul)}</td><td>{spec[it].Count.ToString()}</td>"
                            + $"<td>{spec[it].Weight.ToString("N")}</td>"
                            + "</tr>";
                    wes += spec[it].Weight;
                    cntDeteil += spec[it].Count;
                }
                string res = "<tr>";
                res += $"<td rowspan='{(spec.Count + 1).ToString()}'>{HtmlText(name)}</td>";
                res += $"<td rowspan='{(spec.Count + 1).ToString()}'>";
                res += $"Длина: {Length.ToString("N")}м<br>";
                res += $"Кол-во опор: {HolderCount.ToString()}шт<br>";
                res += $"Кол-во деталей: {cntDeteil.ToString()}шт<br>";
                res += $"Общий вес: {wes.ToString("N")}кг<br>";
                res += $"</td>";
                res += tmp;
                res += "</tr>";
                return res;
            }
        }

        private static string HtmlText(object value) {
            return WebUtility.HtmlEncode(System.Convert.ToString(value));
        }

        private static string JsStringContent(object value) {
            string s = System.Convert.ToString(value) ?? "";
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s) {
                if (c < 0x20 || c == '"' || c == '\'' || c == '\\' || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public void Rebuild() {
            // User elements and elements loaded by Read that keep a non-auto type survive here. A
            // connector stops right after this removal.
            Elems.RemoveAll(it => it.Type == DBElem.TypeAdd.auto);

            if (Type == TypePath.Angle) return;
            if (Settings != null) {
                // Holders sit at each step plus one at the end. Example: length 10 with step 3
                // gives Ceiling(3.33) + 1 = 5. With Settings null, HolderCount keeps its old
                // value.
                HolderCount = (int)System.Math.Ceiling(pLength / Settings.StepHolders) + 1;
            } //считаем кол-во креплений на участке
            DBViewer db = new DBViewer();
            List<DBElem> findElemts = db.FindDBElem(Settings);
            foreach (DBElem it in findElemts) {
                it.Type = DBElem.TypeAdd.auto;
                // An element whose unit length is not 1 is counted once per length segment of the
                // path, through getSpec.
                if (it.Length != 1) {
                    it.Count = 1;
                    it.CalcCounts = DBElem.TypeCounts.ByLengthPath;
                }
                // Partition counts are multiplied by the number of partitions in the settings.
                if (it.ElType == DBElem.TypeElem.Partition)
                    it.Count *= Settings.Partitions;
                Elems.Add(it);
            }

            changed = true;
        }

        /// <summary>
        /// Any text other than "Участок" selects Angle.
        /// </summary>
        public string getTypeName {
            get {
                if (pType == TypePath.Line) return "Участок"; else return "Соединитель";
            }
            set {
                if (value == "Участок") pType = TypePath.Line; else pType = TypePath.Angle;
            }
        }

        public TypePath Type {
            get {
                return pType;
            }
            // Changing the kind rebuilds the elements. Setting Angle leaves only non-auto
            // elements.
            set {
                pType = value;
                Rebuild();
            }
        }

        /// <summary>
        /// The order is: attributes, then settings attributes, then Elem children, then a Holder
        /// child. The Holder child is written only when pHolder is set, and Settings.Holder
        /// supplies its elements. changed is cleared once the path is added.
        /// </summary>
        public void Write(XElement elems) {
            XElement path = new XElement("Path", new XAttribute("Id", Id),
                new XAttribute("Name", name),
                new XAttribute("Type", getTypeName),
                new XAttribute("Length", Length),
                new XAttribute("HolderCount", HolderCount));
            //Запись настроек
            if (Settings != null)
                Settings.WriteAttr(path);
            writeObjects(path);

            if (Settings != null && Settings.pHolder != null) {
                XElement mainHolder = new XElement("Holder");
                path.Add(mainHolder);
                Settings.Holder.writeObjects(mainHolder);
            }
            elems.Add(path);
            changed = false;
        }

        /// <summary>
        /// Settings must already exist, because it is read first. Length goes into pLength
        /// directly, so the stored elements are kept without a Rebuild.
        /// </summary>
        public void Read(XElement el) {
            Settings.Read(el);
            name = el.Attribute("Name").Value;
            Id = int.Parse(el.Attribute("Id").Value);
            // LastId follows the last path read, so later constructors pick up that Id.
            Project.LastId = Id;
            pLength = (double)el.Attribute("Length");
            HolderCount = int.Parse(el.Attribute("HolderCount").Value);
            getTypeName = el.Attribute("Type").Value;
            Elems.Clear();
            foreach (XElement elem in el.Elements("Elem")) {
                DBElem ne = new DBElem();
                ne.Read(elem);
                Elems.Add(ne);
            }
            // A saved Holder section means the path had an individual holder.
            // CreateIndividualHolder sets it up, and its elements are then replaced with the
            // stored ones.
            if (el.Element("Holder") != null) {
                Settings.CreateIndividualHolder();
                Settings.Holder.Elems.Clear();
                foreach (XElement elem in el.Element("Holder").Elements("Elem")) {
                    DBElem ne = new DBElem();
                    ne.Read(elem);
                    Settings.Holder.Elems.Add(ne);
                }
            }
        }
    }
}
