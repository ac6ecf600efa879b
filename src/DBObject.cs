/*
 * Builds SQL SELECT text for one table from two index-aligned lists of group column names and
 * filter values. The query methods filter on those groups and read names from the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace MellaTec
{
	public class DBObject
	{
		public string tableName = "";
		public XmlElement XmlEl = null;
		public int level = 0;

		public string Name = "";
		/// <summary>
		/// addGroup and Clone always add to both lists together, so each name matches the value at
		/// the same index.
		/// </summary>
		List<string> groups = new List<string>();
		List<string> groupsVal = new List<string>();


		public void addGroup(string gr, string grval)
		{
			groups.Add(gr);
			groupsVal.Add(grval);
		}
		public void changeVal(int ind, string val)
		{
			// An index past the end is silently ignored, while a negative index still throws from
			// the list indexer.
			if (ind >= groups.Count)
				return;
			groupsVal[ind] = val;
		}

		public DBObject Clone()
		{
			DBObject res = new DBObject();
			res.tableName = tableName;
			// The XML element is shared by reference, but the group lists are copied entry by
			// entry.
			res.XmlEl = XmlEl;
			res.level = level;
			foreach (string s in groups)
				res.groups.Add(s);
			foreach (string s in groupsVal)
				res.groupsVal.Add(s);
			res.Name = Name;
			return res;
		}

		public string getQuery()
		{
			string res = string.Format("SELECT * FROM {0} ", tableName);
			return res;
		}
		public string getQueryListNames()
		{
			if (groups.Count == 0)
				return string.Format("SELECT Name,'' FROM {0} ", tableName);
			// The last group is listed, and earlier groups filter. For example, groups [Region,
			// City] with values [North, x] give distinct City values where Region like 'North'.
			string res = string.Format("SELECT CAST({0}.{1} AS nvarchar(50)),'' FROM {0} ", tableName, groups[groups.Count - 1]);
			if (groups.Count > 1)
				res += "WHERE ";
			for (int i = 0; i < groups.Count - 1; i++) {
				if (i != 0)
					res += " AND ";
				// Quotes are doubled to fit the SQL literal, and a null value matches as an empty
				// pattern.
				res += groups[i] + " like '" + (groupsVal[i] ?? "").Replace("'", "''") + "'";
			}

			res += string.Format(" GROUP BY CAST({0}.{1} AS nvarchar(50))", tableName, groups[groups.Count - 1]);
			return res;
		}

		public string getQueryListNamesObjects()
		{
			string res = "";
			return res;
		}

		public string getQueryListNamesElems()
		{
			if (groups.Count == 0)
				return "";

			string res = string.Format("SELECT Name, Id FROM {0} ", tableName, groups[groups.Count - 1]);
			if (groups.Count > 0)
				res += "WHERE ";
			// Every group, including the last, becomes a filter here.
			for (int i = 0; i < groups.Count; i++) {
				if (i != 0)
					res += " AND ";
				res += groups[i] + " like '" + (groupsVal[i] ?? "").Replace("'", "''") + "'";
			}
			return res;
		}
	}
}
