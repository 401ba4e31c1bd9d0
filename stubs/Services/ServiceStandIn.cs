// Stand-in for the online services the program calls, which can't be had here: the nickname
// service, the ranking service, the version file and the ad service, on one local HTTP listener.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Services
{
    /// <summary>
    /// POST /nickname  {uid, nick_name (Base64)} -> "OK" (the name is kept for that uid) or "Dup"
    /// POST /ranking   {uid, task24, task30, type24, type30, nick_name, message}
    ///                 -> {"result":"OK", task24_juni.., task24_num, task30_num} or {"result":"NG"}
    /// GET  /version   -> the version text given at start
    /// GET  /ad/image, GET /ad/link, POST /ad/click {uid, link}
    /// Every request but the version file (a plain file, fetched without a key) must carry an
    /// x-api-key header; the key's value is not checked.
    /// </summary>
    public class ServiceStandIn : IDisposable
    {
        private readonly HttpListener listener_ = new HttpListener();
        private readonly object lock_ = new object();
        private readonly Dictionary<string, string> nick_by_uid_ = new Dictionary<string, string>();
        private readonly Dictionary<string, long[]> figures_by_uid_ = new Dictionary<string, long[]>();
        private readonly byte[] ad_image_;

        public string BaseUrl { get; }
        public string Version { get; set; }
        public string AdLink { get; set; }
        public List<string> AdClicks { get; } = new List<string>();

        public ServiceStandIn(int port, string version)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            Version = version;
            AdLink = BaseUrl + "ad/page";
            using (var bitmap = new Bitmap(300, 250))
            using (var stream = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                }
                bitmap.Save(stream, ImageFormat.Jpeg);
                ad_image_ = stream.ToArray();
            }
            listener_.Prefixes.Add(BaseUrl);
            listener_.Start();
            listener_.BeginGetContext(onContext, null);
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8790;
            string version = args.Length > 1 ? args[1] : "";
            using (var service = new ServiceStandIn(port, version))
            {
                Console.WriteLine("Listening on " + service.BaseUrl);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        private void onContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener_.EndGetContext(result);
                listener_.BeginGetContext(onContext, null);
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                handle(context);
            }
            catch (Exception e)
            {
                reply(context, 500, e.Message);
            }
        }

        private void handle(HttpListenerContext context)
        {
            var request = context.Request;
            if (request.Headers["x-api-key"] == null && request.Url.AbsolutePath != "/version")
            {
                reply(context, 403, "Forbidden");
                return;
            }
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = request.Url.AbsolutePath;
            switch (request.HttpMethod + " " + path)
            {
                case "POST /nickname":
                    reply(context, 200, setNickname(JObject.Parse(body)));
                    break;
                case "POST /ranking":
                    reply(context, 200, rank(JObject.Parse(body)));
                    break;
                case "GET /version":
                    reply(context, 200, Version);
                    break;
                case "GET /ad/image":
                    context.Response.ContentType = "image/jpeg";
                    context.Response.OutputStream.Write(ad_image_, 0, ad_image_.Length);
                    context.Response.Close();
                    break;
                case "GET /ad/link":
                    reply(context, 200, AdLink);
                    break;
                case "GET /ad/page":
                    reply(context, 200, "<html><body>Ad</body></html>");
                    break;
                case "POST /ad/click":
                    lock (lock_)
                    {
                        AdClicks.Add(body);
                    }
                    Console.WriteLine("ad click: " + body);
                    reply(context, 200, "OK");
                    break;
                default:
                    reply(context, 404, "Not Found");
                    break;
            }
        }

        private string setNickname(JObject data)
        {
            string uid = (string)data["uid"];
            string name = Encoding.UTF8.GetString(Convert.FromBase64String((string)data["nick_name"]));
            lock (lock_)
            {
                if (nick_by_uid_.Any(pair => pair.Value == name && pair.Key != uid))
                {
                    return "Dup";
                }
                nick_by_uid_[uid] = name;
                return "OK";
            }
        }

        private string rank(JObject data)
        {
            string uid = (string)data["uid"];
            lock (lock_)
            {
                if (uid == null || !nick_by_uid_.ContainsKey(uid))
                {
                    return JsonConvert.SerializeObject(new { result = "NG" });
                }
                long[] mine = new[] { "task24", "task30", "type24", "type30" }.Select(key => long.Parse((string)data[key])).ToArray();
                figures_by_uid_[uid] = mine;
                // The rank of a figure is 1 + the number of uids with a larger one.
                Func<int, int> juni = i => 1 + figures_by_uid_.Values.Count(other => other[i] > mine[i]);
                int num = figures_by_uid_.Count;
                return JsonConvert.SerializeObject(new
                {
                    result = "OK",
                    task24_juni = juni(0),
                    task30_juni = juni(1),
                    type24_juni = juni(2),
                    type30_juni = juni(3),
                    task24_num = num,
                    task30_num = num,
                });
            }
        }

        private static void reply(HttpListenerContext context, int status, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener_.Close();
        }
    }
}
