using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MellaTec.Tests
{
	/// <summary>
	/// Puts the program's settings.xml in the working folder and builds the sample catalog from the
	/// shipped script where Settings.DBPath looks for it, once per test run.
	/// </summary>
	static class SampleCatalog
	{
		static bool ready = false;

		public static void Ensure()
		{
			if (ready)
				return;
			Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
			string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			Directory.CreateDirectory(home);
			string db = Path.Combine(home, "MellaTec.db");
			File.Delete(db);
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + db))
			{
				conn.Open();
				using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText("catalog.sql"), conn))
					cmd.ExecuteNonQuery();
			}
			ready = true;
		}
	}
}
