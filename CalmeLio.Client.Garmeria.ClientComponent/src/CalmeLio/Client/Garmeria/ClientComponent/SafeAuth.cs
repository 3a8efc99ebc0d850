/*
 * Fetches a login nonce and session number from a server, then builds an uppercase hex MD5 digest
 * from the nonce, the user name and the password. GetAuthDetails builds the request URL, passes it
 * to GetNonce to fetch and read the XML reply, and then hands the nonce to GetAuthData.
 * GetAuthData calls CalculateMD5Hash.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CalmeLio.Client.Garmeria.ClientComponent
{
    public class SafeAuth
    {
        #region public methods

        public Tuple<int, string> GetAuthDetails(string serverIp, string domainName, int serverPort, string userId, string password, bool https, int httpsPort)
        {

            string formedurl;
            string http = "http";
            string httpstr = "https";
            string endurl = "/Interface/CreateAuthSession";
            if (https)
                formedurl = string.Format("{0}://{1}:{2}{3}", httpstr, domainName, httpsPort, endurl);
            else
                formedurl = string.Format("{0}://{1}:{2}{3}", http, serverIp, serverPort, endurl);


            // GetNonce returns the session number as Item1 and the nonce as Item2.
            Tuple<int, string> nonce = GetNonce(formedurl);
            string authkey = nonce.Item2;
            int WebSessionId = nonce.Item1;

            string authData = GetAuthData(authkey, userId, password);

            return new Tuple<int, string>(WebSessionId, authData);
        }

        public Tuple<int, string> GetNonce(string formedurl)
        {
            XmlDocument xmlDoc = new XmlDocument();
            string authkey = string.Empty;
            string WebSessionId = string.Empty;
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };
                using (XmlReader reader = XmlReader.Create(formedurl, settings))
                {
                    xmlDoc.Load(reader);
                }
                // Only the first NOnce and ID elements are read; if one is absent, the null node
                // makes InnerText throw inside the try.
                authkey = xmlDoc.GetElementsByTagName("NOnce")[0].InnerText;
                WebSessionId = xmlDoc.GetElementsByTagName("ID")[0].InnerText;

            }
            catch (Exception ex)
            {
                string err = "Error: " + ex.Message;
                MessageBox.Show(err, "Error Text",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The caller gets the error itself after the message box.
                throw;
            }

            // Parsing happens outside the try, so a non-numeric ID throws without a message box.
            int websessionId = Int32.Parse(WebSessionId);
            return new Tuple<int, string>(websessionId, authkey);
        }

        public string GetAuthData(string nonce, string admin, string password)
        {
            // Convert admin name to upper case before hashing
            admin = admin.ToUpperInvariant();
            String authData = null;

            // Null and empty passwords both take the second branch, so the hashed text ends in a
            // bare colon.
            if (password != "" && password != null)
            {
                // For nonce "N" and user "bob" the hashed text is "N:BOB:" followed by the
                // 32-character uppercase hash of the password.
                authData = CalculateMD5Hash(nonce + ":" + admin + ":" + CalculateMD5Hash(password).ToUpper()).ToUpper();
            }
            else
            {
                // If no password is set, then don't include it in the calculation.
                authData = CalculateMD5Hash(nonce + ":" + admin + ":").ToUpper();
            }
            return authData;
        }

        public string CalculateMD5Hash(string input)
        {
            MD5 md5 = MD5.Create();
            // ASCII encoding turns any non-ASCII character into '?', so such characters affect the
            // hash only as '?'.
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            var sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // X2 writes two uppercase hex digits per byte, so the 16-byte hash gives 32
                // characters.
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }
        #endregion public methods
    }
}
