namespace EVEMEEPv2.Properties
{
    /// <summary>
    /// The user's settings, kept by the .NET settings provider.
    /// </summary>
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Saves every setting. Each is set to its own value first: mono's settings provider writes a
        /// setting that was not changed in this run as empty.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty setting in this.Properties)
            {
                this[setting.Name] = this[setting.Name];
            }
            base.Save();
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserID
        {
            get
            {
                return ((string)(this["UserID"]));
            }
            set
            {
                this["UserID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string APIKey
        {
            get
            {
                return ((string)(this["APIKey"]));
            }
            set
            {
                this["APIKey"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SecureAPIKey
        {
            get
            {
                return ((string)(this["SecureAPIKey"]));
            }
            set
            {
                this["SecureAPIKey"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CharPath
        {
            get
            {
                return ((string)(this["CharPath"]));
            }
            set
            {
                this["CharPath"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CharacterID
        {
            get
            {
                return ((string)(this["CharacterID"]));
            }
            set
            {
                this["CharacterID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LoadCharFromSite
        {
            get
            {
                return ((bool)(this["LoadCharFromSite"]));
            }
            set
            {
                this["LoadCharFromSite"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseInternet
        {
            get
            {
                return ((bool)(this["UseInternet"]));
            }
            set
            {
                this["UseInternet"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string ProxySetting
        {
            get
            {
                return ((string)(this["ProxySetting"]));
            }
            set
            {
                this["ProxySetting"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyHost
        {
            get
            {
                return ((string)(this["ProxyHost"]));
            }
            set
            {
                this["ProxyHost"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyPort
        {
            get
            {
                return ((string)(this["ProxyPort"]));
            }
            set
            {
                this["ProxyPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyUsername
        {
            get
            {
                return ((string)(this["ProxyUsername"]));
            }
            set
            {
                this["ProxyUsername"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyPassword
        {
            get
            {
                return ((string)(this["ProxyPassword"]));
            }
            set
            {
                this["ProxyPassword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10000002")]
        public int Region
        {
            get
            {
                return ((int)(this["Region"]));
            }
            set
            {
                this["Region"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BuyMean")]
        public string BuyPriceType
        {
            get
            {
                return ((string)(this["BuyPriceType"]));
            }
            set
            {
                this["BuyPriceType"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SellMean")]
        public string SellPriceType
        {
            get
            {
                return ((string)(this["SellPriceType"]));
            }
            set
            {
                this["SellPriceType"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BuyMedian")]
        public string BuyPriceTypeSecondary
        {
            get
            {
                return ((string)(this["BuyPriceTypeSecondary"]));
            }
            set
            {
                this["BuyPriceTypeSecondary"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SellMedian")]
        public string SellPriceTypeSecondary
        {
            get
            {
                return ((string)(this["SellPriceTypeSecondary"]));
            }
            set
            {
                this["SellPriceTypeSecondary"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01T00:00:00")]
        public global::System.DateTime OutpostsCache
        {
            get
            {
                return ((global::System.DateTime)(this["OutpostsCache"]));
            }
            set
            {
                this["OutpostsCache"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2.50")]
        public string TritaniumPrices
        {
            get
            {
                return ((string)(this["TritaniumPrices"]));
            }
            set
            {
                this["TritaniumPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2.70")]
        public string TritaniumSellPrices
        {
            get
            {
                return ((string)(this["TritaniumSellPrices"]));
            }
            set
            {
                this["TritaniumSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5.20")]
        public string PyeritePrices
        {
            get
            {
                return ((string)(this["PyeritePrices"]));
            }
            set
            {
                this["PyeritePrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5.60")]
        public string PyeriteSellPrices
        {
            get
            {
                return ((string)(this["PyeriteSellPrices"]));
            }
            set
            {
                this["PyeriteSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25.00")]
        public string MexallonPrices
        {
            get
            {
                return ((string)(this["MexallonPrices"]));
            }
            set
            {
                this["MexallonPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("27.50")]
        public string MexallonSellPrices
        {
            get
            {
                return ((string)(this["MexallonSellPrices"]));
            }
            set
            {
                this["MexallonSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("52.00")]
        public string IsogenPrices
        {
            get
            {
                return ((string)(this["IsogenPrices"]));
            }
            set
            {
                this["IsogenPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("56.00")]
        public string IsogenSellPrices
        {
            get
            {
                return ((string)(this["IsogenSellPrices"]));
            }
            set
            {
                this["IsogenSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120.00")]
        public string NocxiumPrices
        {
            get
            {
                return ((string)(this["NocxiumPrices"]));
            }
            set
            {
                this["NocxiumPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("130.00")]
        public string NocxiumSellPrices
        {
            get
            {
                return ((string)(this["NocxiumSellPrices"]));
            }
            set
            {
                this["NocxiumSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1800.00")]
        public string ZydrinePrices
        {
            get
            {
                return ((string)(this["ZydrinePrices"]));
            }
            set
            {
                this["ZydrinePrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1900.00")]
        public string ZydrineSellPrices
        {
            get
            {
                return ((string)(this["ZydrineSellPrices"]));
            }
            set
            {
                this["ZydrineSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3500.00")]
        public string MegacytePrices
        {
            get
            {
                return ((string)(this["MegacytePrices"]));
            }
            set
            {
                this["MegacytePrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3700.00")]
        public string MegacyteSellPrices
        {
            get
            {
                return ((string)(this["MegacyteSellPrices"]));
            }
            set
            {
                this["MegacyteSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8000.00")]
        public string MorphitePrices
        {
            get
            {
                return ((string)(this["MorphitePrices"]));
            }
            set
            {
                this["MorphitePrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8500.00")]
        public string MorphiteSellPrices
        {
            get
            {
                return ((string)(this["MorphiteSellPrices"]));
            }
            set
            {
                this["MorphiteSellPrices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400.00")]
        public string HelIsotopePrice
        {
            get
            {
                return ((string)(this["HelIsotopePrice"]));
            }
            set
            {
                this["HelIsotopePrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("420.00")]
        public string OxyIsotopePrice
        {
            get
            {
                return ((string)(this["OxyIsotopePrice"]));
            }
            set
            {
                this["OxyIsotopePrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("380.00")]
        public string NitIsotopePrice
        {
            get
            {
                return ((string)(this["NitIsotopePrice"]));
            }
            set
            {
                this["NitIsotopePrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("390.00")]
        public string HydIsotopePrice
        {
            get
            {
                return ((string)(this["HydIsotopePrice"]));
            }
            set
            {
                this["HydIsotopePrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60000.00")]
        public string RoboticsPrice
        {
            get
            {
                return ((string)(this["RoboticsPrice"]));
            }
            set
            {
                this["RoboticsPrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000.00")]
        public string UraniumPrice
        {
            get
            {
                return ((string)(this["UraniumPrice"]));
            }
            set
            {
                this["UraniumPrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100.00")]
        public string WaterPrice
        {
            get
            {
                return ((string)(this["WaterPrice"]));
            }
            set
            {
                this["WaterPrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250.00")]
        public string OzonePrice
        {
            get
            {
                return ((string)(this["OzonePrice"]));
            }
            set
            {
                this["OzonePrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200.00")]
        public string OxygenPrice
        {
            get
            {
                return ((string)(this["OxygenPrice"]));
            }
            set
            {
                this["OxygenPrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000.00")]
        public string PartsPrice
        {
            get
            {
                return ((string)(this["PartsPrice"]));
            }
            set
            {
                this["PartsPrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9000.00")]
        public string CoolantPrice
        {
            get
            {
                return ((string)(this["CoolantPrice"]));
            }
            set
            {
                this["CoolantPrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.eve-online.com/")]
        public string ApiAddress
        {
            get
            {
                return ((string)(this["ApiAddress"]));
            }
            set
            {
                this["ApiAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://eve-central.com/home/")]
        public string EveCentralAddress
        {
            get
            {
                return ((string)(this["EveCentralAddress"]));
            }
            set
            {
                this["EveCentralAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.updates.example")]
        public string UpdateAddress
        {
            get
            {
                return ((string)(this["UpdateAddress"]));
            }
            set
            {
                this["UpdateAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Silver")]
        public global::System.Drawing.Color TritaniumBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["TritaniumBGC"]));
            }
            set
            {
                this["TritaniumBGC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color PyeriteBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["PyeriteBGC"]));
            }
            set
            {
                this["PyeriteBGC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSteelBlue")]
        public global::System.Drawing.Color MexallonBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["MexallonBGC"]));
            }
            set
            {
                this["MexallonBGC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSkyBlue")]
        public global::System.Drawing.Color IsogenBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["IsogenBGC"]));
            }
            set
            {
                this["IsogenBGC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Pink")]
        public global::System.Drawing.Color NocxiumBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["NocxiumBGC"]));
            }
            set
            {
                this["NocxiumBGC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Khaki")]
        public global::System.Drawing.Color ZydrineBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["ZydrineBGC"]));
            }
            set
            {
                this["ZydrineBGC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Salmon")]
        public global::System.Drawing.Color MegacyteBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["MegacyteBGC"]));
            }
            set
            {
                this["MegacyteBGC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGreen")]
        public global::System.Drawing.Color MorphiteBGC
        {
            get
            {
                return ((global::System.Drawing.Color)(this["MorphiteBGC"]));
            }
            set
            {
                this["MorphiteBGC"] = value;
            }
        }
    }
}
