using System;
using System.IO;

namespace EVEMEEPv2
{
    public static class MarketOrders
    {
        public static void InitialOrderLoad(Character Char)
        {
            FileInfo f = new FileInfo(Path.Combine(Char.FolderPath, "Orders.xml"));
            try
            {
                if (f.Exists)
                {
                    Char.OrdersTable.ReadXml(f.FullName);
                    Char.OrdersTable.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                Global.Log(LOGLEVEL.ERROR, "MarketOrders", "InitialOrderLoad", ex.Message + ex.StackTrace);
            }
        }
    }
}
