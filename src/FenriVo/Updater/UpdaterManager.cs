/*
 * Holds the update logic. It reads and writes Launcher.xml, Version.xml and Proxy.xml with
 * XmlSerializer, and compares the installed Version.xml with the one fetched from the update URL.
 * It copies or downloads zipped installers, unzips them and can run their setup file. For
 * publishing it backs up a release folder, zips it, writes Version.xml and uploads a folder
 * through FTPManagement. Most methods catch exceptions and put the text in ErrorMessage1, whose
 * setter raises Error and whose getter returns and clears both. Web requests read the proxy from
 * application settings on every call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using Path = System.IO.Path;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Diagnostics;

namespace FenriVo.Updater
{
    // THIS UpdaterManager can be used to handle updating versions and associated downloads of zips that have entirely new versions
    // Or the  UpdaterManager can be used to create New Versions, make backups of current dir ready to put up on a webpage,
    // creat XML file to describe all the current build returning versions
    // Or you can take the content of this class and implement your own situation - UpdateRoutine uses this class to do updates

    public class UpdaterManager
    {

        /// <summary>
        /// Joined to folder paths with a backslash and to URLs with "/".
        /// </summary>
        public string VersionXMLFilename = "Version.xml";
        public string LauncherXMLFileName = "Launcher.xml";
        public string ProxyXMLFileName = "Proxy.xml";
        public bool UseProxy;
        public WebProxyDetails webProxyDetails = null;
        /// <summary>
        /// Rebuilt by each web request made while the stored proxy is enabled.
        /// </summary>
        private WebProxy wp; //should be initialized by code above
        /// <summary>
        /// Set by ErrorMessage1's setter and cleared by its getter. DownloadFileFromWebsite also
        /// clears it on entry.
        /// </summary>
        public bool Error;
        private string errorMessage1;
        /// <summary>
        /// Read-once: after a failed copy stores its message, the first read returns it and resets
        /// Error to false. A second read returns an empty string, never null.
        /// </summary>
        public string ErrorMessage1
        {
            get
            {
                if (errorMessage1 == null)
                {
                    errorMessage1 = string.Empty;
                }
                string sErrorMessage = errorMessage1;
                errorMessage1 = string.Empty;
                Error = false;
                return sErrorMessage;
            }
            set
            {
                errorMessage1 = value;
                Error = true;
            }
        }

        /// <summary>
        /// Upgrade pulls values saved by an earlier version of the application and Reload re-reads
        /// them. If either throws, Reset returns all settings to their defaults.
        /// </summary>
        public void MigrateSettingsToNewVersion()
        {
            try
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.Reload();
            }
            catch (Exception)
            {
                Properties.Settings.Default.Reset();
            }
        }
        
        /// <summary>
        /// Stores the proxy as three separate strings plus the flag; webProxyDetails itself must
        /// not be null.
        /// </summary>
        public void SaveProxySettings(WebProxyDetails webProxyDetails)
        {
            Properties.Settings.Default.Proxy_UseProxy = webProxyDetails.Enabled;
            if (webProxyDetails.uri == null)
            {
                // Empty strings come back as a null uri in GetProxySettings, because an empty port
                // cannot be converted.
                Properties.Settings.Default.Proxy_Scheme = string.Empty;
                Properties.Settings.Default.Proxy_Host = string.Empty;
                Properties.Settings.Default.Proxy_Port = string.Empty;
            }
            else
            {
                Properties.Settings.Default.Proxy_Scheme = webProxyDetails.uri.Scheme;
                Properties.Settings.Default.Proxy_Host = webProxyDetails.uri.Host;
                // A proxy on port 8080 is saved as the text "8080".
                Properties.Settings.Default.Proxy_Port = webProxyDetails.uri.Port.ToString();
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Enabled and uri are restored independently, so Enabled can be true while uri is null.
        /// </summary>
        public WebProxyDetails GetProxySettings()
        {
            WebProxyDetails webProxyDetails = new WebProxyDetails();
            webProxyDetails.Enabled = Properties.Settings.Default.Proxy_UseProxy;
            webProxyDetails.uri = webProxyDetails.CombinePartsIntoUri(Properties.Settings.Default.Proxy_Scheme, Properties.Settings.Default.Proxy_Host, Properties.Settings.Default.Proxy_Port);
            return webProxyDetails;
        }

        /// <summary>
        /// Returns the remote info with NewVersionExists true only when the local Version.xml
        /// exists and loads and OldVersion.NewerVersionInHere(NewVersion) is true. A missing
        /// launcher file, a missing or unreadable local Version.xml, or a false comparison all give
        /// NewVersionExists false.
        /// </summary>
        public ProductVersionInfo NewVersionOnWeb(string LocalFolderPath)
        {
            LauncherXML LauncherXML = LoadLauncherXMLFile(LocalFolderPath);
            if (LauncherXML == null)
            {
                ProductVersionInfo noLauncherInfo = new ProductVersionInfo();
                noLauncherInfo.NewVersionExists = false;
                return noLauncherInfo;
            }

            // A failed download gives an empty ProductVersionInfo with NewVersionExists false, and
            // ErrorMessage1 holds the reason.
            ProductVersionInfo productVersionURLInfo = GetProductVersionDetailFromURLXML(LauncherXML.UpdateURL);
            if (productVersionURLInfo == null)
            {
                productVersionURLInfo.NewVersionExists = false;
                return productVersionURLInfo;
            }
            string PathIncludingNameOfCurrentLocalVersion = LocalFolderPath + @"\" + VersionXMLFilename;
            // Without an installed Version.xml there is nothing to compare, so no update is
            // reported.
            if (System.IO.File.Exists(PathIncludingNameOfCurrentLocalVersion))
            {
                ProductVersionInfo productVersionLocalInfo = GetProductVersionDetailFromLocalInstalledAppXML(LocalFolderPath);
                if (productVersionLocalInfo == null)
                {
                    productVersionLocalInfo = new ProductVersionInfo();
                    productVersionLocalInfo.NewVersionExists = false;
                    return productVersionLocalInfo;
                }
                CLFileVersionInfo OldVersion = productVersionLocalInfo.ProductVersion;
                CLFileVersionInfo NewVersion = productVersionURLInfo.ProductVersion;
                if (OldVersion.NewerVersionInHere(NewVersion))
                {
                    productVersionURLInfo.NewVersionExists = true;
                    return productVersionURLInfo;
                }
                else
                {
                    // This path returns the local info rather than the remote one.
                    productVersionLocalInfo.NewVersionExists = false;
                    return productVersionLocalInfo;
                }
            }
            else
            {
                ProductVersionInfo newProductVersionInfo = new ProductVersionInfo();
                newProductVersionInfo.NewVersionExists = false;
                return newProductVersionInfo;
            }
        }

        /// <summary>
        /// Copies only the top-level files of the release folder, replacing same-named files in the
        /// backup; subfolders are not copied. The first failing file ends the loop, and files
        /// already copied stay.
        /// </summary>
        public void MakeBackupVersion(string ReleaseDirNameAndPath, string BackupDirNameAndPath)
        {
            try
            {
                Directory.CreateDirectory(BackupDirNameAndPath);
                string[] files;
                files = Directory.GetFiles(ReleaseDirNameAndPath, "*.*", SearchOption.TopDirectoryOnly);
                foreach (string file in files)
                {
                    File.Copy(file, BackupDirNameAndPath + @"\" + Path.GetFileName(file), true);
                }
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage1 = ex.Message;
            }
        }

        /// <summary>
        /// AddDirectory with an empty archive path puts the folder's whole tree at the zip's root.
        /// The result is saved as DirtoZipTo\ProductName.zip.
        /// </summary>
        public void MakeInstallerZipFile(string DirtoZipFrom, string DirtoZipTo, string ProductName)
        {
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    Directory.CreateDirectory(DirtoZipTo);
                    zip.AddDirectory(DirtoZipFrom, "");
                    // Format "F" is the current culture's full date and time pattern, taken from
                    // local time.
                    zip.Comment = "Installer Created on : " + System.DateTime.Now.ToString("F");
                    zip.Save(DirtoZipTo + @"\" + ProductName + ".zip");

                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
            }
        }

        /// <summary>
        /// Wraps one file at the archive root, in a zip named after the full file name.
        /// </summary>
        public void MakeDiscreteFileZipFile(string FileToZip, string DirtoZipTo)
        {
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    Directory.CreateDirectory(DirtoZipTo);
                    zip.AddFile(FileToZip, "");
                    zip.Comment = "Installer Created on : " + System.DateTime.Now.ToString("F");
                    // Name without extension plus extension is the full file name, so a.dll is
                    // saved as a.dll.zip.
                    zip.Save(DirtoZipTo + @"\" + Path.GetFileNameWithoutExtension(FileToZip) + Path.GetExtension(FileToZip) + ".zip");
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
            }
        }

        /// <summary>
        /// Used for files that are not assemblies. It builds a version from the creation time:
        /// year, month and day become Major, Minor and Build, and the time of day becomes Revision.
        /// </summary>
        private CLFileVersionInfo GetDateTimeFileVersionDetails(string PathQualifiedFilename)
        {
            CLFileVersionInfo CLFileFileVersionInfo = new CLFileVersionInfo();
            try
            {
                System.IO.FileInfo FileInfo = new System.IO.FileInfo(PathQualifiedFilename);
                CLFileFileVersionInfo.FileName = Path.GetFileName(PathQualifiedFilename);
                CLFileFileVersionInfo.Major = (FileInfo.CreationTime.Year);
                CLFileFileVersionInfo.Minor = (FileInfo.CreationTime.Month);
                CLFileFileVersionInfo.Build = (FileInfo.CreationTime.Day);
                int hh = (FileInfo.CreationTime.TimeOfDay.Hours);
                int mm = (FileInfo.CreationTime.TimeOfDay.Minutes);
                int ss = (FileInfo.CreationTime.TimeOfDay.Seconds);
                // A file created at 14:05:09 gives 14*10000 + 5*100 + 9 = 140509. The value runs
                // from 0 to 235959, so a later time on the same day compares larger.
                int Time = (hh * 10000) + (mm * 100) + ss;
                CLFileFileVersionInfo.Revision = (Time);
                return CLFileFileVersionInfo;
            }
            catch (Exception ex)
            {
                ErrorMessage1 = "File times failed : " + Environment.NewLine + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// .dll and .exe names, in any letter case, take the assembly version from the file's
        /// metadata. An .exe that is not a .NET assembly throws here, which gives null and a
        /// message. Other extensions fall back to the creation-time version.
        /// </summary>
        public CLFileVersionInfo ExtractFileVersionDetails(string PathQualifiedFilename)
        {
            CLFileVersionInfo CLFileFileVersionInfo = new CLFileVersionInfo();
            try
            {
                System.IO.FileInfo FileInfo = new System.IO.FileInfo(PathQualifiedFilename);
                if (FileInfo.Extension.ToLower() == ".dll" || FileInfo.Extension.ToLower() == ".exe")
                {
                    AssemblyName assemblyName = AssemblyName.GetAssemblyName(PathQualifiedFilename);
                    CLFileFileVersionInfo.FileName = Path.GetFileName(PathQualifiedFilename);
                    CLFileFileVersionInfo.Major = (assemblyName.Version.Major);
                    CLFileFileVersionInfo.Minor = (assemblyName.Version.Minor);
                    CLFileFileVersionInfo.Build = (assemblyName.Version.Build);
                    CLFileFileVersionInfo.Revision = (assemblyName.Version.Revision);
                    return CLFileFileVersionInfo;
                }
                else
                {
                    // The fallback may itself set ErrorMessage1 and return null.
                    return GetDateTimeFileVersionDetails(PathQualifiedFilename);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = "Could not get version from filename : " + Environment.NewLine + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Reads Version.xml from the given folder. A missing file or invalid XML gives null with
        /// the message stored.
        /// </summary>
        public ProductVersionInfo GetProductVersionDetailFromUNCXML(string ProductVersionDetailUNCXMLPath)
        {
            try
            {
                ProductVersionInfo productVersionInfo;
                using (FileStream fs = new FileStream(ProductVersionDetailUNCXMLPath + @"\" + VersionXMLFilename,
                    FileMode.Open))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ProductVersionInfo));
                    productVersionInfo = (ProductVersionInfo)serializer.Deserialize(fs);
                }
                return productVersionInfo;
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Reads the installed copy's Version.xml. NewVersionOnWeb calls it only after confirming
        /// the file exists.
        /// </summary>
        public ProductVersionInfo GetProductVersionDetailFromLocalInstalledAppXML(string ProductVersionDetailLocalInstalledAppPath)
        {
            try
            {
                ProductVersionInfo productVersionInfo;
                using (FileStream fs = new FileStream(ProductVersionDetailLocalInstalledAppPath + @"\" + VersionXMLFilename,
                    FileMode.Open))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ProductVersionInfo));
                    productVersionInfo = (ProductVersionInfo)serializer.Deserialize(fs);
                }
                return productVersionInfo;
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Fetches URL/Version.xml. On any failure, such as a timeout, a proxy error or bad XML, it
        /// returns a new ProductVersionInfo with NewVersionExists false rather than null, and
        /// ErrorMessage1 holds the reason.
        /// </summary>
        public ProductVersionInfo GetProductVersionDetailFromURLXML(string ProductVersionDetailURLXMLPath)
        {
            ProductVersionInfo productVersionInfo;
            try
            {
                WebRequest WebRequest = System.Net.WebRequest.Create(ProductVersionDetailURLXMLPath + "/" + VersionXMLFilename);
                // The timeout bounds the GetResponse call below.
                WebRequest.Timeout = Constants.InternetTimeOutDelay_MilliSec;
                WebProxyDetails webProxyDetails = GetProxySettings();
                if (webProxyDetails.Enabled)
                {
                    wp = new WebProxy(webProxyDetails.uri);
                    // The proxy is given the logged-on user's default credentials.
                    wp.Credentials = CredentialCache.DefaultCredentials;
                    WebRequest.Proxy = wp;
                }
                WebResponse Response = WebRequest.GetResponse();
                using (StreamReader sr = new StreamReader(Response.GetResponseStream()))
                using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(ProductVersionInfo));
                    productVersionInfo = (ProductVersionInfo)deserializer.Deserialize(xr);
                }
                return productVersionInfo;
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
                productVersionInfo = new ProductVersionInfo();
                productVersionInfo.NewVersionExists = false;
                return productVersionInfo;
            }
        }

        /// <summary>
        /// Creates the output folder when needed. FileMode.Create replaces any existing
        /// Version.xml.
        /// </summary>
        public void MakeProductVersionXMLFile(ProductVersionInfo productVersionInfo, string UNCOutputPath)
        {
            try
            {
                string PathIncludingFileName = UNCOutputPath + @"\" + VersionXMLFilename;
                if (!Directory.Exists(UNCOutputPath))
                {
                    Directory.CreateDirectory(UNCOutputPath);
                }
                using (FileStream fs = new FileStream(PathIncludingFileName, FileMode.Create))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ProductVersionInfo));
                    serializer.Serialize(fs, productVersionInfo);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
            }
        }

        /// <summary>
        /// Holds the last answer from an UploadProgressUpdate handler. UploadFilesToWebsite checks
        /// it after each file.
        /// </summary>
        public FileStreamInteruptType UploadInteruptInstruction;

        public int UploadByteIncSize;

        /// <summary>
        /// Raised once per file before its upload, with the full path, the byte count and
        /// FTPManagement's buffer length.
        /// </summary>
        public delegate void dNewUploadFileDetails(String FileName, int FileByteSize, int FileByteBufferSize);
        public event dNewUploadFileDetails NewUploadFileDetails;

        public delegate void dUploadProgressUpdate(out FileStreamInteruptType UploadInteruptInstruction);
        public event dUploadProgressUpdate UploadProgressUpdate;
        /// <summary>
        /// Subscribed to FTPManagement's progress event. It asks this class's own handlers and
        /// copies their answer into both the field and the out parameter. With no handler, the
        /// previous field value is passed on unchanged.
        /// </summary>
        public void DoUploadProgressUpdate(out FileStreamInteruptType pUploadInteruptInstruction)
        {
            if (UploadProgressUpdate != null)
            {
                UploadProgressUpdate(out UploadInteruptInstruction);
            }
            pUploadInteruptInstruction = UploadInteruptInstruction;
        }

        /// <summary>
        /// Uploads the top-level files of OutputPath one by one. An exception ends the loop and
        /// stores its message.
        /// </summary>
        public void UploadFilesToWebsite(string OutputPath, string FTPURL, string FTPUsername, string FTPPW)
        {
            try
            {
                using (FTPManagement ftpManagement = new FTPManagement(OutputPath, FTPURL, FTPUsername, FTPPW))
                {
                    ftpManagement.InternetTimeOutDelay_MilliSec = Constants.InternetTimeOutDelay_MilliSec;

                    ftpManagement.UploadProgressUpdate += new FTPManagement.dUploadProgressUpdate(DoUploadProgressUpdate);

                    foreach (string filename in Directory.GetFiles(OutputPath))
                    {
                        if (NewUploadFileDetails != null)
                        {
                            NewUploadFileDetails(filename, System.IO.File.ReadAllBytes(filename).Length, ftpManagement.buffLength);
                        }
                        ftpManagement.FTPUpload(filename);

                        // A Cancel answer is acted on only after FTPUpload returns, so the current
                        // file finishes first.
                        if (UploadInteruptInstruction == FileStreamInteruptType.Cancel)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
            }
        }

        /// <summary>
        /// Copies UNC\ProductName.zip to the temp folder's ProductName subfolder, then unzips it
        /// there and runs Setup.
        /// </summary>
        public void DownloadFullInstallFileFromUNC(string UNC, string ProductName)
        {
            DownloadFileFromUNC(Path.GetTempPath() + ProductName, UNC, ProductName, true);
            UnzipFile(ProductName);
        }

        /// <summary>
        /// With IsZippedFile, ".zip" is added to both source and target names. The target folder is
        /// created if missing, and an existing file is overwritten.
        /// </summary>
        public void DownloadFileFromUNC(string TargetPath, string UNC, string pFileName, bool IsZippedFile)
        {
            try
            {
                string theFilename;
                if (IsZippedFile)
                {
                    theFilename = pFileName + ".zip";
                }
                else
                {
                    theFilename = pFileName;
                }

                Directory.CreateDirectory(TargetPath);
                string ToDir = TargetPath + "\\" + theFilename;
                string FromDir = UNC + "\\" + theFilename;
                File.Copy(FromDir, ToDir, true);
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
            }
        }

        // Note file is opened at the start of a download routine and closed after completion
        // Any attempt to simultaneously open the file with this process will result in an exception
        public delegate void dNewDownloadFileDetails(String FileName, long FileByteSize, int FileByteBufferSize);
        /// <summary>
        /// The handler's out value is read after every chunk; Cancel stops the download.
        /// </summary>
        public delegate void dDownloadProgressUpdate(out FileStreamInteruptType fileStreamInterupt);

        public event dNewDownloadFileDetails NewDownloadFileDetails;
        public event dDownloadProgressUpdate DownloadProgressUpdate;

        /// <summary>
        /// The unzip is skipped only when the last progress answer was Cancel.
        /// </summary>
        public void DownloadFullInstallFileFromWebsite(string URL, string ProductName)
        {
            DownloadFileFromWebsite(Path.GetTempPath() + ProductName, URL, ProductName, true);
            if (fileStreamInterupt != FileStreamInteruptType.Cancel)
            {
                UnzipFile(ProductName);
            }
        }

        /// <summary>
        /// Kept between downloads and written only by a DownloadProgressUpdate handler, so with no
        /// handler it keeps its earlier value.
        /// </summary>
        public FileStreamInteruptType fileStreamInterupt;

        /// <summary>
        /// A first request reads only the length for the progress event. WebClient then streams the
        /// body in DownloadBufferSize chunks into TargetPath\filename, and both requests use the
        /// stored proxy when it is enabled.
        /// </summary>
        public void DownloadFileFromWebsite(string TargetPath, string URL, string pFileName, bool IsZippedFile)
        {
            //pFileName can actually have a relative URL as part of it, as long as
            //this path also exists on the TargetPath. URL points to root url which
            //corresponds to root of targetpath

            Error = false;
            try
            {
                string theFilename;
                using (WebClient WC = new System.Net.WebClient())
                {
                    if (IsZippedFile)
                    {
                        theFilename = pFileName + ".zip";
                    }
                    else
                    {
                        theFilename = pFileName;
                    }
                    string ToDir = TargetPath + @"\" + theFilename;
                    string FromURL = URL + "/" + theFilename;

                    HttpWebRequest Req = (HttpWebRequest)HttpWebRequest.Create(FromURL);
                    Req.Timeout = Constants.InternetTimeOutDelay_MilliSec;
                    WebProxyDetails webProxyDetails = GetProxySettings(); 
                    if (webProxyDetails.Enabled)
                    {
                        wp = new WebProxy(webProxyDetails.uri);
                        wp.Credentials = CredentialCache.DefaultCredentials;
                        Req.Proxy = wp;
                        WC.Proxy = wp;
                    }
                    HttpWebResponse Response = (HttpWebResponse)Req.GetResponse();
                    // Is -1 when the server sends no Content-Length, and is passed on to
                    // NewDownloadFileDetails unchanged.
                    Int64 LengthOfFile = Response.ContentLength;
                    Response.Close();

                    using (System.IO.Stream stream = WC.OpenRead(FromURL))
                    {
                        //Create any missing dir before continuing
                        Directory.CreateDirectory(TargetPath);

                        //Read from internet (the .Open method) in small chunks into buffer and write onto output file 
                        //stream.
                        using (Stream ofile = new FileStream(ToDir, System.IO.FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            int bytesSize;
                            byte[] downBuffer = new byte[Constants.DownloadBufferSize];
                            if (NewDownloadFileDetails != null)
                            {
                                NewDownloadFileDetails(theFilename, LengthOfFile, Constants.DownloadBufferSize);
                            }
                            // Read returns 0 at the end of the stream, which ends the loop.
                            while ((bytesSize = stream.Read(downBuffer, 0, downBuffer.Length)) > 0)
                            {
                                ofile.Write(downBuffer, 0, bytesSize);

                                //check for pause/resume
                                if (DownloadProgressUpdate != null)
                                {
                                    DownloadProgressUpdate(out fileStreamInterupt);
                                }
                                //check for cancel
                                if (fileStreamInterupt == FileStreamInteruptType.Cancel)
                                {
                                    // A cancelled download leaves the partly written file on disk.
                                    break;
                                }
                            }
                            ofile.Close();
                        }
                        stream.Close();
                    }

                } //end using
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
            }
        }

        public void UnzipFile(string ProductName)
        {
            // The zip and the extraction folder are both temp\ProductName. Setup is run with no
            // arguments, and the zip is kept.
            UnzipFile(Path.GetTempPath() + ProductName, Path.GetTempPath() + ProductName, ProductName, true, "Setup", "", false);
        }

        public void UnzipFile(string ZipPath, string UnzipPath, string pFileName, bool DeleteAfterUnzipping)
        {
            // Extracts without running anything.
            UnzipFile(ZipPath, UnzipPath, pFileName, false, "Setup", "", DeleteAfterUnzipping);
        }

        /// <summary>
        /// Checks every entry before extracting any, so one entry that points outside UnzipPath
        /// aborts the whole unzip with nothing written. After extracting, it can delete the zip and
        /// start FileNameToRun from UnzipPath through the shell.
        /// </summary>
        public void UnzipFile(string ZipPath, string UnzipPath, string pFileName, bool RunFileAfterUnzipping, string FileNameToRun, string FileRunParams, bool DeleteAfterUnzipping)
        {
            try
            {
                string ZipFilename = pFileName + ".zip";
                string ZipIncludingPath = ZipPath + @"\" + ZipFilename;
                using (ZipFile zip = ZipFile.Read(ZipIncludingPath))
                {
                    foreach (ZipEntry e in zip)
                    {
                        // With UnzipPath C:\T, the entry a/b.txt resolves to C:\T\a\b.txt and
                        // passes. The entry ../x resolves to C:\x and throws.
                        if (!IsInsideFolder(UnzipPath, e.FileName))
                        {
                            throw new InvalidDataException("Zip entry lies outside the target folder : " + e.FileName);
                        }
                    }
                    foreach (ZipEntry e in zip)
                    {
                        // Existing files are overwritten without prompting.
                        e.Extract(UnzipPath, ExtractExistingFileAction.OverwriteSilently);
                    }
                }

                if (DeleteAfterUnzipping)
                {
                    File.Delete(ZipIncludingPath);
                }

                if (RunFileAfterUnzipping)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.UseShellExecute = true;
                    startInfo.Arguments = FileRunParams;
                    startInfo.FileName = UnzipPath + @"\" + FileNameToRun;
                    Process.Start(startInfo);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = ex.Message;
            }
        }


        /// <summary>
        /// Adding a separator to the base stops a sibling folder with the same prefix from passing:
        /// C:\T\ is not a prefix of C:\Temp\x. An empty base means the current folder, and the
        /// comparison ignores letter case. A rooted entry name replaces the base in Path.Combine,
        /// so it passes only if it lies inside the base.
        /// </summary>
        private static bool IsInsideFolder(string BaseFolder, string EntryName)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(BaseFolder) ? "." : BaseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string targetPath = Path.GetFullPath(Path.Combine(basePath, EntryName));
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Replaces an existing Launcher.xml. The folder is not created, so a missing folder ends
        /// in the stored error.
        /// </summary>
        public void SaveLauncherXMLFile(LauncherXML launcherXML, string OutputPath)
        {
            try
            {
                string PathIncludingFileName = OutputPath + @"\" + LauncherXMLFileName;
                using (FileStream fs = new FileStream(PathIncludingFileName, FileMode.Create))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(LauncherXML));
                    serializer.Serialize(fs, launcherXML);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = "Could not save LauncherXML file : " + Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// A missing file returns null without a message. An unreadable or invalid file returns
        /// null with ErrorMessage1 set.
        /// </summary>
        public LauncherXML LoadLauncherXMLFile(string LauncherXMLFilepath)
        {
            string PathIncludingFileName = LauncherXMLFilepath + @"\" + LauncherXMLFileName;
            if (System.IO.File.Exists(PathIncludingFileName))
            {
                try
                {
                    LauncherXML launcherXML;
                    using (FileStream fs = new FileStream(PathIncludingFileName, FileMode.Open))
                    {
                        XmlSerializer deserializer = new XmlSerializer(typeof(LauncherXML));
                        launcherXML = (LauncherXML)deserializer.Deserialize(fs);
                    }
                    return launcherXML;
                }
                catch (Exception ex)
                {
                    ErrorMessage1 = "Could not load LauncherXML file : " + Environment.NewLine + ex.Message;
                    return null;
                }
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Creates the folder when the file is absent, then writes or replaces Proxy.xml.
        /// </summary>
        public void SaveProxyXMLFile(ProxyXML proxyXML, string OutputPath)
        {

            try
            {
                string PathIncludingFileName = OutputPath + @"\" + ProxyXMLFileName;

                if (!System.IO.File.Exists(PathIncludingFileName))
                {
                    Directory.CreateDirectory(OutputPath);
                }

                using (FileStream fs = new FileStream(PathIncludingFileName, FileMode.Create))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ProxyXML));
                    serializer.Serialize(fs, proxyXML);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage1 = "Could not save Proxy file : " + Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// Same null rules as LoadLauncherXMLFile: only a read or parse failure sets a message.
        /// </summary>
        public ProxyXML LoadProxyXMLFile(string ProxyXMLFilepath)
        {
            string PathIncludingFileName = ProxyXMLFilepath + @"\" + ProxyXMLFileName;
            if (System.IO.File.Exists(PathIncludingFileName))
            {
                try
                {
                    ProxyXML proxyXML;
                    using (FileStream fs = new FileStream(PathIncludingFileName, FileMode.Open))
                    {
                        XmlSerializer deserializer = new XmlSerializer(typeof(ProxyXML));
                        proxyXML = (ProxyXML)deserializer.Deserialize(fs);
                    }
                    return proxyXML;
                }
                catch (Exception ex)
                {
                    ErrorMessage1 = "Could not load Proxy file : " + Environment.NewLine + ex.Message;
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

    }
}
