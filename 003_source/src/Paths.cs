/*
 * Works out where the application keeps its files and creates folders on demand. The save root is
 * the executable's folder if a probe directory can be created there, otherwise an "EveMeep" folder
 * under the user's Personal (My Documents) folder. Logs, Resources, Plugins and Backups sit under
 * that root, and Profiles and Inventory sit under Resources. Every public path getter returns an
 * existing directory, creating any missing folders as it goes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EVEMEEPv2
{
    public class Paths
    {
        private string MeepDirectory = "EveMeep";
        private string ResourcesDirectory = "Resources";
        private string PluginDirectory = "Plugins";
        private string LogDirectory = "Logs";
        private string BackupDirectory = "Backups";
        private string InventoryDirectory = "Inventory";
        private string CharacterDirectory = "Profiles";
        /// <summary>
        /// Static, so the probe result is shared by every Paths instance: null until the first
        /// check, then fixed for the life of the process.
        /// </summary>
        private static bool? isWriteable = null;

        public Paths()
        {
        }


        // Check path given, if it doesn't exist, create it.
        public string buildPath(string path1, string path2)
        {
            // Directory.CreateDirectory also creates any missing parent folders, so nested paths
            // such as Resources\Profiles can be built in one call.
            string path = Path.Combine(path1, path2);
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            return path;
        }

        public bool isAppPathWriteable()
        {
            // Later calls return the cached answer without touching the disk again.
            if(isWriteable.HasValue)
                return isWriteable.Value;


            try
            {
                string AppDir = getAppPath();

                string roTest = Path.Combine(AppDir, "ReadOnlyTestDirectory");
                // Creates a probe directory and deletes it at once; any exception, such as access
                // denied, means the folder is treated as read-only.
                Directory.CreateDirectory(roTest).Delete();
                isWriteable = true;
            }
            catch(Exception ex)
            {
                isWriteable = false;
                Global.Log(Global.LogLevels.Debug, "Paths", "isAppPathWriteable", "AppDir is readonly!" + ex.InnerException + ex.StackTrace);
            }

            return isWriteable.Value;
        }

        private string getResourceDirectory()
        {
            return ResourcesDirectory;
        }
        private string getPluginDirectory()
        {
            return PluginDirectory;
        }

        //Application Directory - for DEBUG output, will Create files if the BIN dir is writeable.
        public string getAppPath()
        {
            string path = "";
            string filePath = Application.ExecutablePath;
            string[] Folders = filePath.Split('\\');
            // Rebuilds the folder by joining every backslash-separated segment except the last,
            // keeping a trailing backslash; "C:\App\meep.exe" gives "C:\App\".
            for (int k = 0; k < Folders.Length - 1; k++)
                path += Folders[k] + "\\";

            return path;
        }

        //MyDocs directory + custom folder
        public string getSavePath()
        {
            // If our app path is writeable, store files there.
            if(isAppPathWriteable())
                return getAppPath();
            
            //Else store files in the users profile directory.
            string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString();
                        
            // EveMeep directory root
            string savepath = buildPath(myDocs, MeepDirectory);

            return savepath;
        }

        /// <summary>
        /// Each call re-runs getSavePath, which uses the cached writeability, and recreates the
        /// Logs folder if it was deleted.
        /// </summary>
        public string getLogPath()
        {
            string savepath = getSavePath();

            // savepath + Logs directory (Log Files)
            string logpath = buildPath(savepath, LogDirectory);
            return logpath;
        }

        public string getResourcePath()
        {
            string savepath = getSavePath();

            // savepath + Resources directory (SDE, Skills, Char data)
            string resourcepath = buildPath(savepath, ResourcesDirectory);
            return resourcepath;
        }
        
        public string getPluginPath()
        {
            string savepath = getSavePath();

            // savepath + Plugin directory
            string pluginpath = buildPath(savepath, PluginDirectory);
            return pluginpath;
        }

        public string getBackupPath()
        {
            string savepath = getSavePath();

            // savepath + Backup directory
            string backupdir = buildPath(savepath, BackupDirectory);
            return backupdir;
        }

        public string getCharPath()
        {
            // resourcepath + Character Directory
            string charpath = buildPath(getResourcePath(), CharacterDirectory);
            return charpath;
        }

        public string getInventoryPath()
        {
            // resourcepath + Inventory Directory
            string inventoryPath = buildPath(getResourcePath(), InventoryDirectory);
            return inventoryPath;
        }

    }

}
