/*
 * Sends an authenticated HTTP GET and returns the response body stream, or null when the request
 * fails with a web error.
 */
using System.Net;
using System.IO;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{
	public class HTTPGet
	{
		HttpWebRequest request;
		HttpWebResponse response;

		public Stream Request(string url, string userName, string password)
		{
			Stream receiveStream = null;
			request = (System.Net.HttpWebRequest)WebRequest.Create(url);
			// Timeout is in milliseconds, so five seconds.
			request.Timeout = 5000;
			request.Credentials = new NetworkCredential(userName, password);

			try
			{
				response = (System.Net.HttpWebResponse)request.GetResponse();
				receiveStream = response.GetResponseStream();
			}
			catch (System.Net.WebException ex)
			{
				// An error status carries its own response, which is closed to free its connection.
				if (ex.Response != null)
				{
					ex.Response.Close();
				}
			}

			// The response is left open so the caller can read this stream.
			return receiveStream;
		}
	}
}
