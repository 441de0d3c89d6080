/*
 * Subclasses WebClient so that each request it creates gets the Timeout value, in milliseconds,
 * before it is sent.
 */
using System;
using System.Net;

namespace HUDupdater
{
    // A WebClient whose requests give up after Timeout milliseconds
    public class WebDownload : WebClient
    {
        public int Timeout { get; set; }

        public WebDownload()
        {
            // 100000 ms is 100 seconds.
            Timeout = 100000;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            // base.GetWebRequest may return null, so the timeout is set only on a real request.
            if (request != null)
            {
                request.Timeout = Timeout;
            }
            return request;
        }
    }
}
