/*
 * Holds a list of Cabel records with a Stock percentage, copies it deeply, and stores it as one
 * XML element whose children carry each record's fields as attributes. Totals are computed on each
 * read of the getters rather than stored. Cabel offers a field-by-field copy and setters that
 * return the same instance, so calls can be chained after New().
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MellaTec
{
    public class Cabels
    {

        public List<Cabel> Elems = new List<Cabel>();

        /// <summary>
        /// Percentage added on top of the summed S; with the default 10, S comes out 10% larger.
        /// </summary>
        public double Stock = 10;


        /// <summary>
        /// Each element is copied through Cabel.Copy, so editing the copy's records leaves this
        /// list untouched.
        /// </summary>
        public Cabels Copy()
        {

            Cabels c = new Cabels();

            foreach (Cabel  x in Elems)
                c.Elems.Add(x.Copy());

            return c;
        }

        public void Write(XElement elem)
        {
            // Write appends a new Cabels child under elem, so Read must be given that child
            // element, not the parent passed here.
            XElement cabels = new XElement("Cabels", 
                new XAttribute("Stock", Stock.ToString()));

            elem.Add(cabels);

            foreach (Cabel x in Elems)
            {
                    cabels.Add(new XElement("Cabel",
                          new XAttribute("d", x.d.ToString()),
                          new XAttribute("S", x.S.ToString()),
                           new XAttribute("Weight", x.Weight.ToString()),
                        new XAttribute("Count", x.Count.ToString()),
                        new XAttribute("Name", x.Name),
                        new XAttribute("Group", x.Group),
                        new XAttribute("Marka", x.Marka)));
            }
        }

        public void Read(XElement elem)
        {
            // Existing elements are dropped first, so reading replaces the list rather than
            // merging into it.
            Elems.Clear();

            if (elem.Attribute("Stock") != null)
                 Stock = double.Parse(elem.Attribute("Stock").Value);

            foreach (XElement x in elem.Elements("Cabel"))
            {
                // A Cabel element with a missing or unparsable attribute throws here and is
                // skipped; the elements before and after it still load.
                try
                {

                    Cabel c = new Cabel();

                    c.S = double.Parse(x.Attribute("S").Value);
                    c.d = double.Parse(x.Attribute("d").Value);
                    c.Count = int.Parse(x.Attribute("Count").Value);
                    c.Name = x.Attribute("Name").Value;
                    c.Group = x.Attribute("Group").Value;
                    c.Marka = x.Attribute("Marka").Value;
                    c.Weight = double.Parse(x.Attribute("Weight").Value);
                    Elems.Add(c);
                }
                catch { }
            }
        }

        public int CabelCount() {
            int k = 0;
            foreach (Cabel x in Elems)
                k += x.Count;
               return k;
        }

        /// <summary>
        /// Sums S times Count and adds Stock percent; for S 2.5 with Count 4 and Stock 10 this
        /// gives 10 + 1 = 11.
        /// </summary>
        public double S
        {
            get
            {
                double s = 0;

                foreach (Cabel c in Elems)
                    s += c.S * c.Count;

                return s + s * Stock / 100;
            }
        }

        /// <summary>
        /// Weight holds the weight of 1000 metres, so the sum of Weight times Count is divided by
        /// 1000; Weight 200 with Count 3 gives 0.6.
        /// </summary>
        public double Weight
        {
            get
            {
                double s = 0;

                foreach (Cabel c in Elems)
                    s += c.Weight * c.Count;

               
                return s / 1000;
            }
        }

        
    }

    public class Cabel
    {

        public string Name = "";

        public string Group = "";

        public string Marka = "";

        public double d = 0;

        public double S = 0;

        // Вес на 1000 метров
        public double Weight = 0;

        public int Count = 0;

        public Cabel() { }
        public Cabel(double s, string n, double w, int c)
        {
            S = s;
            Name = n;
            Weight = w;
            Count = c;
        }

        

        public Cabel Copy()
        {
            Cabel c = new Cabel();

            c.Name = Name;
            c.Group = Group;
            c.Marka = Marka;
            c.d = d;
            c.S = S;
            c.Weight = Weight;
            c.Count = Count;
            return c;
        }

        public static Cabel New() { return new Cabel(); }

        /// <summary>
        /// Each setter changes this instance and returns it, so several setters can follow New() in
        /// one chain.
        /// </summary>
        public Cabel setname(string par)
        {
            this.Name = par;
            return this;
        }

        public Cabel setS(double par)
        {
            this.S = par;
            return this;
        }

        public Cabel setWeight(double par)
        {
            this.Weight = par;
            return this;
        }


        public Cabel setCount(int par) {
            this.Count = par; return this;
        }

    }
}
