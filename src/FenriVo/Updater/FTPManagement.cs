/*
 * Sends one local file at a time to a folder on an FTP server in passive binary mode, using the
 * credentials given to the constructor. After each buffer it raises UploadProgressUpdate, so that
 * a listener can stop the transfer. Once constructed, the object can upload any number of files
 * with FTPUpload.
 */
using System;
using System.IO;
using System.Net;

namespace FenriVo.Updater
{
    /// <summary>
    /// Uploads files to a folder on an FTP server.
    /// </summary>
    public class FTPManagement : IDisposable
    {
        /// <summary>
        /// Each handler must set the out value; when several handlers are attached, the answer of
        /// the last one called counts.
        /// </summary>
        public delegate void dUploadProgressUpdate(out FileStreamInteruptType UploadInteruptInstruction);
        public event dUploadProgressUpdate UploadProgressUpdate;

        public int InternetTimeOutDelay_MilliSec = Constants.InternetTimeOutDelay_MilliSec;
        public int buffLength = 2048;

        private readonly string ftpURL;
        private readonly NetworkCredential credential;

        public FTPManagement(string OutputPath, string FTPURL, string FTPUsername, string FTPPW)
        {
            ftpURL = FTPURL.TrimEnd('/');
            credential = new NetworkCredential(FTPUsername, FTPPW);
        }

        /// <summary>
        /// Sends the file in buffLength pieces, raising UploadProgressUpdate after each; a Cancel
        /// answer stops the upload there.
        /// </summary>
        public void FTPUpload(string filename)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpURL + "/" + Path.GetFileName(filename));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = credential;
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = false;
            request.Timeout = InternetTimeOutDelay_MilliSec;

            // With the default 2048 bytes, a 5000-byte file goes in pieces of 2048, 2048 and 904
            // bytes, raising three progress events.
            byte[] buffer = new byte[buffLength];
            using (FileStream file = File.OpenRead(filename))
            using (Stream upload = request.GetRequestStream())
            {
                int read;
                while ((read = file.Read(buffer, 0, buffLength)) > 0)
                {
                    upload.Write(buffer, 0, read);
                    FileStreamInteruptType instruction = FileStreamInteruptType.Continue;
                    // With no handler attached, the instruction stays Continue and the upload runs
                    // to the end.
                    UploadProgressUpdate?.Invoke(out instruction);
                    if (instruction == FileStreamInteruptType.Cancel)
                    {
                        // Abort drops the request, and the method returns without asking for the
                        // server's response.
                        request.Abort();
                        return;
                    }
                }
            }
            // The response is asked for only after the using block has closed the request stream.
            // That finishes the FTP upload and throws a WebException if the server refused it.
            request.GetResponse().Close();
        }

        public void Dispose()
        {
        }
    }
}
