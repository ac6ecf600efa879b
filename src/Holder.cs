/*
 * Turns a Holder's baseData dictionary into kit data. ParseData fills the descriptive fields and
 * SeriesCanal. GroupElems parses the KitStructure XML and makes one DBElem, loaded from the
 * database, for each Properties node that names a table, returning them in a new ProjectGroup.
 * Entries with Id -1 are resolved by a query for a fitting row. AddMountCanalElems appends only
 * the DbUtilityUnit entries to an existing group.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

namespace MellaTec
{
	public class Holder
	{
		public void AddMountCanalElems(ProjectGroup ge)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(getData("KitStructure"));
			// The matched child element carries both the TableName and the row Id read below.
			XmlNodeList el_list = doc.SelectNodes("//Child[@TypeName='DbUtilityUnit']/Properties[*/@TableName]");
			foreach (XmlNode el in el_list)
			{
				DBElem newel = new DBElem();
				string tablename = el.SelectSingleNode("*[@TableName]/@TableName").Value;
				newel.setElType(tablename);
				newel.Id = el.SelectSingleNode("*[@TableName]/@Id").Value;
				newel.tableName = tablename;
				newel.loadFromBase();

				newel.Type = DBElem.TypeAdd.auto;
				try
				{
					// A missing or non-numeric SpecCount leaves Count unchanged.
					newel.Count = int.Parse(el.SelectSingleNode("SpecCount").InnerText);
				}
				catch
				{
				}

					newel.SpecialTypeName = "mountCanal";
					ge.Elems.Add(newel);
				
			}
		}
		public ProjectGroup GroupElems(int minWeight, int minWidth, string seriesCanal)
		{
			ProjectGroup ret = new ProjectGroup();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(getData("KitStructure"));
			XmlNodeList el_list = doc.SelectNodes("//Child/Properties[*/@TableName]");
			foreach (XmlNode el in el_list)
			{
				DBElem newel = new DBElem();
				string tablename = el.SelectSingleNode("*[@TableName]/@TableName").Value;
				newel.setElType(tablename);

				newel.Id = el.SelectSingleNode("*[@TableName]/@Id").Value;
				if (newel.Id == "-1")
				{
					try
					{
						// Scales minWeight by /1000*9.806652, e.g. 5000 gives 49.03326; any comma
						// decimal separator becomes a point for the SQL text.
						double weightFP = (((double)minWeight / 1000) * 9.806652);
						string weight = weightFP.ToString().Replace(",", ".");
						string series = el.SelectSingleNode("Seria").InnerText.Replace("'", "''");
						// Ordering by Length then MaxLoadingDouble puts the smallest fitting row
						// first; if the lookup throws, a message is shown and the element is
						// skipped.
						newel.Id = DB.getField(string.Format("SELECT Id FROM {0} WHERE Series LIKE '{1}' AND Length >= {2} AND MaxLoadingDouble >= {3} ORDER BY Length, MaxLoadingDouble", QuoteIdentifier(tablename), series, minWidth.ToString(), weight)).ToString();
					}
					catch 
					{
						MessageBox.Show("Ни одна консоль не подходит под данную нагрузку и размер лотка! Требуется выбор пользователем");
						continue;
					}
				}

				newel.tableName = tablename;
				newel.loadFromBase();

				newel.Type = DBElem.TypeAdd.auto;
				try
				{
					newel.Count = int.Parse(el.SelectSingleNode("SpecCount").InnerText);
				}
				catch { }
				newel.SpecialTypeName = "holder";
				ret.Elems.Add(newel);
			}
			// Runs after all holder entries are collected, passing this holder's id and the given
			// series.
			Holders.AddMountSystemElems(ret, id, seriesCanal);

			return ret;
		}
		private static string QuoteIdentifier(string name)
		{
			// Brackets the name and doubles any closing bracket inside, so a]b becomes [a]]b].
			return "[" + name.Replace("]", "]]") + "]";
		}
		public string getData(string key)
		{
			string ret = "";

			try
			{
				// A missing key throws here and is caught, so absent keys read as an empty string.
				ret = baseData[key];
			}
			catch
			{
				ret = "";
			}


			return ret;
		}

		public string Name = "";
		public string Description = "";
		public string DbDescription = "";
		public string DbCatalog = "";
		public Dictionary<string, string> baseData = new Dictionary<string, string>();
		public string id = "";
		public string StandId = "";
		public string SeriesCanal = "";

		public void ParseData()
		{
			Name = getData("DbName");
			Description = getData("Description");
			DbDescription = getData("DbDescription");
			DbCatalog = getData("DbCatalog");
			StandId = getData("Stand");

			// With a Stand set, SeriesCanal is the Name prefix before the first space, then the
			// prefix before the first hyphen if any; 'AB-12 X' gives 'AB-12', then 'AB'.
			if (StandId != "")
			{
				int max = Name.IndexOf(" ");
				if (max != -1)
				{
					SeriesCanal = Name.Substring(0, max);
				}
				max = Name.IndexOf("-");
				if (max != -1)
				{
					SeriesCanal = Name.Substring(0, max);
				}
			}
		}
	}
}
