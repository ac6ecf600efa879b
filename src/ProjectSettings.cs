using System;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MellaTec
{
	public class ProjectSettings
	{
		// Свойства

		// Габариты проекта
		public int Height = 0;
		public int Width = 0;

		// Климатическая зона
		public string Series = "";
		public string Climat = "";

		public string Weight = "1";
		public string WeightSnow = "0";
		public string WeightCabels = "1";

		// Крышка
		public Boolean Cover = false;

		// Перегородка
		public int Partitions = 0;

		// Шаг блоков
		public int StepHolders = 2;

		// Конфигурация : 0 - прямая, 1 - поворот
		public string Configuration = "";

		// Родительский проект
		public Project parentProject = null;

		// Вес токоведущих жил
		public Cabels CabelsInside = new Cabels();

		// Ссылка на каталог лотков
		public string HolderName = "";

		/// <summary>
		/// Возвращает группу для этих настроек
		/// </summary>
		public ProjectGroup Holder
		{
			get
			{
				// Without its own group, any settings object other than the project-wide
				// Project.Settings falls back to that object's group, so changes made through it
				// land in the shared group.
				if (pHolder == null && Project.Settings != this)
					return Project.Settings.Holder;
				else
					return pHolder;
			}
			set
			{
				pHolder = value;
			}
		}
		public ProjectGroup pHolder = null;
		
		public ProjectSettings()
		{
		}


		public ProjectSettings(ProjectGroup H)
		{
			pHolder = H;
		}
		/// <summary>
		/// Создает отдельную группу только
		/// </summary>
		public void CreateIndividualHolder()
		{
			// Individual settings start from a copy of the shared group, so later edits stay
			// local; the project-wide settings, or an absent shared group, get an empty group.
			if (Project.Settings != this && Project.Settings.Holder != null)
				this.Holder = Project.Settings.Holder.Copy();
			else
				this.Holder = new ProjectGroup();
		}

		/// <summary>
		/// Загрузка габарита "ШхВ" в свойства Width и Height.
		/// </summary>
		/// <param name="WaH">Габаритный размер в формате "ШхВ"</param>
		public void loadSize(string WaH)
		{
			if (WaH != "")
			{
				// The separator must be the same character getSize writes; if it is missing,
				// IndexOf returns -1 and Substring throws. Example: "200х100" gives Width 200,
				// Height 100.
				int c = WaH.IndexOf("х");

				Width = Int32.Parse(WaH.Substring(0, c));
				Height = Int32.Parse(WaH.Substring(c + 1, WaH.Length - c - 1));
			}
		}
		

		/// <summary>
		/// Получить габарит в текстовом формате "ШхВ"
		/// </summary>
		/// <returns>Габарит в формате "ШхВ"</returns>
		public string getSize()
		{
			return Width.ToString() + "х" + Height.ToString();
		}
		
		/// <summary>
		/// Выполняет копию свойств с максимально возможным глубоким копированием. При этом у копии создается отдельная группа основания содержащая копии только используемых в проекте типоразмеров.
		/// </summary>
		/// <returns>Возвращает копию объекта : ProjectSettings</returns>
		public ProjectSettings Copy()
		{
			ProjectSettings c = new ProjectSettings();

			c.Height = Height;
			c.Width = Width;

			c.Series = Series;
			c.Climat = Climat;
			
			c.Weight = Weight;
			c.WeightSnow = WeightSnow;
			c.WeightCabels = WeightCabels;
			
			c.Cover = Cover;

			c.Partitions = Partitions;
			c.StepHolders = StepHolders;

			c.Configuration = Configuration;

			c.HolderName = HolderName;

			// A copy gets its own group only if the source had one; otherwise pHolder stays null
			// and the copy keeps falling back to the shared group.
			if (pHolder != null && this != Project.Settings) // Создаем только для индивидуальных настроек
				c.Holder = Holder.Copy();

			if (CabelsInside != null)
				c.CabelsInside = this.CabelsInside.Copy();

			return c;
		}
		
		/// <summary>
		/// Записывает шаблон объекта для проекта
		/// </summary>
		/// <param name="elem">Элемент XML для добавления атрибутов</param>
		public void WriteAttr(XElement elem)
		{
			elem.Add(new XAttribute("Height", Height));
			elem.Add(new XAttribute("Width", Width));

			elem.Add(new XAttribute("Series", Series));
			elem.Add(new XAttribute("Climat", Climat));
			
			elem.Add(new XAttribute("Weight", Weight));
			elem.Add(new XAttribute("WeightSnow", WeightSnow));
			elem.Add(new XAttribute("WeightCabels", WeightCabels));

			elem.Add(new XAttribute("Cover", Cover.ToString()));
			elem.Add(new XAttribute("Partitions", Partitions.ToString()));
			elem.Add(new XAttribute("StepHolders", StepHolders.ToString()));

			elem.Add(new XAttribute("HolderName", HolderName));
			elem.Add(new XAttribute("Configuration", Configuration));

			CabelsInside.Write(elem);
		}

		/// <summary>
		/// Запись объекта в выбранный узел XML
		/// </summary>
		/// <param name="elems">Узел XML</param>
		public void Write(XElement elems)
		{
			XElement elem = new XElement("Settings");
			
			WriteAttr(elem);

			CabelsInside.Write(elem);
			
			// This tests pHolder rather than Holder, so a group inherited from the shared settings
			// is not written here.
			if (pHolder != null) // Записываем только индивидуальные настройки
			{
				XElement holder = new XElement("Holder");
				elem.Add(holder);
				Holder.writeObjects(holder);
			}
			
			elems.Add(elem);
		}

		/// <summary>
		/// Чтение XML в объект
		/// </summary>
		/// <param name="el">Узел XML</param>
		public void Read(XElement el)
		{
			// A missing required attribute or a parse error stops reading: fields read so far keep
			// the new values and the rest keep their old ones. Only a parse error is reported, as a
			// connector's path element carries no settings at all.
			try
			{
				Height = Int32.Parse(el.Attribute("Height").Value);
				Width = Int32.Parse(el.Attribute("Width").Value);

				Partitions = Int32.Parse(el.Attribute("Partitions").Value);
				StepHolders = Int32.Parse(el.Attribute("StepHolders").Value);
				Cover = Boolean.Parse(el.Attribute("Cover").Value);

				Series = el.Attribute("Series").Value;
				Climat = el.Attribute("Climat").Value;

				Weight = el.Attribute("Weight").Value;
				// When these attributes are absent, the current values, "0" and "1" by default,
				// are kept.
				if (el.Attribute("WeightSnow") != null)
					WeightSnow = el.Attribute("WeightSnow").Value;
				if (el.Attribute("WeightCabels") != null)
					WeightCabels = el.Attribute("WeightCabels").Value;

				Configuration = el.Attribute("Configuration").Value;

				if (el.Element("Holder") != null) // Считываем индивидуальные настройки
				{
					CreateIndividualHolder();

					// CreateIndividualHolder may have copied the shared group, so it is emptied
					// before the saved elements are loaded.
					Holder.Elems.Clear();
					foreach (XElement elem in el.Element("Holder").Elements("Elem"))
					{
						DBElem E = new DBElem();
						E.Read(elem);
						Holder.Elems.Add(E);
					}
				}

				if (el.Element("Cabels") != null)
					CabelsInside.Read(el.Element("Cabels"));

				// HolderName is read last, so if it is missing everything above is already loaded.
				HolderName = el.Attribute("HolderName").Value;

			}
			catch (FormatException ee)
			{
				ExceptionRegistrator.Add(ee, "Ошибка чтения настроек проекта", "");
			}
			catch
			{
			}
		}

	}
}
