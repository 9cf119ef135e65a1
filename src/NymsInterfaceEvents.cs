/*
 * Declares callback signatures for looking up localized text, posting HTTP requests and reporting
 * web exceptions.
 */
using System.Net;

namespace Prisatra.Nyms.Interface
{
    public delegate string GetLocalizedTextHandler(string key, string strEcho);
    public delegate string HttpRequestPostHandler(string url, string request, bool logging);
    public delegate void NymsWebExceptionHandler(WebException webEx);
}
