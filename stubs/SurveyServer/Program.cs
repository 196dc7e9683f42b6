// Stand-in for the survey REST server that ApiServices calls (it can't be had here). It answers from the files of a
// data folder: users.json (email, password, id of each user), projects.json (the projects), auth.json (which user
// may see which project), data/<project id>/<search type>.json (the exported survey records) and the photos under
// image/ by their path (as the program's gallery reads them, without a token). The login is a plain stand-in: it
// hands out a token for a user and password of users.json and refuses others; registration adds a user to
// users.json; every other call needs a token it handed out, and the data export a project auth.json grants the user.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace SurveyServer
{
    public class Program
    {
        private readonly string dataFolder;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> userOfToken = new Dictionary<string, string>();

        public Program(string dataFolder, string prefix)
        {
            this.dataFolder = dataFolder;
            listener.Prefixes.Add(prefix);
        }

        /// <summary>Usage: SurveyServer.exe data-folder [prefix, default http://127.0.0.1:8765/]</summary>
        public static void Main(string[] args)
        {
            Program server = new Program(args[0], args.Length > 1 ? args[1] : "http://127.0.0.1:8765/");
            server.Start();
            Console.WriteLine("Survey server stand-in listening on " + server.listener.Prefixes.First());
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    try { Answer(context); }
                    catch (Exception e) { Send(context, 500, "{\"detail\":" + new JValue(e.Message).ToString() + "}"); }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.Trim('/');
            var query = context.Request.QueryString;
            if (path == "user/login")
            {
                var form = ReadForm(context.Request);
                JObject user = ReadArray("users.json").Cast<JObject>().FirstOrDefault(u =>
                    (string)u["email"] == form["email"] && (string)u["password"] == form["password"]);
                if (user == null)
                {
                    Send(context, 401, "{\"detail\":\"No active account found with the given credentials\"}");
                    return;
                }
                string access = Guid.NewGuid().ToString("N"), refresh = Guid.NewGuid().ToString("N");
                lock (userOfToken)
                    userOfToken[access] = (string)user["id"];
                Send(context, 200, new JObject { ["access"] = access, ["refresh"] = refresh, ["user_id"] = user["id"], ["email"] = user["email"] }.ToString());
                return;
            }
            if (path == "user/register")
            {
                var form = ReadForm(context.Request);
                JArray users = ReadArray("users.json");
                if (users.Any(u => (string)u["email"] == form["email"]))
                {
                    Send(context, 400, "{\"detail\":\"user with this email already exists.\"}");
                    return;
                }
                string id = (users.Select(u => int.Parse((string)u["id"])).DefaultIfEmpty(0).Max() + 1).ToString();
                users.Add(new JObject { ["id"] = id, ["email"] = form["email"], ["password"] = form["password"] });
                File.WriteAllText(Path.Combine(dataFolder, "users.json"), users.ToString());
                Send(context, 201, new JObject { ["id"] = id, ["email"] = form["email"] }.ToString());
                return;
            }
            string file = Path.Combine(dataFolder, Uri.UnescapeDataString(path));
            if (path.StartsWith("image/") && File.Exists(file))
            {
                Send(context, 200, File.ReadAllBytes(file));
                return;
            }
            string userId = UserOf(context.Request);
            if (userId == null)
            {
                Send(context, 401, "{\"detail\":\"Authentication credentials were not provided.\"}");
                return;
            }
            switch (path)
            {
                case "user/logout":
                    lock (userOfToken)
                        userOfToken.Remove(context.Request.Headers["Authorization"].Substring(7));
                    Send(context, 200, "{}");
                    break;
                case "api/project/auth":
                    Send(context, 200, new JArray(ReadArray("auth.json").Where(a => (string)a["user_id"] == query["user_id"])).ToString());
                    break;
                case "api/project":
                    string[] ids = (query["project_list"] ?? "").Split(',');
                    Send(context, 200, new JArray(ReadArray("projects.json").Where(p => ids.Contains((string)p["id"]))).ToString());
                    break;
                case "api/project/public":
                    Send(context, 200, ReadArray("projects.json").ToString());
                    break;
                case "api/project/data/export":
                    if (!ReadArray("auth.json").Any(a => (string)a["user_id"] == userId && (string)a["project_id"] == query["project_id"]))
                    {
                        Send(context, 403, "{\"detail\":\"You do not have permission to perform this action.\"}");
                        break;
                    }
                    string records = Path.Combine(dataFolder, "data", query["project_id"] ?? "", (query["search_type"] ?? "") + ".json");
                    Send(context, 200, File.Exists(records) ? File.ReadAllText(records) : "[]");
                    break;
                default:
                    Send(context, 404, "{\"detail\":\"Not found.\"}");
                    break;
            }
        }

        private string UserOf(HttpListenerRequest request)
        {
            string authorization = request.Headers["Authorization"] ?? "";
            lock (userOfToken)
                return authorization.StartsWith("Bearer ") && userOfToken.TryGetValue(authorization.Substring(7), out string user) ? user : null;
        }

        private JArray ReadArray(string name)
        {
            string file = Path.Combine(dataFolder, name);
            return File.Exists(file) ? JArray.Parse(File.ReadAllText(file)) : new JArray();
        }

        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            return body.Split('&').Where(p => p.Contains("=")).Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0].Replace('+', ' ')), p => Uri.UnescapeDataString(p[1].Replace('+', ' ')));
        }

        private static void Send(HttpListenerContext context, int status, string json)
        {
            context.Response.ContentType = "application/json";
            Send(context, status, Encoding.UTF8.GetBytes(json));
        }

        private static void Send(HttpListenerContext context, int status, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
