/*
 * Registry and file-system helpers for ADK discovery, plus a background HTTP download.
 * GetInstalledADKVersions returns the kits-root registry values as "name-path" strings, which
 * ADKSelection.InitialiseADKOptions splits apart again. CheckIfWinPEIsInstalled depends on
 * ADKSelection having already chosen an ADK. The download pair shares one static target file name:
 * WebDownloadFile sets it, and the response callback reads it on a thread-pool thread.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System;
using System.Threading;
using System.Net;

namespace WinPEImageCreator.Common
{
    public static class ADKHandler
    {
        /// <summary>
        /// get a list of all possible ADK installed locations
        /// </summary>
        /// <returns></returns>
        public static List<string> GetInstalledADKVersions()
        {
            List<string> InstalledADKVersions = new List<string>();
            string regPath;
            string registryValue;
            try
            {
                // Pointer size selects the registry path. An 8-byte process reads under
                // Wow6432Node, and a 4-byte one reads the plain SOFTWARE path.
                if (IntPtr.Size == 8)
                    regPath = "SOFTWARE\\Wow6432Node\\" + CommonSettings.RegistryPathForADKInstalledVersions;
                else if (IntPtr.Size == 4)
                    regPath = "SOFTWARE\\" + CommonSettings.RegistryPathForADKInstalledVersions;
                else
                    regPath = "";

                using (RegistryKey installedVersionsKey = Registry.LocalMachine.OpenSubKey(regPath))
                {
                    if (installedVersionsKey != null && installedVersionsKey.GetValueNames() != null)
                    {
                        foreach (string strInstalled in installedVersionsKey.GetValueNames())
                        {
                            // Only value names containing KitsRoot are kept. Each becomes name +
                            // "-" + data, so KitsRoot10 with root R gives "KitsRoot10-R".
                            if (strInstalled.Contains("KitsRoot"))
                            {
                                registryValue = installedVersionsKey.GetValue(strInstalled).ToString();
                                InstalledADKVersions.Add(strInstalled + "-" + registryValue);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Errors go to a message box, and whatever was collected before the error is still
                // returned.
                MessageBox.Show(exp.Message, Properties.Resources.ErrGeneralCaption);
            }
            return InstalledADKVersions;
        }

        /// <summary>
        /// check if WinPE is installed at the default location
        /// </summary>
        /// <returns></returns>
        public static ADKSOFTWARESTATUS CheckIfWinPEIsInstalled()
        {
            bool bWinPEIsInstalled = false;
            string strWinPEInstallationPath = "";
            try
            {
                // Throws when no ADK is selected or the list is empty. The error is shown, and the
                // result is ADK_PE_NOT_INSTALLED.
                strWinPEInstallationPath = ADKSelection.GetADKWinpeEnvPath();
                if (Directory.Exists(strWinPEInstallationPath))
                {
                    bWinPEIsInstalled = true;
                }
                else
                {
                    bWinPEIsInstalled = false;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Resources.ErrGeneralCaption);
            }

            if (bWinPEIsInstalled == false)
                return ADKSOFTWARESTATUS.ADK_PE_NOT_INSTALLED;
            else
                return ADKSOFTWARESTATUS.ADK_PE_INSTALLED;
        }

      
        // WebDownloadFile function downloads the exe from internet with the given address  
        private static string _WebDownloadTargetFilename = "";
        private static void WebDownloadFile(string SourceWebAddress, string TargetFilename)
        {
            // Stored in a static field because the callback receives only the request. Only one
            // download target is tracked at a time.
            _WebDownloadTargetFilename = TargetFilename;
            // Make sure the specified output folder exists
            string Folder = Path.GetDirectoryName(TargetFilename);
            if (!Directory.Exists(Folder))
                Directory.CreateDirectory(Folder);
            
            // Create the request and set some optional properties
            var request = (HttpWebRequest)WebRequest.Create(SourceWebAddress);
            request.Method = "GET";
            request.Timeout = 3000;
            // Returns at once. WebDownloadResponseAsync handles the response on a thread-pool
            // thread, and the caller gets no completion or error signal.
            request.BeginGetResponse(WebDownloadResponseAsync, request);
        }

        // parallel download thread started by the WebDownloadFile function
        private static void WebDownloadResponseAsync(IAsyncResult asyncResult)
        {
            int StreamLength = 0;
            var request = (HttpWebRequest)asyncResult.AsyncState;
            try
            {
                // EndGetResponse throws for failed requests. That error and any write error are
                // swallowed below, leaving a partial or missing file.
                using (var response = (HttpWebResponse)request.EndGetResponse(asyncResult))
                {
                    var buffer = new byte[1024];
                    // File.OpenWrite creates the file or opens an existing one at its start,
                    // without truncating it.
                    FileStream fileStream = System.IO.File.OpenWrite(_WebDownloadTargetFilename);
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        // Copies in 1024-byte chunks until Read returns 0; StreamLength totals the
                        // bytes written.
                        int bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                        while (bytesRead > 0)
                        {
                            fileStream.Write(buffer, 0, bytesRead);
                            StreamLength += bytesRead;
                            bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                        }
                    }
                    fileStream.Flush();
                    fileStream.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
