/*
 * Checks the HTTP calls end to end. A local HttpListener receives the one request a call makes
 * while the call runs on another thread, and the helper checks the request's path and form content
 * type before parsing its fields. Submit is checked for passing a pre-joined answer through as a
 * single field and for not throwing when nothing answers. The tracing call is checked for the
 * event fields it posts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Uninstall.Utilites.HttpAPI;
using Uninstall.Utilites.Tracing;
using Uninstall.Utilites.Tracing.Enum;
using Xunit;

namespace Uninstall.Tests
{
    /// <summary>
    /// The tests share the port of the test App.config, so they sit in one class and run one at a time.
    /// The form is parsed by hand: under Mono, System.Web's parser swaps out the App.config settings.
    /// </summary>
    public class ServiceTests
    {
        private static Dictionary<string, string> Receive(Action send, string path)
        {
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://localhost:5081/");
                listener.Start();
                // Waiting for the request begins before the send, and both waits time out after
                // ten seconds, so a lost request fails the test instead of hanging it.
                Task<HttpListenerContext> receiving = listener.GetContextAsync();
                Task sending = Task.Run(send);
                Assert.True(receiving.Wait(10000));
                HttpListenerRequest request = receiving.Result.Request;
                Assert.Equal(path, request.Url.AbsolutePath);
                Assert.Equal("application/x-www-form-urlencoded", request.ContentType);
                string body = new StreamReader(request.InputStream).ReadToEnd();
                // Closing the response lets the client's upload return, so the sending task can
                // finish.
                receiving.Result.Response.Close();
                Assert.True(sending.Wait(10000));
                // Each pair is split at its first '=' only, so "answer=selectIndex=7%26reason=B"
                // gives key "answer" and, after unescaping, the value "selectIndex=7&reason=B".
                return body.Split('&').Select(pair => pair.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => Uri.UnescapeDataString(pair[1]));
            }
        }

        [Fact]
        public void SubmitSendsTheJoinedAnswerAsOneField()
        {
            // Submit joins the pairs with '&', so the %26 inside the answer is not a separator and
            // three fields arrive.
            Dictionary<string, string> fields = Receive(() => ServiceAPI.Submit(new Dictionary<string, string>()
            {
                { "answer", "selectIndex=7%26question=QuestionItem4%26reason=B%26feature=Deep" },
                { "lang", "en" },
                { "source", "Win" }
            }), "/feedback");
            Assert.Equal("selectIndex=7&question=QuestionItem4&reason=B&feature=Deep", fields["answer"]);
            Assert.Equal("en", fields["lang"]);
            Assert.Equal("Win", fields["source"]);
        }

        [Fact]
        public void SubmitWithNothingListeningDoesNotThrow()
        {
            // No listener is open here, so the post fails and Post must catch the failure.
            ServiceAPI.Submit(new Dictionary<string, string>() { { "answer", "selectIndex=1" } });
        }

        [Fact]
        public void TracingSendsAnEventHit()
        {
            Dictionary<string, string> fields = Receive(() => TracingService.Tracing(EventCategory.Uninstall_SW, EventAction.US_Submit_Button, "Full Toolkit"), "/collect");
            Assert.Equal("1", fields["v"]);
            Assert.Equal("UA-TEST-1", fields["tid"]);
            Guid clientId;
            // The client id only has to parse as a Guid.
            Assert.True(Guid.TryParse(fields["cid"], out clientId));
            Assert.Equal("event", fields["t"]);
            Assert.Equal("Uninstall_SW", fields["ec"]);
            Assert.Equal("US_Submit_Button", fields["ea"]);
            Assert.Equal("Full Toolkit", fields["el"]);
        }
    }
}
