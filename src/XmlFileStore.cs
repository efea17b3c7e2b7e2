/*
 * Reads and writes a list of rows as a single XML document at FilePath, creating DirectoryPath
 * when it is missing. Errors from saving and deleting go to the message service instead of being
 * thrown. A read that fails is retried and finally gives null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using FenriVo.DataFiles;
using static FenriVo.Messaging.StaticMessages;

internal sealed class XmlFileStore<T> where T : IXMLDataRow<T>
{
    public string DirectoryPath;
    public string FilePath;

    public XmlFileStore()
    {
    }

    /// <summary>
    /// Returns true when the file is gone afterwards, including when it never existed.
    /// </summary>
    internal bool DeleteFile()
    {
        try
        {
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }

            return true;
        }
        catch (Exception ex)
        {
            Messages.Error("Failed to delete the file \"" + FilePath + "\".", ex.Message); return false;
        }
    }

    internal void SaveRows(List<T> Rows)
    {
        try
        {
            if (!Directory.Exists(DirectoryPath))
            {
                Directory.CreateDirectory(DirectoryPath);
            }

            // FileMode.Create truncates an existing file, so the whole list replaces the previous
            // rows.
            using (FileStream stream = new FileStream(FilePath, FileMode.Create))
            {
                XmlSerializer xMLSerializer = new XmlSerializer(typeof(List<T>));
                xMLSerializer.Serialize(stream, Rows);
            }
        }
        catch (Exception ex)
        {
            Messages.Error(ex.Message);
        }
    }

    internal List<T> LoadRows()
    {
        List<T> Rows;
        int Tries = 0;

        // Repeats every 50 ms until a read succeeds, for at most a second; a missing file yields
        // an empty list at once. A file that still cannot be read then gives null.
        do
        {
            Rows = TryLoadRows();

            Thread.Sleep(50);
        }
        while (Rows == null && ++Tries < 20);

        return Rows;
    }

    List<T> TryLoadRows()
    {
        try
        {
            if (!Directory.Exists(DirectoryPath))
            {
                Directory.CreateDirectory(DirectoryPath);
            }

            if (File.Exists(FilePath))
            {
                // With FileStream's default sharing, this open can fail while another process
                // writes the file; the error falls to the catch and the caller retries.
                using (FileStream stream = new FileStream(FilePath, FileMode.Open))
                {
                    XmlSerializer xMLSerializer = new XmlSerializer(typeof(List<T>));
                    return (List<T>)xMLSerializer.Deserialize(stream);
                }
            }
            else
            {
                return new List<T>();
            }
        }
        catch
        {
            // Any error, malformed XML included, becomes null, which LoadRows treats as a failed
            // try.
            return null;
        }
    }
}
