/*
 * Wraps SQL Server Compact access in static helpers that open a connection from Settings.DBPath,
 * run a raw query string and turn any exception into false, null or an empty collection.
 * getTableOut loads a query into a table, getFieldsAndValues and getPairs reshape that table into
 * dictionaries, and getField reads a single value through a data reader. The canal helpers build
 * queries over ScsGutterCanal and pass them to getPairs, doubling single quotes in any text
 * spliced into the SQL.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MellaTec
{
    static class DB
    {
        private static int TIMEOUT = 250;

        /// <summary>
        /// Returns true only if opening, executing and disposing the command all finish without an
        /// exception; any failure, such as a bad query or an unreachable file, gives false with no
        /// way to tell the causes apart.
        /// </summary>
        public static bool executeSQLCommand(string query)
        {
            try
            {
                SqlCeConnection conn = new SqlCeConnection(Settings.DBPath);
                conn.Open();
                SqlCeCommand cmd = new SqlCeCommand(query, conn);
                cmd.CommandTimeout = DB.TIMEOUT;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the first table of the filled DataSet. A query that produces no result set makes
        /// Tables[0] throw, and that case, like every other exception, comes back as null, which
        /// both dictionary helpers treat as no data.
        /// </summary>
        public static DataTable getTableOut(String query)
        {
            try
            {
                SqlCeConnection conn = new SqlCeConnection(Settings.DBPath);

                conn.Open();
                SqlCeCommand cmd = new SqlCeCommand(query, conn);

                SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                adapter.SelectCommand = cmd;

                DataSet ds = new DataSet();
                adapter.Fill(ds);
                conn.Close();
                conn.Dispose();

                return ds.Tables[0];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Из полученных данных от запроса создаёт список Имя_поля - Значение
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static Dictionary<String, String> getFieldsAndValues(String query)
        {
            var r = new Dictionary<String, String>();
            try
            {
                DataTable dt = getTableOut(query);
                // Only a result of exactly one row is used; zero rows or several rows give an
                // empty dictionary rather than picking one.
                if (dt == null || dt.Rows.Count != 1) return r;

                foreach (DataColumn col in dt.Columns)
                {
                    var val = dt.Rows[0][col];
                    // A database NULL arrives as DBNull, whose ToString is empty, so NULL columns
                    // and empty strings both map to "".
                    if (val != null && val.ToString() != "")
                        r.Add(col.ColumnName, val.ToString());
                    else
                        r.Add(col.ColumnName, "");
                }
            }
            catch (Exception ex)
            {
            }
            return r;
        }

        private static String getQueryAll()
        {
            String r = "";

            return r;
        }
        /// <summary>
        /// Возвращает пары 'первый стоблец выборки - Второй столбец выборки', если что-то не загрузится вернёт пустой словарь
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static Dictionary<String, String> getPairs(String query)
        {
            var r = new Dictionary<String, String>();
            try
            {
                DataTable dt = getTableOut(query);
                if (dt == null || dt.Rows.Count == 0) return r;

                foreach (DataRow row in dt.Rows)
                {
                    string value = "";

                    // When first-column values repeat, the first row wins: rows (A,1), (A,2) and
                    // ("",3) give only {A: 1}, because the second A is skipped and an empty key is
                    // never added.
                    if (r.Keys.Contains(row[0].ToString()))
                    {
                        continue;
                    }
                    else
                    {
                        if (row[1] != null && row[1].ToString() != "")
                            value = row[1].ToString();

                        if (row[0] != null && row[0].ToString() != "")
                            r.Add(row[0].ToString(), value);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return r;
        }
        /// <summary>
        /// Возвращает значение первого столбца по выборке
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static object getField(String query)
        {
            object r = null;
            try
            {
                SqlCeConnection conn = new SqlCeConnection(Settings.DBPath);
                conn.Open();
                SqlCeCommand cmd = new SqlCeCommand(query, conn);
                SqlCeDataReader reader = cmd.ExecuteReader();
                // With no rows, Read returns false and reader[0] throws, so the method returns
                // null; a SQL NULL in the first row comes back as DBNull.Value instead.
                reader.Read();
                r = reader[0];
                while (reader.Read()) ;
                reader.Close();
            }
            catch (Exception ex)
            {
                return null;
            }
            return r;
        }
        /// <summary>
        /// Ищет среди таблиц загруженных в Settings вхождение марки в таблицу
        /// </summary>
        /// <param name="marka"></param>
        /// <returns></returns>
        private static String getTableElem(String marka)
        {
            // Checks each table name from Settings in turn and returns the first one holding a row
            // whose SpecDescription equals marka, or "" if none does; the table name itself goes
            // into the query unescaped.
            List<String> nameTables = Settings.getTablesLoadedNames();
            foreach (var table in nameTables)
            {
                object r = getField(String.Format("SELECT id FROM {0} WHERE SpecDescription='{1}'", table, (marka ?? "").Replace("'", "''")));
                if (r != null && r != DBNull.Value) return table;
            }
            return "";
        }

        //----------------------------Сечения канализации ---------------------
        public static List<String> getSizesCanals()
        {
            // Casting to NCHAR(10) pads each number with trailing spaces to ten characters, so
            // depth 60 and height 40 give "60" plus eight spaces, then "х", then "40" plus eight
            // spaces. The empty second column lets getPairs be reused, and only its keys are
            // returned.
            String q = @"SELECT CAST(GutterUsefullDepth AS NCHAR(10)) + 'х' + CAST(GutterUsefullHeight AS NCHAR(10)) , '' FROM ScsGutterCanal GROUP BY GutterUsefullHeight, GutterUsefullDepth ORDER BY GutterUsefullDepth,GutterUsefullHeight";
            var res = getPairs(q).Keys.ToList<String>();
            return res;
        }
        /// <summary>
        /// Returns all types canal presents the table : Series, GutterType
        /// </summary>
        /// <returns></returns>
        public static Dictionary<String, String> getCanals()
        {
            return getCanals("");
        }
        // в фильтре описывать поля прицельно
        public static Dictionary<String, String> getCanals(String whereQuery)
        {
            // The filter rebuilds the same padded depth-х-height expression as getSizesCanals, so
            // whereQuery must be one of those strings to match. A null argument passes the check
            // and becomes an empty literal.
            if (whereQuery != "")
                whereQuery = String.Format(" WHERE CAST(GutterUsefullDepth AS NCHAR(10)) + 'х' + CAST(GutterUsefullHeight AS NCHAR(10)) = '{0}' ", (whereQuery ?? "").Replace("'", "''"));
            // Series becomes the key and GutterType the value; a series with several gutter types
            // keeps only the type from the first row returned.
            String q = String.Format("SELECT CAST(Series AS NCHAR(10)), GutterType FROM ScsGutterCanal {0} GROUP BY CAST(Series AS NCHAR(10)), GutterType", whereQuery);
            return getPairs(q);
        }


        public static String getTypeCanalName(String num)
        {
            // Codes "1" to "4" map to fixed names; any other value, null included, gives "".
            if (num == "1")
                return "неперфорированный";
            else if (num == "2")
                return "перфорированный";
            else if (num == "3")
                return "проволочный";
            else if (num == "4")
                return "лестничный";
            else
                return "";
        }
    }
}
