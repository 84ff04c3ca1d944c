using System;
using System.Net;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// A WebClient whose requests give up after a fixed time instead of the framework's 100 s.
    /// </summary>
    public class WebClientWithTimeout : WebClient
    {
        public int Timeout { get; set; } = 30000;

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = base.GetWebRequest(address);
            request.Timeout = Timeout;
            return request;
        }
    }
}
