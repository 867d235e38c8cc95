using System;
using System.IO;
using System.Net;

namespace SiteSeeker
{
    /// <summary>
    /// Richieste HTTP e costruzione degli url di ricerca.
    /// </summary>
    static class GestioneHTTP
    {
        /// <summary>
        /// Restituisce il testo della pagina, oppure null se la richiesta non riesce.
        /// Referer e cookie sono usati solo se non null.
        /// </summary>
        public static string makeHttpRequest(string url, string referer, CookieContainer cookies, string userAgent)
        {
            HttpWebRequest request = null;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.UserAgent = userAgent;
                request.Referer = referer;
                request.CookieContainer = cookies;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (Exception)
            {
                // Also reached by a search thread that is aborted while it waits: the request is
                // aborted too, so that it does not keep holding a connection to the server.
                if (request != null) request.Abort();
                return null;
            }
        }

        /// <summary>
        /// Aggiunge all'url i parametri separati da '&'.
        /// </summary>
        public static string buildUrl(string baseUrl, string[] parameters)
        {
            return baseUrl + string.Join("&", parameters);
        }
    }
}
