/*
 * Keeps a list of rows in memory and stores it as one XML file through a file store. Init must set
 * the folder and file path before any load, save or delete. Delete, Find and FindIndex put the
 * wanted key in a field, and the predicate handed to the list reads that field for each row.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenriVo.DataFiles
{
    public class XMLDataTable<T> where T : IXMLDataRow<T>
    {
        /// <summary>
        /// Public, and Load replaces it with a new list, so references taken before a load still
        /// point at the old one.
        /// </summary>
        public List<T> Rows = new List<T>();

        XmlFileStore<T> engine = new XmlFileStore<T>();
        string find_PKValue;

        public XMLDataTable()
        {
        }

        public void Init(string OutputPath, string OutputPathAndFilename)
        {
            engine.DirectoryPath = OutputPath;
            engine.FilePath = OutputPathAndFilename;
        }

        public bool DeleteFile()
        {
            return engine.DeleteFile();
        }

        public void Load()
        {
            // A null result means the file could not be read after the retries, and the table then
            // starts empty; in either case the rows held in memory are replaced.
            Rows = engine.LoadRows();

            if (Rows == null)
            {
                Rows = new List<T>();
            }
        }

        public void Save()
        {
            engine.SaveRows(Rows);
        }

        public void AddRow(T Row, bool ImmediateSave, bool LoadFirst)
        {
            // With LoadFirst true, the reload drops rows not yet saved before the new row is
            // added.
            if (LoadFirst)
            {
                Load();
            }

            Rows.Add(Row);

            if (ImmediateSave)
            {
                Save();
            }
        }

        public void Delete(string PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            find_PKValue = PKFieldValue;

            if (LoadFirst)
            {
                Load();
            }

            // Removes every row whose key matches, so duplicates go together.
            Rows.RemoveAll(MatchPK);

            if (ImmediateSave)
            {
                Save();
            }
        }

        bool MatchPK(T row)
        {
            return row.PKMatch(find_PKValue);
        }

        public T Find(string PKFieldValue, bool LoadFirst)
        {
            find_PKValue = PKFieldValue;

            if (LoadFirst)
            {
                Load();
            }

            // Gives default(T) when no row matches; FindIndex gives -1 instead.
            return Rows.Find(MatchPK);
        }

        public int FindIndex(string PKFieldValue, bool LoadFirst)
        {
            find_PKValue = PKFieldValue;

            if (LoadFirst)
            {
                Load();
            }

            return Rows.FindIndex(MatchPK);
        }
    }
}
