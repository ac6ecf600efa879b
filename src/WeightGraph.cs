/*
 * Holds a weight graph as an ordered list of (X, Y) points and tests whether a (step, weight) pair
 * falls on the accepted side of it. Load fills the points from GraphPointItem children of a
 * serialized structure; Read restores what Write stored; Copy duplicates the list.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Data.SqlServerCe;

namespace MellaTec
{
	public class WeightGraph
	{
		public WeightGraph Copy()
		{
			WeightGraph ret = new WeightGraph();
			foreach (KeyValuePair<double, double> kv in points)
				ret.points.Add(new KeyValuePair<double, double>(kv.Key, kv.Value));
			return ret;
		}
		public void Write(XElement elem)
		{
			XElement wg = new XElement("WeightGraph");
			elem.Add(wg);
			foreach (KeyValuePair<double, double> kv in points)
			{
				wg.Add(new XElement("Point", new XAttribute("X", kv.Key), new XAttribute("Y", kv.Value)));
			}
		}
		public void Read(XElement el)
		{
			if (el.Element("WeightGraph") == null)
				return;

			points.Clear();
			foreach (XElement pointEl in el.Element("WeightGraph").Elements("Point"))
				points.Add(new KeyValuePair<double, double>(double.Parse(pointEl.Attribute("X").Value.Replace(".", ",")), double.Parse(pointEl.Attribute("Y").Value.Replace(".", ","))));
		}
		public List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();

		public void Load(string xml_str)
		{
			if (string.IsNullOrEmpty(xml_str))
				return;
			try
			{
				points.Clear();
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml_str);
				XmlNodeList graphs = doc.SelectNodes("//Child[@TypeName='GraphPointItem']/Properties");
				foreach (XmlNode gnode in graphs)
				{
					points.Add(new KeyValuePair<double, double>(double.Parse(gnode.SelectSingleNode("X").InnerText), double.Parse(gnode.SelectSingleNode("Y").InnerText)));
				}
			}
			catch
			{
				// On a parse error, points keep whatever was added before the failure.
				;
			}
		}

		public bool OK(double step, double weight)
		{
			for (int i = 0; i < points.Count - 1; i++)
			{
				double x1 = points[i].Key, y1 = points[i].Value, x2 = points[i + 1].Key, y2 = points[i + 1].Value;
				// Cross product of vectors from the query point to the segment ends. For segment
				// (0,10)-(10,10) and point (5,5): 5*(-5) - (-5)*(-5) = -50, so true. Fewer than
				// two points returns false.
				double cross = (step - x1) * (weight - y2) - (weight - y1) * (step - x2);
				if (cross <= 0)
					return true;
			}
			return false;
		}
	}
}
