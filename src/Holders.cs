using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Drawing;

namespace MellaTec
{
	/// <summary>
	/// Класс хранит данные для группы деталей основания из базы данных
	/// </summary>
	public class Holders
	{
		/// <summary>
		/// Строковый путь к папке с базовыми изображениями лотков
		/// </summary>
		public static string BaseHoldersImagesPath = AppDomain.CurrentDomain.BaseDirectory + "BaseHoldersImages";
		
		// Закрытые поля
		private static Dictionary<string, Holder> FBaseHolders = new Dictionary<string, Holder>(); // ID - Holder
		/// <summary>
		/// Both caches are keyed by the database Id as text and filled at most once per process.
		/// </summary>
		private static Dictionary<string, Holder> FMountHolders = new Dictionary<string, Holder>(); // ID - HolderMountDetail

		// Свойства
		public static Dictionary<string, Holder> MountHolders
		{
			get
			{
				loadMountHolders();
				return FMountHolders;
			}
		}

		public static Dictionary<string, Holder> BaseHolders
		{
			get
			{
				loadBaseHolders();
				return FBaseHolders;
			}
		}

		// Методы
		public static List<string> getCatalogHolders()
		{
			List<string> rez = new List<string>();

			// Distinct catalog names, in the order the dictionary enumerates the holders.
			foreach (Holder H in BaseHolders.Values)
				if (!rez.Contains(H.DbCatalog))
					rez.Add(H.DbCatalog);

			return rez;
		}

		private static void loadBaseHolders()
		{
			// An empty table leaves the cache empty, so the query is repeated on every access.
			if (FBaseHolders.Count != 0)
				return;

			DataTable fullTable = DB.getTableOut("SELECT Id FROM DbScsGutterUtilitySet");

			foreach (DataRow rW in fullTable.Rows)
			{
				Holder H = new Holder();
				H.id = rW[0].ToString();
				// One query per row loads all fields for that Id; the Id comes from the table
				// itself.
				H.baseData = DB.getFieldsAndValues(String.Format("SELECT * FROM {0} WHERE Id = {1}", "DbScsGutterUtilitySet", H.id));
				H.ParseData();
				// A repeated Id makes Add throw and stops loading partway.
				FBaseHolders.Add(H.id, H);
			}
		}

		private static void loadMountHolders()
		{
			if (FMountHolders.Count != 0)
				return;

			DataTable fullTable = DB.getTableOut("SELECT Id FROM DbGcMountSystem");

			foreach (DataRow rW in fullTable.Rows)
			{
				Holder H = new Holder();
				H.id = rW[0].ToString();
				H.baseData = DB.getFieldsAndValues(String.Format("SELECT * FROM {0} WHERE Id = {1}", "DbGcMountSystem", H.id));
				H.ParseData();
				FMountHolders.Add(H.id, H);
			}
		}

		/// <summary>
		/// Добавление в проект подходящих элементов крепления к опоре 
		/// </summary>
		/// <param name="ge">Группа проекта для добавления данных</param>
		/// <param name="stand">Данные опоры, в первую очередь интересует StandId</param>
		/// <param name="Seria">Данные выбранной серии элемента основания, в первую очередь - серия, и SystemCalcType</param>
		public static void AddMountSystemElems(ProjectGroup ge, string stand, string Seria)
		{
			if (string.IsNullOrEmpty(Seria))
				return;
			if (string.IsNullOrEmpty(stand))
				return;

			try
			{
				// First throws when no holder matches both the series and the stand, so that case
				// ends up in the catch below.
				Holder temp = MountHolders.Where(p => p.Value.SeriesCanal == Seria && p.Value.StandId == stand).First().Value;

				if (temp != null)
				{
					temp.AddMountCanalElems(ge);
				}
				else
				{
					MessageBox.Show("В базе не найдены элементы крепления лотка к опоре! Требуется выбор пользователем");
				}
			}
			catch
			{
				MessageBox.Show("В базе не найдены элементы крепления лотка к опоре! Требуется выбор пользователем");
			}
		}

		/// <summary>
		/// Загрузка изображения основания по его имени
		/// </summary>
		public static Image getImageForBaseHolder(string nameBaseHolder)
		{
			Bitmap rez = new Bitmap(1, 1);
			return rez;
		}
	}
}
