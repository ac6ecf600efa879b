/*
 * Records exceptions by appending a timestamped block with the caller's text and the exception's
 * full ToString() to exceptions.log in the startup folder. Add first shows the text in an error
 * message box with a fixed suffix line, while AddHide only writes to the log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace MellaTec
{
	static class ExceptionRegistrator
	{
		private static string filePath = Application.StartupPath + "\\exceptions.log";
		public static string ConnString = "";

		public static string Path
		{
			get
			{
				return filePath;
			}
		}

		public static string TextAll
		{
			get
			{
				// Reads with Encoding.Default, the same encoding LogOut appends with.
				return System.IO.File.ReadAllText(filePath, Encoding.Default);
			}
		}

		public static void AddHide(Exception exp, string text, string userID)
		{
			LogOut(exp, text, userID);
		}

		public static void Add(System.Exception exp, string text, string userID)
		{
			GUIOut(exp, text, userID);
			LogOut(exp, text, userID);
		}

		private static void GUIOut(Exception exp, string text, string userID)
		{
			text += "\nОшибка отправлена разработчикам";
			MessageBox.Show(text, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private static void LogOut(Exception exp, string text, string userID)
		{
			try
			{
				string log = "\n===================================================\n";
				log += DateTime.Now.ToLongDateString() + "  " + DateTime.Now.ToLongTimeString() + "\n";
				log += text + "\n";
				log += exp.ToString() + "\n";

				File.AppendAllText(filePath, log, Encoding.Default);
			}
			catch
			{
				;
			}
		}
	}
}
