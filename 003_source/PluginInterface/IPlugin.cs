using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PluginInterface
{
    /// <summary>
    /// The contract every EVE-MEEP plug-in class implements. The host sets Host, then calls Initialize()
    /// and shows MainInterface in a tab of its own.
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }

        IPluginHost Host { get; set; }
        UserControl MainInterface { get; }

        void Initialize();
        void Dispose();
        void DispAbout();
    }

    /// <summary>
    /// What the plug-ins ask of the program that loads them. The host's own types are handed over
    /// as object or Hashtable, as this library cannot reference the host.
    /// </summary>
    public interface IPluginHost
    {
        Hashtable Items { get; }
        Hashtable Blueprints { get; }
        Hashtable Asteroids { get; }
        SortedList<string, int> Tech1BlueprintNames { get; }
        SortedList<string, int> Tech2BlueprintNames { get; }
        SortedList<string, int> ItemNames { get; }

        /// <summary>The current character's inventory (an Inventory).</summary>
        object Assets { get; }

        /// <summary>The current character's PlayerInfo.</summary>
        object PlayerInfo { get; }

        string DefaultSellPrice { get; }

        double GetItemPrice(int typeID);
        double GetItemPrice(int typeID, string pricetype);
        void SetItemPrice(int typeID, double price, DateTime time);

        void SendToBill(object blueprint, Dictionary<int, long> materials, int runs);
    }
}
