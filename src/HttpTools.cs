using System;
using System.IO;
using System.Net;
using System.Text;

namespace DanovaEvidenceProNeplatce
{
  /// <summary>
  /// Plain HTTP requests to the public registers.
  /// </summary>
  public static class HttpTools
  {
    public static string getResponseGET(Uri uri, ICredentials credentials, CookieContainer cookies)
    {
      return getResponseGET(uri, credentials, cookies, 100000);
    }

    /// <summary>
    /// Returns the body of a GET as text, decoded by the charset the server names, else as UTF-8.
    /// </summary>
    public static string getResponseGET(Uri uri, ICredentials credentials, CookieContainer cookies, int timeoutMs)
    {
      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
      request.Method = "GET";
      request.Timeout = timeoutMs;
      request.Credentials = credentials;
      request.CookieContainer = cookies;
      using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
      {
        Encoding encoding = Encoding.UTF8;
        if (!String.IsNullOrEmpty(response.CharacterSet))
        {
          try
          {
            encoding = Encoding.GetEncoding(response.CharacterSet);
          }
          catch (ArgumentException)
          {
          }
        }
        using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
        {
          return reader.ReadToEnd();
        }
      }
    }
  }
}
