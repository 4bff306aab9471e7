/*
 * Loads every DLL in a folder, creates one instance of each non-abstract type there that
 * implements IPlugin, and keeps it with its file path in a shared collection. FindPlugins fills
 * the collection, Find looks an entry up by the plug-in's name, and ClosePlugins disposes the
 * instances and empties the collection, so lookups only work between a scan and the close.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using PluginInterface;

namespace EVEMEEPv2.Types
{
    /// <summary>
    /// Finds the plug-ins in the DLLs of a folder and keeps them while the program runs.
    /// </summary>
    public class PluginServices
    {
        private AvailablePlugins m_availablePlugins = new AvailablePlugins();

        public AvailablePlugins AvailablePlugins
        {
            get { return m_availablePlugins; }
        }

        /// <summary>
        /// Creates an instance of every class implementing IPlugin in the DLLs of the folder.
        /// </summary>
        public void FindPlugins(string path)
        {
            m_availablePlugins.Clear();

            foreach (string file in Directory.GetFiles(path, "*.dll"))
            {
                // If a file fails to load or list its types, or a plug-in constructor throws, the
                // error is logged and the rest of that file is skipped; plug-ins already added
                // from that file stay in the list.
                try
                {
                    foreach (Type type in Assembly.LoadFrom(file).GetTypes())
                    {
                        // Interfaces count as abstract here, so only concrete classes reach
                        // CreateInstance, which needs a public parameterless constructor.
                        if (type.IsAbstract || !typeof(IPlugin).IsAssignableFrom(type))
                            continue;

                        AvailablePlugin plugin = new AvailablePlugin();
                        plugin.AssemblyPath = file;
                        plugin.Instance = (IPlugin)Activator.CreateInstance(type);
                        m_availablePlugins.Add(plugin);
                    }
                }
                catch (Exception e)
                {
                    Global.Log(Global.LogLevels.Error, "PluginServices", "FindPlugins", file + ": " + e.ToString());
                }
            }
        }

        /// <summary>
        /// Disposes every plug-in and forgets them.
        /// </summary>
        public void ClosePlugins()
        {
            foreach (AvailablePlugin plugin in m_availablePlugins)
            {
                // Entries without an instance are skipped rather than disposed.
                if (plugin.Instance != null)
                {
                    plugin.Instance.Dispose();
                    plugin.Instance = null;
                }
            }
            m_availablePlugins.Clear();
        }
    }

    public class AvailablePlugins : Collection<AvailablePlugin>
    {
        /// <summary>
        /// The plug-in of that name, or null.
        /// </summary>
        public AvailablePlugin Find(string name)
        {
            foreach (AvailablePlugin plugin in this)
            {
                // Plain string equality is case-sensitive, and if two plug-ins share a name the
                // first one wins.
                if (plugin.Instance.Name == name)
                    return plugin;
            }
            return null;
        }
    }

    public class AvailablePlugin
    {
        private IPlugin m_instance;
        private string m_assemblyPath;

        public IPlugin Instance
        {
            get { return m_instance; }
            set { m_instance = value; }
        }

        public string AssemblyPath
        {
            get { return m_assemblyPath; }
            set { m_assemblyPath = value; }
        }
    }
}
