/*
 * Builds one analytics hit per call and posts it synchronously through ServiceAPI.Post, so a
 * failed send is only logged to the console.
 */
using System;
using System.Configuration;
using System.Text;
using Uninstall.Utilites.HttpAPI;
using Uninstall.Utilites.Tracing.Enum;

namespace Uninstall.Utilites.Tracing
{
    /// <summary>
    /// Sends analytics as Measurement Protocol v1 event hits to TracingUrl, with one client id for
    /// the run.
    /// </summary>
    public static class TracingService
    {
        /// <summary>
        /// Made once on first use of the class, so every hit of one run shares it.
        /// </summary>
        private static readonly string clientId = Guid.NewGuid().ToString();

        public static void Tracing(EventCategory category, EventAction action, string label = "")
        {
            StringBuilder stb = new StringBuilder();
            // Category and action go in by their enum names without escaping; only the tracking id
            // and the label are escaped.
            stb.Append(string.Format("v=1&tid={0}&cid={1}&t=event&ec={2}&ea={3}", Uri.EscapeDataString(ConfigurationManager.AppSettings["TracingId"]), clientId, category, action));
            if (!string.IsNullOrEmpty(label))
            {
                stb.Append(string.Format("&el={0}", Uri.EscapeDataString(label)));
            }
            ServiceAPI.Post(ConfigurationManager.AppSettings["TracingUrl"], stb.ToString());
        }
    }
}
