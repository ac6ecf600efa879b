/*
 * Models one catalogue item: its fields are fetched as one row from a database table chosen by
 * tableName and baseId, kept as string pairs in baseData, and read back as mass, length,
 * cross-section area or an HTML description. The item's state round-trips through an "Elem" XML
 * element, and ElType is rebuilt from tableName on every read instead of being stored.
 * CompareWithSettings decides whether the item fits the project's series and sizes and, for
 * connectors, also sets the quantity rule. getImage, getTextInfo and CompareWithSettings call
 * loadFromBase first while the loaded flag is still false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MellaTec
{
    public class DBElem
    {
        public enum TypeAdd { auto, user };
        /// <summary>
        /// Exposes baseId, the row id used in the database query, as a string.
        /// </summary>
        public string Id
        {
            get
            {
                return baseId;
            }
            set
            {
                baseId = value;
            }
        }

        /// <summary>
        /// Quantity rule for the element: one piece, per tray segment, per path length divided by
        /// element length, or per metre of path.
        /// </summary>
        public enum TypeCounts { One, BySegmentsCanal, ByLengthPath, ByMeter };
        public TypeCounts CalcCounts = TypeCounts.One;
        /// <summary>
        /// Maps CalcCounts to and from four Russian display labels.
        /// </summary>
        public string CalcCountsString
        {
            get
            {
                if (CalcCounts == TypeCounts.BySegmentsCanal)
                    return "на лоток";
                else if (CalcCounts == TypeCounts.ByLengthPath)
                    return "на участок";
                else if (CalcCounts == TypeCounts.ByMeter)
                    return "на метр";
                else
                    return "один";
            }
            set
            {
                // Any string other than the three known labels, including null, falls back to
                // TypeCounts.One.
                if(value=="на лоток")
                    CalcCounts = TypeCounts.BySegmentsCanal;
                else if (value == "на участок")
                    CalcCounts = TypeCounts.ByLengthPath;
                else if (value == "на метр")
                    CalcCounts = TypeCounts.ByMeter;
                else
                    CalcCounts =TypeCounts.One;
            }
        }
        public TypeAdd Type = TypeAdd.auto;
        private string baseId = "";

        public string SpecialTypeName = "";
        public int Count=1;
        public int Length=1;
        public string tableName = "";
        public string baseName="";
        public string EdIzm = "м";

        public enum TypeElem { None, Canal, Cover, Partition, AccessoryUnit, BoltingAccessoryUnits, GutterUtilitySet };
        public TypeElem ElType = TypeElem.None;
        /// <summary>
        /// Table names not listed here leave ElType unchanged, so an element that starts as None
        /// stays None.
        /// </summary>
        public void setElType(string tablename)
        {
            if (tablename == "ScsGutterCanal") ElType = TypeElem.Canal;
            if (tablename == "DbScsGutterCover") ElType = TypeElem.Cover;
            if (tablename == "DbScsGutterPartition") ElType = TypeElem.Partition;
            if (tablename == "DbScsGcAccessoryUnit") ElType = TypeElem.AccessoryUnit;
            if (tablename == "DbScsGcBoltingAccessoryUnits") ElType = TypeElem.BoltingAccessoryUnits;
            if (tablename == "DbScsGutterUtilitySet") ElType = TypeElem.GutterUtilitySet;
        }
        Dictionary<string, string> baseData = new Dictionary<string, string>();
        /// <summary>
        /// A missing key is caught and returned as an empty string, so callers test for "" and
        /// never get an exception from this method.
        /// </summary>
        public string getData(string key)
        {
            try
            {
                return baseData[key];
            }
            catch
            {
                return "";
            }
        }

        public WeightGraph weightGraph = new WeightGraph();
        /// <summary>
        /// Type and CalcCounts are written as their enum names, which Read compares against; ElType
        /// is not written because Read derives it from tableName. The baseData pairs go into a
        /// child element as attributes, so each key must be a valid XML name.
        /// </summary>
        public void Write(XElement elems)
        {
            XElement el = new XElement("Elem",
                new XAttribute("baseId", baseId),
                new XAttribute("SpecialTypeName", SpecialTypeName),
                new XAttribute("tableName", tableName),
                new XAttribute("Count", Count),
                new XAttribute("Type", Type),
                new XAttribute("baseName", baseName),
                new XAttribute("Length", Length),
                new XAttribute("CalcCounts", CalcCounts));
            elems.Add(el);
            XElement baseD = new XElement("baseData");
            el.Add(baseD);

            foreach (string key in baseData.Keys)
            {
                baseD.Add(new XAttribute(key, baseData[key]));
            }

            weightGraph.Write(el);
        }
        /// <summary>
        /// Only SpecialTypeName is optional; a missing baseId, tableName, Count, baseName, Length,
        /// CalcCounts or Type attribute throws. baseData is filled with Add, so this expects an
        /// instance whose baseData has none of these keys yet.
        /// </summary>
        public void Read(XElement el)
        {
            baseId = el.Attribute("baseId").Value;
            try
            {
                SpecialTypeName = el.Attribute("SpecialTypeName").Value;
            }
            catch
            { }
            tableName  = el.Attribute("tableName").Value;
            Count = int.Parse(el.Attribute("Count").Value);
            baseName = el.Attribute("baseName").Value;
            Length = int.Parse(el.Attribute("Length").Value);
            // Unrecognised values, including "One", give TypeCounts.One.
            if (el.Attribute("CalcCounts").Value == "BySegmentsCanal")
                CalcCounts = TypeCounts.BySegmentsCanal;
            else if (el.Attribute("CalcCounts").Value == "ByLengthPath")
                CalcCounts = TypeCounts.ByLengthPath;
            else if (el.Attribute("CalcCounts").Value == "ByMeter")
                CalcCounts = TypeCounts.ByMeter;
            else
                CalcCounts = TypeCounts.One;

            // Any value other than "user" leaves Type as it was, which is auto on a new instance.
            if (el.Attribute("Type").Value == "user")
                Type = TypeAdd.user;

            setElType(tableName);

            // The loaded flag stays false, so the first getImage, getTextInfo or
            // CompareWithSettings call reloads baseData from the database and drops the values
            // read here.
            XElement bd = el.Element("baseData");
            foreach (XAttribute at in bd.Attributes())
                baseData.Add(at.Name.LocalName, at.Value);
            weightGraph.Read(el);
        }





        /// <summary>
        /// Mass from the database times Count; if Mass is missing or does not parse as a number in
        /// the current culture, the result is 0. Example: Mass "1.5" with Count 4 gives 6.
        /// </summary>
        public double Weight()
        {
            double w = 0;
            try
            {
                w = double.Parse(getData("Mass")) * Count;
            }
            catch
            { }
            return w;
        }

        bool loaded = false;
        /// <summary>
        /// Replaces baseData with the row's fields, then derives Length and the weight graph from
        /// them and fills baseName from Name only when it is still empty. loaded is set last, so if
        /// an earlier step throws, the next caller retries the load.
        /// </summary>
        public void loadFromBase()
        {
            long id;
            // An id that does not parse as a long becomes NULL; in SQL "Id = NULL" matches no row.
            string idText = long.TryParse(baseId, out id) ? id.ToString() : "NULL";
            baseData = DB.getFieldsAndValues(string.Format("SELECT * FROM [{0}] WHERE Id = {1}", tableName.Replace("]", "]]"), idText));
            ParseData();
            weightGraph.Load(getData("GraphLoadingPrp"));
            if (baseName == "")
                baseName = getData("Name");
            loaded = true;
        }

        /// <summary>
        /// Takes Length from the first non-empty field among SegLength, CoverLength and
        /// PartitionLength; int.Parse throws if that value is not an integer, and Length is kept
        /// when all three are empty.
        /// </summary>
        private void ParseData()
        {
            string lengths = getData("SegLength");
            if (lengths == "")
                lengths = getData("CoverLength");
            if (lengths == "")
                lengths = getData("PartitionLength");
            if (lengths != "")
            {
                Length = int.Parse(lengths);
            }
        }
        /// <summary>
        /// baseData gets a new dictionary with the same pairs, so changes to one copy's keys do not
        /// affect the other. loaded is not copied, so the copy loads from the database again on its
        /// first info or compare call.
        /// </summary>
        public DBElem Copy()
        {
            DBElem el = new DBElem();
            el.baseId = baseId;
            el.SpecialTypeName = SpecialTypeName;
            el.tableName = tableName;
            el.Count = Count;
            el.Type = Type;
            el.baseName = baseName;
            el.Length = Length;
            el.CalcCounts = CalcCounts;
            el.ElType = ElType;
            foreach (string key in baseData.Keys)
                el.baseData.Add(key, baseData[key]);
            el.weightGraph = weightGraph.Copy();
            return el;
        }

        /// <summary>
        /// Takes only the table name from the DBObject; no other field is touched.
        /// </summary>
        public void CopyFrom(DBObject gr)
        {
            tableName = gr.tableName;
        }






        #region Info
        /// <summary>
        /// Looks up the image row through the DbImageRef field; a missing key, a value that is not
        /// a long, a result that is not a byte array or unreadable image data all end in null.
        /// </summary>
        public System.Drawing.Bitmap getImage()
        {
            if (!loaded)
                loadFromBase();
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(DB.getField(string.Format("SELECT Image FROM DbImages WHERE id={0}", long.Parse(baseData["DbImageRef"]))) as byte[]);
                System.Drawing.Bitmap im = new System.Drawing.Bitmap(ms);
                return im;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds an HTML fragment with the element name and a two-column table of fields; values
        /// are HTML-encoded.
        /// </summary>
        public string getTextInfo()
        {
            if (!loaded)
                loadFromBase();
            string txt = "";
            txt += "Имя элемента:" + WebUtility.HtmlEncode(baseName);
            txt += "<br><table border='1' cellspacing='0' width='100%'>";
            foreach (string key in baseData.Keys)
            {
                Settings.saveFieldName(key);
                string fname = Settings.getFildName(key);
                // Fields with no display name from Settings are left out of the table.
                if (fname == "") continue;
                txt += string.Format("<tr><td><b>{0}</b></td><td>{1}</td></tr>", fname, WebUtility.HtmlEncode(baseData[key]));
            }
            txt += "</table>";
            return txt;
        }
        #endregion
        /// <summary>
        /// Cross-section area of a tray as useful depth times useful height, e.g. 100 and 60 give
        /// 6000; non-tray elements and unparsable fields give 0.
        /// </summary>
        public double getSForCanal()
        {
            if (ElType != MellaTec.DBElem.TypeElem.Canal)
                return 0;
            try
            {
                double W = double.Parse(getData("GutterUsefullDepth"));
                double H = double.Parse(getData("GutterUsefullHeight"));
                return W * H;
            }
            catch
            { }
            return 0;
        }
        /// <summary>
        ///  проверка элемента и сравнения с параметрами текущего проекта
        ///  выставляет информацию о том сколько штук нужно
        /// </summary>
        /// <returns>true=подходит, false=не подходит</returns>
        public bool CompareWithSettings(ProjectSettings settings)
        {
            // Values are compared as strings against settings.Width.ToString() and the like, so a
            // field such as "100.0" does not match a width of 100.
            if (!loaded)
                loadFromBase();
            // лоток
            if (ElType == TypeElem.Canal)
            {
                // лоток должен быть того же габарита и из той же серии
    
                if (!baseData.ContainsKey("GutterUsefullDepth") || baseData["GutterUsefullDepth"] != settings.Width.ToString())
                    return false;
                else if (!baseData.ContainsKey("GutterUsefullHeight") || baseData["GutterUsefullHeight"] != settings.Height.ToString())
                    return false;
                else if (!baseData.ContainsKey("Series") || baseData["Series"] != settings.Series)
                    return false;
                else
                    return true;
            }
            else if (ElType == TypeElem.Cover) // крышки
            {
                if (settings.Cover == true)
                {
                    // The cover name must contain the width with a leading space, e.g. " 200", so
                    // a name with "1200" alone is not a match.
                    if (!baseData.ContainsKey("Series") || baseData["Series"] != settings.Series)
                        return false;
                    else if (!baseData.ContainsKey("Name") || !baseData["Name"].Contains(" " + settings.Width.ToString()))
                        return false;
                    else return true;
                }
                else return false;
            }
            else if (ElType == TypeElem.Partition && settings.Partitions != 0)//перегородки
            {
                // Only reached when the project has partitions; the height is searched anywhere in
                // the name, so 50 also matches a name holding "150".
                if (!baseData.ContainsKey("Series") || baseData["Series"] != settings.Series)
                    return false;
                else if (!baseData.ContainsKey("Name") || !baseData["Name"].Contains(settings.Height.ToString()))
                    return false;
                else
                    return true;
            }
            else if (ElType == TypeElem.AccessoryUnit )//соединители
            {
                // Only accessory units whose DbOtherName is exactly the Russian word for connector
                // are candidates.
                if (!baseData.ContainsKey("DbOtherName") || baseData["DbOtherName"] != "Соединитель")
                    return false;
                else if (!baseData.ContainsKey("Series") || baseData["Series"] != settings.Series)
                    return false;
                else
                {
                    // AccessorySelectType "1" or "3", or no such field, means the height must
                    // match exactly; a missing Height field then rejects the item.
                    if (!baseData.ContainsKey("AccessorySelectType") || baseData["AccessorySelectType"] == "1" || baseData["AccessorySelectType"] == "3")
                    {
                        if (!baseData.ContainsKey("Height") || baseData["Height"] != settings.Height.ToString())
                            return false;
                    }
                    // Type "2" or "3", or no such field, checks width, but a missing Width or a
                    // Width of "0" is accepted as fitting any width.
                    if (!baseData.ContainsKey("AccessorySelectType") || baseData["AccessorySelectType"] == "2" || baseData["AccessorySelectType"] == "3")
                    {
                        if (baseData.ContainsKey("Width") && baseData["Width"] != "0" && baseData["Width"] != settings.Width.ToString())
                            return false;
                    }
 
                    // A matching connector is set to two pieces per tray segment, replacing any
                    // count or rule the item had; this side effect happens only here.
                    Count = 2;
                    Type = TypeAdd.auto;
                    CalcCounts = TypeCounts.BySegmentsCanal;
                    return true;

                }
            }
            // Bolting accessories, utility sets, untyped items and partitions when the project has
            // none are always rejected.
            return false;
        }
    }
}
