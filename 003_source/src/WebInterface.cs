/*
 * Fetches XML documents from the configured API server and hands them back as strings. Each public
 * Get method reads credentials from application settings and returns an empty string when a
 * required value is missing. Otherwise it builds a form-encoded body and a path under ApiAddress,
 * picking the corp/ or char/ variant when asked, and passes both to HttpPost. HttpPost applies the
 * UseInternet and proxy settings, posts the body, decompresses the reply through
 * GetResponseStream, and returns an in-memory reader, or null on failure, which callers turn into
 * an empty string. RequestData is a separate GET path for any URL; it asks for gzip and uses the
 * same decompression helper.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Xml.XPath;

namespace EVEMEEPv2
{
    /// <summary>
    /// Holds no state of its own: every call reads Properties.Settings.Default afresh, so a changed
    /// setting takes effect on the next request.
    /// </summary>
    static class WebInterface
    {

        /// <summary>
        /// Grabs the skilltree from the API Server hosted by CCP
        /// </summary>
        /// <returns></returns>
        public static string GetSkillInfo()
        {

            // The path is appended straight onto ApiAddress with no separator, so ApiAddress must
            // already end in a slash for the URL to be well formed.
            StringBuilder strURI = new StringBuilder(Properties.Settings.Default.ApiAddress + "eve/skilltree.xml.aspx");

            // The empty body gives ContentLength 0; this call sends no credentials at all.
            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), String.Empty);

            // A null reader means UseInternet is off or the request failed, and both cases reach
            // the caller as the same empty string.
            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }


        public static string GetRefTypesInfo()
        {
            // Sends no credentials, like GetSkillInfo, and only the endpoint path differs.
            StringBuilder strURI = new StringBuilder(Properties.Settings.Default.ApiAddress + "eve/RefTypes.xml.aspx");
            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), String.Empty);
            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }

        public static string GetOutposts()
        {
            string strURI = Properties.Settings.Default.ApiAddress + "eve/ConquerableStationList.xml.aspx";

            // Also posts an empty body, so it works before any user or key is configured.
            StreamReader sr = WebInterface.HttpPost(strURI, String.Empty);

            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }

        public static string GetCharInfo(string charid)
        {
            string UserID = Properties.Settings.Default.UserID;
            string APIKey = Properties.Settings.Default.APIKey;

            // Falls back to SecureAPIKey when the plain key is blank, so either key is enough for
            // this call.
            if (APIKey == string.Empty)
                APIKey = Properties.Settings.Default.SecureAPIKey;

            // Any blank value stops the method before a request is made, and the result looks the
            // same as a failed request.
            if (charid == string.Empty || UserID == string.Empty || APIKey == string.Empty)
                return string.Empty;

            // For example, UserID "123", key "abc" and charid "9" produce the body
            // "userID=123&apikey=abc&characterID=9".
            string strParam = string.Format("userID={0}&apikey={1}&characterID={2}", UserID, APIKey, charid);
            string strURI = Properties.Settings.Default.ApiAddress + "char/CharacterSheet.xml.aspx";

            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), strParam);

            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }

        public static string GetAccountChars()
        {
            string UserID = Properties.Settings.Default.UserID;
            string APIKey = Properties.Settings.Default.APIKey;

            if (APIKey == string.Empty)
                APIKey = Properties.Settings.Default.SecureAPIKey;

            // This is an account-level call, so unlike GetCharInfo it needs no character ID.
            if (UserID == string.Empty || APIKey == string.Empty)
                return string.Empty;

            string strParam = string.Format("userid={0}&apikey={1}", UserID, APIKey);
            string strURI = Properties.Settings.Default.ApiAddress + "account/Characters.xml.aspx";

            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), strParam);

            if (sr != null)
                return sr.ReadToEnd();

            return String.Empty;
        }

        /// <summary>
        /// Method gets Market Transactions from API
        /// </summary>
        /// <param name="accountkey">Wallet account key</param>
        /// <param name="CharID">CharID from EVE API</param>
        /// <param name="BeforeTransID">Transaction ID to fetch entries before</param>
        /// <param name="corp">Boolean to check for corp related info</param>
        /// <returns></returns>
        public static string GetMarketTransactions(String accountkey, string CharID, string BeforeTransID, bool corp)
        {
            string UserID = Properties.Settings.Default.UserID;
            // Wallet, industry, asset and order calls read only SecureAPIKey and do not fall back
            // to APIKey, so a user with just APIKey set gets empty results from them.
            string APIKey = Properties.Settings.Default.SecureAPIKey;

            if (UserID == string.Empty || APIKey == string.Empty || CharID == string.Empty)
                return string.Empty;

            string strParam = "";

            // beforeTransID is sent exactly as passed, so an empty BeforeTransID yields a body
            // ending in "beforeTransID=".
            strParam = string.Format("userid={0}&apikey={1}&characterID={2}&accountKey={3}&beforeTransID={4}", UserID, APIKey, CharID, accountkey, BeforeTransID);

            StringBuilder strURI = new StringBuilder(Properties.Settings.Default.ApiAddress);

            // corp only switches the path prefix; the body is identical for corporation and
            // character requests.
            if (corp)
                strURI.Append("corp/WalletTransactions.xml.aspx");
            else
                strURI.Append("char/WalletTransactions.xml.aspx");

            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), strParam);

            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }
        /// <summary>
        /// Method gets Wallet Journal from API
        /// </summary>
        /// <param name="accountkey">Wallet account key</param>
        /// <param name="CharID">CharID from EVE API</param>
        /// <param name="BeforeRefID">Reference ID to fetch entries before</param>
        /// <param name="corp">Boolean to check for corp related info</param>
        /// <returns></returns>
        public static string GetMarketJournal(String accountkey, string CharID, string BeforeRefID, bool corp)
        {
            string UserID = Properties.Settings.Default.UserID;
            string APIKey = Properties.Settings.Default.SecureAPIKey;

            if (UserID == string.Empty || APIKey == string.Empty || CharID == string.Empty)
                return string.Empty;

            string strParam = "";

            // An empty BeforeRefID leaves the beforeRefID parameter out of the body entirely, so
            // the server returns the newest entries; a non-empty one asks for entries before that
            // reference ID.
            if (BeforeRefID != string.Empty)
                strParam = string.Format("userid={0}&apikey={1}&characterID={2}&accountKey={3}&beforeRefID={4}", UserID, APIKey, CharID, accountkey, BeforeRefID);
            else
                strParam = string.Format("userid={0}&apikey={1}&characterID={2}&accountKey={3}", UserID, APIKey, CharID, accountkey);

            StringBuilder strURI = new StringBuilder(Properties.Settings.Default.ApiAddress);

            if (corp)
                strURI.Append("corp/WalletJournal.xml.aspx");
            else
                strURI.Append("char/WalletJournal.xml.aspx");

            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), strParam);

            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }

        /// <summary>
        /// Method gets Industry Jobs from API
        /// </summary>
        /// <param name="CharID">CharID from EVE API</param>
        /// <param name="corp">Boolean to check for corp related info</param>
        /// <returns></returns>
        public static string GetIndustry(string CharID, bool corp)
        {
            string UserID = Properties.Settings.Default.UserID;
            string APIKey = Properties.Settings.Default.SecureAPIKey;

            if (UserID == string.Empty || APIKey == string.Empty || CharID == string.Empty)
                return string.Empty;

            string strParam = "";

            // Industry jobs, assets and market orders all send version=2 along with the
            // credentials, and only the endpoint path differs between them.
            strParam = string.Format("version=2&userid={0}&apikey={1}&characterID={2}", UserID, APIKey, CharID);

            StringBuilder strURI = new StringBuilder(Properties.Settings.Default.ApiAddress);

            if (corp)
                strURI.Append("corp/IndustryJobs.xml.aspx");
            else
                strURI.Append("char/IndustryJobs.xml.aspx");

            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), strParam);

            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }

        /// <summary>
        /// Method gets Assets from API
        /// </summary>
        /// <param name="CharID">CharID from EVE API</param>
        /// <param name="corp">Boolean to check for corp related info</param>
        /// <returns></returns>
        public static string GetAssets(string CharID, bool corp)
        {
            string UserID = Properties.Settings.Default.UserID;
            string APIKey = Properties.Settings.Default.SecureAPIKey;

            if (UserID == string.Empty || APIKey == string.Empty || CharID == string.Empty)
                return string.Empty;

            string strParam = "";

            // Same body layout as GetIndustry; the corp flag chooses between the two AssetList
            // paths.
            strParam = string.Format("version=2&userid={0}&apikey={1}&characterID={2}", UserID, APIKey, CharID);

            StringBuilder strURI = new StringBuilder(Properties.Settings.Default.ApiAddress);

            if (corp)
                strURI.Append("corp/AssetList.xml.aspx");
            else
                strURI.Append("char/AssetList.xml.aspx");

            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), strParam);

            if (sr != null)
                return sr.ReadToEnd();
            return String.Empty;
        }

        /// <summary>
        /// Method gets Market Orders from API
        /// </summary>
        /// <param name="CharID">CharID from EVE API</param>
        /// <param name="corp">Boolean to check for corp related info</param>
        /// <returns></returns>
        public static string GetMarketOrders(string CharID, Boolean corp)
        {
            string UserID = Properties.Settings.Default.UserID;
            string APIKey = Properties.Settings.Default.SecureAPIKey;

            if (UserID == string.Empty || APIKey == string.Empty || CharID == string.Empty)
                return string.Empty;

            string strParam = "";

            // Same body layout as GetIndustry and GetAssets.
            strParam = string.Format("version=2&userid={0}&apikey={1}&characterID={2}", UserID, APIKey, CharID);

            StringBuilder strURI = new StringBuilder(Properties.Settings.Default.ApiAddress);

            if (corp)
                strURI.Append("corp/MarketOrders.xml.aspx");
            else
                strURI.Append("char/MarketOrders.xml.aspx");

            StreamReader sr = WebInterface.HttpPost(strURI.ToString(), strParam);

            if (sr != null)
                return sr.ReadToEnd();

            return String.Empty;
        }

               


        #region HttpWebRequest and GZipStream
        /// <summary>
        /// Post Method to get info from EVE APIs
        /// </summary>
        /// <param name="URI">Address to get data from</param>
        /// <param name="Parameters">Needed UserID, Key and CharID</param>
        /// <returns>string with data</returns>
        static StreamReader HttpPost(string URI, string Parameters)
        {
            // Returning null here makes every public Get method return an empty string without
            // touching the network.
            if (!Properties.Settings.Default.UseInternet)
                return null;

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URI); //add URL to parameter

            #region proxy handling
            int ProxyPort = 0; // initialize for TryParse
            // If ProxyPort is blank or not numeric, TryParse leaves the port at 0.
            int.TryParse(Properties.Settings.Default.ProxyPort, out ProxyPort);

            // With "None" no proxy is assigned, so the request keeps the default proxy that
            // WebRequest gives it.
            if (Properties.Settings.Default.ProxySetting != "None")
            {
                try
                {
                    // If building or configuring the proxy throws, the catch below logs it and the
                    // request goes on without req.Proxy being set.
                    WebProxy proxy = new WebProxy(Properties.Settings.Default.ProxyHost, ProxyPort);
                    switch (Properties.Settings.Default.ProxySetting)
                    {
                        case "None":
                            proxy.UseDefaultCredentials = false;
                            proxy.Credentials = null;
                            break;
                        case "Default":
                            // "Default" authenticates to the proxy with the credentials of the
                            // current Windows user.
                            proxy.UseDefaultCredentials = true;
                            break;
                        case "User":
                            proxy.UseDefaultCredentials = false;
                            // "User" sends the username and password stored in settings to the
                            // proxy.
                            proxy.Credentials = new NetworkCredential(Properties.Settings.Default.ProxyUsername, Properties.Settings.Default.ProxyPassword);
                            break;
                    }
                    req.Proxy = proxy;
                }
                catch (Exception e)
                {
                    Global.Log(Global.LogLevels.Error, "WebInterface", "HttpPost", e.InnerException + e.StackTrace);
                }
            }
            #endregion

            req.ContentType = "application/x-www-form-urlencoded";
            req.Method = "POST";

            // The body is encoded as ASCII, and ContentLength must equal the number of bytes
            // written; for example, "userid=1&apikey=K" is 17 characters and so 17 bytes.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(Parameters);
            req.ContentLength = bytes.Length;
            // Timeout is in milliseconds, so 30000 allows 30 seconds for GetRequestStream and
            // GetResponse.
            req.Timeout = 30000;

            try
            {
                //Get Request Stream
                Stream os = req.GetRequestStream();
                os.Write(bytes, 0, bytes.Length);
                os.Close();

            }
            catch (WebException ex)
            {
                // A send failure that carries no server response returns null at once. One that
                // does carry a response moves on to GetResponse below, and any failure there is
                // logged by the later catch.
                if (ex.Response == null)
                    return null;
            }

            try
            {
                //Read Response
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

                if (resp == null)
                    return null;

                // Read it all and close the response, which frees the connection for the next call.
                string data;
                using (resp)
                    data = new StreamReader(GetResponseStream(resp)).ReadToEnd();
                // The text is re-encoded as UTF-8 into a MemoryStream, so the reader handed back
                // stays usable after the response has been closed. The caller's ReadToEnd decodes
                // it back to the same string.
                return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(data)));
            }
            catch (Exception e)
            {
                // The log entry holds only the URI and the exception; the credentials travel in
                // the body, so they do not appear in the logged URI.
                Global.Log(Global.LogLevels.Error, "WebInterface", "HttpPost", "Getting Request from [" + URI + "] failed:" + e.ToString());
                return null;
            }

        }



        /// <summary>
        /// Get data from a website
        /// </summary>
        /// <param name="Website"></param>
        /// <returns></returns>
        static public string RequestData(string Website)
        {
            // Matches HttpPost's UseInternet check, but the offline result here is an empty string
            // rather than null.
            if (!Properties.Settings.Default.UseInternet)
                return string.Empty;
            //Setup connection
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Website);
            req.Method = "GET";
            // The header asks the server to compress the reply, and GetResponseStream undoes that
            // based on the ContentEncoding the server reports.
            req.Headers.Add("Accept-Encoding: gzip");
            //Get response

            HttpWebResponse myHttpWebResponse = (HttpWebResponse)req.GetResponse();
            // The finally block closes the response even if reading or decompressing throws.
            // Exceptions still propagate to the caller, because this method has no catch.
            try
            {
                Stream streamResponse = GetResponseStream(myHttpWebResponse);
                StreamReader reader = new StreamReader(streamResponse);

                char[] cread = new char[2048000];
                string data = "";
                // Each pass reads at most 2048000 characters and the loop stops when Read returns
                // 0. A 3,000,000-character body therefore takes at least two passes, each appended
                // to data.
                int count = reader.Read(cread, 0, 2048000);
                while (count > 0)
                {
                    data += new string(cread, 0, count);
                    count = reader.Read(cread, 0, 2048000);
                }

                reader.Close();
                streamResponse.Close();
                return data;
            }
            finally
            {
                myHttpWebResponse.Close();
            }
        }

        
        /// <summary>
        /// Stream member for Stream handling
        /// </summary>
        /// <param name="myHttpWebResponse"></param>
        /// <returns></returns>
        static Stream GetResponseStream( HttpWebResponse myHttpWebResponse )
        {
            Stream responseStream = myHttpWebResponse.GetResponseStream();
            // A response with no body stream gives Stream.Null, so any reader over it yields an
            // empty string instead of failing on null.
            if ( responseStream == null )
                return Stream.Null;

            // The comparison ignores case, so "gzip" and "GZIP" both select decompression.
            if ( String.Compare( myHttpWebResponse.ContentEncoding, "gzip", true ) == 0 )
            {
                return new GZipStream( responseStream, CompressionMode.Decompress );
            }
            else if ( String.Compare( myHttpWebResponse.ContentEncoding, "deflate", true ) == 0 )
            {
                // A "deflate" encoding is unwrapped with DeflateStream in the same way.
                return new DeflateStream( responseStream, CompressionMode.Decompress );
            }
            // Any other encoding, including none at all, returns the raw stream unchanged.
            return responseStream;
        }
        #endregion
    }
}
