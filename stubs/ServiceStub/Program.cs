// Stand-in for the outside servers the program talks to: the feedback service (/feedback), the
// analytics collector (/collect) and the guide, update and buy link pages. It prints each request's
// method, path and decoded form fields, and answers 200 with a line of text.
using System;
using System.IO;
using System.Net;
using System.Web;

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://localhost:5080/");
listener.Start();
Console.WriteLine("Listening on http://localhost:5080/");
while (true)
{
    HttpListenerContext context = listener.GetContext();
    Console.WriteLine(string.Format("{0} {1}", context.Request.HttpMethod, context.Request.Url.AbsolutePath));
    using (StreamReader reader = new StreamReader(context.Request.InputStream))
    {
        var fields = HttpUtility.ParseQueryString(reader.ReadToEnd());
        foreach (string key in fields.AllKeys)
        {
            Console.WriteLine(string.Format("  {0} = {1}", key, fields[key]));
        }
    }
    using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
    {
        writer.WriteLine(string.Format("Stand-in page for {0}", context.Request.Url.AbsolutePath));
    }
}
