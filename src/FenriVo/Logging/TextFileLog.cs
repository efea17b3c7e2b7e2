using System;
using System.IO;

namespace FenriVo.Logging
{
    /// <summary>
    /// A plain text log, one line per entry with the time it was written.
    /// </summary>
    public class TextFileLog : IDisposable
    {
        private readonly string logFileNameAndPath;
        private StreamWriter writer;

        /// <summary>
        /// True once an error has been written since the log was last opened.
        /// </summary>
        public bool ErrorWritten { get; private set; }

        public TextFileLog(string LogFileNameAndPath, bool CreateFolder, bool OpenNow)
        {
            logFileNameAndPath = LogFileNameAndPath;
            if (CreateFolder)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(LogFileNameAndPath)));
            }
            if (OpenNow)
            {
                OpenLog(false, false);
            }
        }

        /// <summary>
        /// Overwrite starts the file afresh instead of appending to it. Returns false when the file
        /// cannot be opened.
        /// </summary>
        public bool OpenLog(bool Overwrite, bool WriteOpenedLine)
        {
            try
            {
                CloseLog(false);
                writer = new StreamWriter(logFileNameAndPath, !Overwrite);
                writer.AutoFlush = true;
                ErrorWritten = false;
                if (WriteOpenedLine)
                {
                    WriteStdInfo("Log opened");
                }
                return true;
            }
            catch (Exception)
            {
                writer = null;
                return false;
            }
        }

        public void WriteStdInfo(string Text)
        {
            WriteLine("INFO ", Text);
        }

        public void WriteStdError(string Text)
        {
            ErrorWritten = true;
            WriteLine("ERROR", Text);
        }

        public void CloseLog(bool WriteClosedLine)
        {
            if (writer == null)
            {
                return;
            }
            if (WriteClosedLine)
            {
                WriteStdInfo("Log closed");
            }
            writer.Dispose();
            writer = null;
        }

        public void Dispose()
        {
            CloseLog(false);
        }

        private void WriteLine(string Kind, string Text)
        {
            if (writer != null)
            {
                writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Kind + " " + Text);
            }
        }
    }
}
