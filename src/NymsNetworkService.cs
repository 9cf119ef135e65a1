/*
 * Posts an XML string to a URL over HTTP and returns the reply body as text. Both arguments are
 * trimmed and must be non-empty; the body is sent as UTF-8 with a 30-second timeout and no
 * kept-alive connection, and the reply is read back as UTF-8.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

namespace Prisatra.Nyms.Interface
{
	public class NymsNetworkService
	{
		public static String HttpRequestPost(String url, String request)
		{
			if (url == null || request == null)
			{
				throw new Exception("Invalid param");
			}

			// Trim both url and request
			url = url.Trim();
			request = request.Trim();
			// Whitespace-only input counts as empty and is rejected like null.
			if (url.Length == 0 || request.Length == 0)
			{
				throw new Exception("Invalid param");
			}

			byte[] requestData = Encoding.UTF8.GetBytes(request);

			HttpWebRequest httpReq = null;
			Stream reqStream = null;
			HttpWebResponse httpResp = null;
			StreamReader httpReader = null;
			string httpRespStr = null;

			try
			{
				// Setup HTTP server request
				httpReq = (HttpWebRequest) WebRequest.Create(url);
				httpReq.KeepAlive = false;
				httpReq.Timeout = 30000;
				httpReq.Method = "POST";
				httpReq.ContentType = "text/xml";
				// The length is in bytes, not characters: a string of ASCII characters plus one
				// "é" encodes to one byte more than its length.
				httpReq.ContentLength = requestData.Length;

				// Post request xml to NYMS
				reqStream = httpReq.GetRequestStream();
				reqStream.Write(requestData, 0, requestData.Length);
				reqStream.Close();

				// Get response
				httpResp = (HttpWebResponse) httpReq.GetResponse();
				// The GetResponse call above throws WebException for error statuses and timeouts;
				// MakeRequest catches it and raises ServerError.
				httpReader = new StreamReader(httpResp.GetResponseStream(), Encoding.UTF8);
				httpRespStr = httpReader.ReadToEnd();    
				httpReader.Close();
				httpResp.Close();
			}
			finally
			{
				// Ensure all open file streams are closed when done
				if (reqStream != null)
				{
					// Streams already closed in the try block are closed again here; when an
					// exception leaves the try early, this is what releases them.
					reqStream.Close();
				}
				if (httpResp != null)
				{
					httpResp.Close();
				}
				if (httpReader != null)
				{
					httpReader.Close();
				}
			}

			return httpRespStr;
		}
	}
}
