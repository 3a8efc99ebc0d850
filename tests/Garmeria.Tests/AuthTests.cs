/*
 * Tests the hardware interface's SafeAuth and HTTPGet against a DriverHost, which listens on Port
 * and records in Nvr.Requests the paths it is asked for. Expected hashes come from the local Md5
 * helper, so each test checks the real code's output against a value computed on its own.
 */
namespace Garmeria.Tests
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using CalmeLio.HardwareInterface.Garmeria.HardwareInterface;
    using Xunit;

    public class AuthTests
    {
        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // BitConverter gives pairs such as "4F-2A", so removing the dashes leaves 32
                // uppercase hex digits, the same form the regex in the first test expects.
                return BitConverter.ToString(md5.ComputeHash(Encoding.ASCII.GetBytes(text))).Replace("-", "");
            }
        }

        [Fact]
        public void GetAuthDetailsAnswersTheSessionIDAndHash()
        {
            using (DriverHost host = new DriverHost())
            {
                // Item1 must be a positive session ID and Item2 a 32-digit uppercase hash, and the
                // host must have seen a CreateAuthSession request on the way.
                Tuple<int, string> details = new SafeAuth().GetAuthDetails("127.0.0.1", "", host.Port, "admin", "secret", false, 0);
                Assert.True(details.Item1 > 0);
                Assert.Matches(new Regex("^[0-9A-F]{32}$"), details.Item2);
                Assert.Contains("/Interface/CreateAuthSession", host.Nvr.Requests);
            }
        }

        [Fact]
        public void AuthDataHashesNonceUserAndPassword()
        {
            SafeAuth auth = new SafeAuth();
            // The user name enters the hash in upper case and the password as its own MD5, joined
            // by colons; with an empty password the last part is empty, not the MD5 of "", as the
            // second check shows.
            Assert.Equal(Md5("4F2A:ADMIN:" + Md5("secret")), auth.GetAuthData("4F2A", "admin", "secret"));
            Assert.Equal(Md5("4F2A:ADMIN:"), auth.GetAuthData("4F2A", "admin", ""));
        }

        [Fact]
        public void AFailedNonceRequestThrows()
        {
            int port;
            // The port is taken from a host that is disposed before the call, so the test relies
            // on nothing answering there and expects a WebException rather than a result.
            using (DriverHost host = new DriverHost())
            {
                port = host.Port;
            }
            Assert.Throws<System.Net.WebException>(() => new SafeAuth().GetAuthDetails("127.0.0.1", "", port, "admin", "secret", false, 0));
        }

        [Fact]
        public void HttpGetAnswersTheStreamOrNullWhenRefused()
        {
            using (DriverHost host = new DriverHost())
            {
                string url = "http://127.0.0.1:" + host.Port + "/Interface/Cameras/PTZ/CallPreset?Camera=C&Value=1&Speed=90&ResponseFormat=Text";
                using (StreamReader reader = new StreamReader(new HTTPGet().Request(url, "admin", "secret")))
                {
                    Assert.Equal("OK", reader.ReadToEnd());
                }
                // A wrong password gives null instead of a stream or an exception, so callers must
                // check for null.
                Assert.Null(new HTTPGet().Request(url, "admin", "wrong"));
            }
        }
    }
}
