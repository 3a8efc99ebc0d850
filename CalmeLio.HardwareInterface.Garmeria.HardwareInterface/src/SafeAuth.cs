/*
 * Obtains a login token for a server's CreateAuthSession endpoint. GetAuthDetails builds the URL,
 * GetNonce loads the XML reply and reads its nonce and numeric session ID, and GetAuthData hashes
 * the nonce, the uppercased user ID and the password into an uppercase hex MD5 digest. The caller
 * receives the session ID paired with that digest.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using static CalmeLio.HardwareInterface.Garmeria.HardwareInterface.ServerComponent;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{
    public class SafeAuth
    {
        public Tuple<int, string> GetAuthDetails(string serverIp, string domainName, int serverPort, string userID, 
            string password, bool https, int httpsPort)
        {
            string url;
            string httpUrl = "http";
            string httpsUrl = "https";
            string createAuthSession = "/Interface/CreateAuthSession";
            // HTTPS uses domainName and httpsPort, while plain HTTP uses serverIp and serverPort,
            // so each pair is ignored in the other mode.
            if (https)
            {
                url = String.Format("{0}://{1}:{2}{3}", httpsUrl, domainName, httpsPort, createAuthSession);
            }
            else
            {
                url = String.Format("{0}://{1}:{2}{3}", httpUrl, serverIp, serverPort, createAuthSession);
            }

            var result = GetNonce(url);
            var nonce = result.Item2;
            var id = result.Item1;
            var authentication = GetAuthData(nonce, userID, password);

            return new Tuple<int, string>(id,authentication);
        }

        public Tuple<int,string> GetNonce(string formedurl)
        {
            XmlDocument doc = new XmlDocument();
            string nonce = string.Empty;
            string authID = string.Empty;
            try
            {
                doc.Load(formedurl);
                // Only the first NOnce and ID elements are read. If either is missing, indexing
                // returns null and the InnerText access throws inside the try.
                nonce = doc.GetElementsByTagName("NOnce")[0].InnerText;
                authID = doc.GetElementsByTagName("ID")[0].InnerText;
            }
            catch (Exception ex) 
            {
                System.Diagnostics.Trace.WriteLineIf(GarmeriaTraceSwitch.TraceVerbose, "SafeAuth gave error: " + ex.Message);
                // The error that stopped loading or parsing reaches the caller after being traced.
                throw;
            }
            // This parse sits outside the try, so a non-numeric ID throws without being traced.
            int id = int.Parse(authID);
            return new Tuple<int, string>(id,nonce);
        }
        
        public string GetAuthData(String nonce, String admin, String password)
        {
            admin = admin.ToUpperInvariant();
            string auth = null;
            // A null or empty password drops the inner hash. For example, nonce "abc" with user
            // "bob" hashes just "abc:BOB:".
            if ((password != "") && (password != null))
            {
                auth = CalculateMD5Hash(nonce + ":" + admin + ":" + CalculateMD5Hash(password).ToUpper()).ToUpper();
            }
            else
            {
                auth = CalculateMD5Hash(nonce + ":" + admin + ":").ToUpper();
            }
            return auth;
        }

        public string CalculateMD5Hash(String input)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
            {
                // Encoding.ASCII replaces non-ASCII characters with '?' before hashing.
                byte[] actualbytes = Encoding.ASCII.GetBytes(input);
                hash = md5.ComputeHash(actualbytes);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // "X2" gives two uppercase hex digits per byte, so MD5's 16 bytes become 32
                // characters.
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
