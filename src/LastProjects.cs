using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MellaTec
{
    /// <summary>
    /// Класс ведёт список открытых последних проектов. Нельзя юзать логгер
    /// </summary>
    public class LastProjects
    {
        private static String documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private static String filePath = documentsFolder + @"\Последние проекты.melreza";

        /// <summary>
        /// Возвращает список последних открываемых проектов
        /// </summary>
        /// <returns></returns>
        public static String[] getLast()
        {
            try
            {
                return System.IO.File.ReadAllLines(filePath, Encoding.UTF8);
            }
            catch
            {
                // A missing or unreadable file yields one empty entry, not an empty array.
                return new String[] { "" };
            }
        }
        /// <summary>
        /// Добавляет путь к списку последних добавляемых файлов
        /// </summary>
        /// <param name="path"></param>
        public static void addLast(String path)
        {
            List<String> arr = new List<String>();
            try
            {
                // A missing file starts an empty list.
                arr = System.IO.File.ReadAllLines(filePath, Encoding.UTF8).ToList<String>();
            }
            catch
            { }
            // The path is moved to the front so the list stays most-recent-first without
            // duplicates.
            int ind = arr.IndexOf(path);
            if (ind != -1) // есть в списке
                arr.Remove(path);
            arr.Insert(0, path); // в начало
            // Write errors are not caught here and reach the caller.
            System.IO.File.WriteAllLines(filePath, arr.ToArray());
        }
    }
}
