using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EVEMEEPv2;
using EVEMEEPv2.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVEMEEPv2.Tests
{
    /// <summary>
    /// Gives each test a fresh working folder holding the program's Resources and Plugins, as the
    /// program finds them beside its executable, and starts the main window there.
    /// </summary>
    public static class TestEnvironment
    {
        /// <summary>The host's build folder, where the plug-in projects put their DLLs.</summary>
        public static string HostFolder
        {
            get
            {
                DirectoryInfo output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Mirrors the last two folders of the test output under 003_source/bin. For
                // example, an output ending in bin/<config>/<target> maps to
                // 003_source/bin/<config>/<target>.
                return Path.Combine(output.Parent.Parent.Parent.Parent.FullName, "003_source", "bin", output.Parent.Name, output.Name);
            }
        }

        /// <summary>
        /// Makes a new working folder with the shipped Resources (no .dat files, prices or profiles yet)
        /// and the plug-ins, makes it the current folder and sets the settings to their defaults (in memory: the
        /// settings file is shared by every run), with the outside services at the stand-in, as the README runs it.
        /// </summary>
        public static string NewWorkFolder()
        {
            // A new unique folder on every call. Earlier folders are left in place.
            string folder = Path.Combine(Path.GetTempPath(), "evemeep-tests", Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(HostFolder, "..", "..", "..", "Resources"), Path.Combine(folder, "Resources"));   // as shipped, not as a run left them
            Copy(Path.Combine(HostFolder, "Plugins"), Path.Combine(folder, "Plugins"));
            Environment.CurrentDirectory = folder;

            // Resets each setting from its default string with the invariant converter. This
            // happens in memory only.
            foreach (SettingsProperty setting in Settings.Default.Properties)
                Settings.Default[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
            Settings.Default.LoadCharFromSite = false;
            Settings.Default.ApiAddress = StubServer.Address;
            Settings.Default.EveCentralAddress = StubServer.Address + "home/";
            // The update address is given without the trailing slash, while the other two keep it.
            Settings.Default.UpdateAddress = StubServer.Address.TrimEnd('/');
            return folder;
        }

        /// <summary>
        /// Starts the main window as Program.Main does, in a new working folder.
        /// </summary>
        public static MainForm StartMainForm()
        {
            NewWorkFolder();
            return OpenMainForm();
        }

        /// <summary>
        /// Starts the main window again in the current working folder (a restart).
        /// </summary>
        public static MainForm OpenMainForm()
        {
            // the downloads an earlier window started answer to MainForm.MainWindow: let them end first
            WaitFor(() => false, 300);
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Loads a character from an old character XML file, as File > Open does, with the given skills
        /// as (skill typeID, level) pairs.
        /// </summary>
        public static void LoadOldCharacter(string name, params int[] skillLevels)
        {
            StringBuilder skills = new StringBuilder();
            // Reads (typeID, level) pairs. A trailing odd value is ignored, and skill points are
            // 1000 times the level.
            for (int i = 0; i + 1 < skillLevels.Length; i += 2)
                skills.AppendFormat("<skill typeID=\"{0}\" skillpoints=\"{1}\" level=\"{2}\" />", skillLevels[i], 1000 * skillLevels[i + 1], skillLevels[i + 1]);

            string file = Path.Combine(Environment.CurrentDirectory, name + ".xml");
            // Every old character gets the same character ID.
            File.WriteAllText(file, "<charactersheet><character timeInCache=\"1\" name=\"" + name + "\" characterID=\"90000001\" corporationName=\"Test Corp\" race=\"Caldari\" balance=\"1000000.50\">"
                + "<attributes memory=\"7\" perception=\"8\" charisma=\"6\" intelligence=\"9\" willpower=\"7\" /><skills>" + skills + "</skills></character></charactersheet>");
            LoadData.LoadOldXmlCharFromFile(file);
        }

        /// <summary>
        /// Waits for the asset, industry and order downloads that making a character current starts.
        /// </summary>
        public static void WaitForDownloads(Character character)
        {
            // LastUpdated stays in year 1, the DateTime default, until the assets have arrived. A
            // further 300 ms lets late callbacks finish.
            WaitFor(() => character.Assets.LastUpdated.Year > 1 && character.IndustryTable.Rows.Count > 0 && character.OrdersTable.Rows.Count > 0);
            WaitFor(() => false, 300);
        }

        /// <summary>
        /// Lets the window work until the condition holds or the time is up.
        /// </summary>
        public static void WaitFor(Func<bool> done, int milliseconds = 20000)
        {
            // Pumps messages every 10 ms. When time runs out it returns without an error, so the
            // caller's asserts report the failure.
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }

        /// <summary>
        /// The menu item of that name anywhere in the main menu (mono's Find does not look into drop-downs).
        /// </summary>
        public static ToolStripMenuItem MenuItem(Form form, string name)
        {
            return Find(form.MainMenuStrip.Items, name);
        }

        private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu == null)
                    continue;
                // Searches depth-first and returns the first match. It returns null when the name
                // isn't found.
                if (menu.Name == name)
                    return menu;
                ToolStripMenuItem found = Find(menu.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            // A missing source still leaves an empty target folder.
            if (!Directory.Exists(from))
                return;
            foreach (string file in Directory.GetFiles(from))
            {
                // Copies only the top level. Subfolders are not copied, and .dat files are
                // skipped.
                if (!file.EndsWith(".dat"))
                    File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
        }
    }
}
