/*
 * Removes per-user data left under the TX3 folder in local application data: EventLog and AppId
 * files and Logs folders in its root, Layout Persistency folders under its User subfolder, and the
 * files in its ContractFile subfolder. Main calls the single deletion routine and discards any
 * exception. The routine also swallows exceptions, so the first failing delete silently skips
 * every later step while the process still exits normally.
 */
using System;
using System.IO;

namespace UnRegisterer
{
    class Program
    {
        /// <summary>
        /// Command-line arguments are ignored.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                DeleteFilesfromLocalFolder();
            }
            catch (System.Exception)
            {
            }
        }

        private static void DeleteFilesfromLocalFolder()
        {
            try
            {
                string sApplicationDataPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "TX3");
                // If TX3 is absent nothing is deleted, including the ContractFile step, which sits
                // inside this check.
                if (Directory.Exists(sApplicationDataPath))
                {
                    // Delete event log and application id files
                    string[] sFiles = Directory.GetFiles(sApplicationDataPath);

                    foreach (string rsFilePath in sFiles)
                    {
                        // The test uses the file name only, case-sensitively, so "EventLog_1.txt"
                        // matches but "eventlog.txt" does not.
                        if (Path.GetFileName(rsFilePath).StartsWith("EventLog") || Path.GetFileName(rsFilePath).StartsWith("AppId"))
                        {
                            File.Delete(rsFilePath);
                        }
                    }

                    // Delete Logs folder.
                    string[] sDirectories = Directory.GetDirectories(sApplicationDataPath);
                    foreach (string rsFolderPath in sDirectories)
                    {
                        if (Path.GetFileName(rsFolderPath).StartsWith("Logs"))
                        {
                            // Recursive deletion is needed because deleting a non-empty folder
                            // would throw and abort all remaining steps.
                            Directory.Delete(rsFolderPath, true);
                        }
                    }

                    // The variable is reused, so from here it points to TX3\User rather than TX3.
                    sApplicationDataPath = Path.Combine(sApplicationDataPath, "User");
                    if (Directory.Exists(sApplicationDataPath))
                    {
                        // Delete layout persistency folder
                        string[] sSubDirectories = Directory.GetDirectories(sApplicationDataPath);

                        foreach (string rsFolderPath in sSubDirectories)
                        {
                            if (Path.GetFileName(rsFolderPath).StartsWith("Layout Persistency"))
                            {
                                Directory.Delete(rsFolderPath, true);
                            }
                        }
                    }

                    // Delete Contract file
                    string sFilePathContractFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "TX3");
                    // The path is rebuilt from the root because the earlier variable now points at
                    // User.
                    sFilePathContractFile = Path.Combine(sFilePathContractFile, "ContractFile");

                    if (Directory.Exists(sFilePathContractFile))
                    {
                        String[] sContractFileNames = Directory.GetFiles(sFilePathContractFile);

                        foreach (string rsFilepath in sContractFileNames)
                        {
                            // Only top-level files go; subfolders of ContractFile and the folder
                            // itself remain.
                            File.Delete(rsFilepath);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
