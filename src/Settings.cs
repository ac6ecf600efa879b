/*
 * Reads application settings from settings.xml, loading it lazily on first use into both an
 * XDocument and an XmlDocument. The getters build a connection string, return the Tree node and
 * its table names, and map field identifiers to display names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Runtime.CompilerServices;

namespace MellaTec
{
    class Settings
    {

        static XDocument xdoc = null;
        static XmlDocument docx = null;

        public static string DBPath
        {
            get
            {
                if (xdoc == null)
                    Init();

                // The file name stored in Settings/DB is resolved inside the user's Personal
                // folder.
                string c = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\";

                return "Data Source=" + c + xdoc.Element("Settings").Element("DB").Attribute("name").Value;
            }

        }

        static string fileName = "settings.xml";

        /// <summary>
        /// A relative file name resolves against the current working directory; any load failure is
        /// swallowed, leaving the documents null.
        /// </summary>
        static void Init()
        {
            try
            {
                xdoc = XDocument.Load(fileName);

                docx = new XmlDocument();

                docx.Load(fileName);

            }
            catch { 
            }
        }

        public static System.Xml.XmlNode getTree()
        {
            if (xdoc == null)
                Init();

            return docx.SelectSingleNode("/Settings/Tree");
        }

        public static void saveFieldName(string field) { 
        
        }

        /// <summary>
        /// Unlike the other getters, this does not call Init, so docx must already be loaded by one
        /// of them.
        /// </summary>
        public static string getFildName(string field) {

            XmlNode found = null;

            foreach (XmlNode f in docx.SelectNodes("/Settings/FieldNames/f"))
            {
                // A null field is matched as an empty string; without a matching f element the
                // field name itself is returned.
                if (f.Attributes["f"] != null && f.Attributes["f"].Value == (field ?? ""))
                {
                    found = f;
                    break;
                }
            }

            if(found==null)
            return field; else

            return found.Attributes["n"].Value;
        }


        public static List<string> getTablesLoadedNames() {

            if (xdoc == null)
                Init();

            List<string> names=new List<string>();

            XmlNodeList n= docx.SelectNodes("/Settings/Tree/node/@tableName");

            foreach (XmlNode x in n)
                names.Add(x.Value);

            return names;
        }
    }
}
