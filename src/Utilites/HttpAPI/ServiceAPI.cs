using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;

namespace Uninstall.Utilites.HttpAPI
{
    public static class ServiceAPI
    {
        /// <summary>
        /// Sends the pairs to the feedback service as one form. The values go as they are, so an
        /// answer already joined with "%26" reaches the service as one field.
        /// </summary>
        public static void Submit(Dictionary<string, string> data)
        {
            Post(ConfigurationManager.AppSettings["ServiceUrl"], string.Join("&", data.Select(item => string.Format("{0}={1}", item.Key, item.Value))));
        }

        /// <summary>
        /// A synchronous form POST. A failed request is written to the console, not thrown.
        /// </summary>
        public static void Post(string url, string body)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    client.UploadString(url, body);
                }
            }
            catch (WebException ex)
            {
                Console.WriteLine(string.Format("POST {0} failed: {1}", url, ex.Message));
            }
        }
    }
}
