// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which no package serves here.
// Only the members that the program calls; the work is handed to SQLite through Mono.Data.Sqlite.
// Two dialect bridges: "+" next to a string literal becomes SQLite's "||", and the "\" that
// Settings.DBPath joins into the Data Source path becomes "/".
using System.Data;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public class SqlCeConnection : IDisposable
	{
		internal readonly SqliteConnection Inner;

		public SqlCeConnection(string connectionString)
		{
			Inner = new SqliteConnection(connectionString.Replace('\\', '/'));
		}

		public void Open() { Inner.Open(); }
		public void Close() { Inner.Close(); }
		public void Dispose() { Inner.Dispose(); }
	}

	public class SqlCeCommand : IDisposable
	{
		internal readonly SqliteCommand Inner;

		public SqlCeCommand(string commandText, SqlCeConnection connection)
		{
			Inner = new SqliteCommand(ToSqlite(commandText), connection.Inner);
		}

		public int CommandTimeout
		{
			get { return Inner.CommandTimeout; }
			set { Inner.CommandTimeout = value; }
		}

		public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }
		public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(Inner.ExecuteReader()); }
		public void Dispose() { Inner.Dispose(); }

		/// <summary>
		/// SQL Server joins strings with "+", SQLite with "||": a "+" outside literals whose
		/// neighbour on either side is a string literal is rewritten.
		/// </summary>
		internal static string ToSqlite(string sql)
		{
			StringBuilder res = new StringBuilder();
			bool inLiteral = false;
			for (int i = 0; i < sql.Length; i++)
			{
				char c = sql[i];
				if (c == '\'')
					inLiteral = !inLiteral;
				if (c == '+' && !inLiteral && (NextNonSpace(sql, i, -1) == '\'' || NextNonSpace(sql, i, 1) == '\''))
					res.Append("||");
				else
					res.Append(c);
			}
			return res.ToString();
		}

		static char NextNonSpace(string s, int from, int step)
		{
			for (int i = from + step; i >= 0 && i < s.Length; i += step)
				if (!char.IsWhiteSpace(s[i]))
					return s[i];
			return '\0';
		}
	}

	public class SqlCeDataAdapter
	{
		public SqlCeCommand SelectCommand { get; set; }

		public int Fill(DataSet dataSet)
		{
			return new SqliteDataAdapter(SelectCommand.Inner).Fill(dataSet);
		}
	}

	public class SqlCeDataReader
	{
		readonly SqliteDataReader inner;

		internal SqlCeDataReader(SqliteDataReader reader)
		{
			inner = reader;
		}

		public object this[int ordinal] { get { return inner[ordinal]; } }
		public bool Read() { return inner.Read(); }
		public void Close() { inner.Close(); }
	}
}
