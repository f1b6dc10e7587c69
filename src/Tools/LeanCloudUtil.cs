/*
 * A small REST client. createRequest adds the app headers to a URL built from the configured
 * server, and readJson turns a reply into nested dictionaries. getObjects, getNewest and
 * postObject build on these two, and saveLog posts one record to the Log class. The three settings
 * are read once, when the class is first used. No method here catches exceptions, so network and
 * parse failures reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Script.Serialization;

namespace inTouch.Tools
{
    /// <summary>
    /// LeanCloud REST 存储接口：按类名读取、保存对象。服务地址、App Id、App Key 取自 App.config。
    /// </summary>
    class LeanCloudUtil
    {
        private static readonly string server = ConfigurationManager.AppSettings["leanCloudServer"];
        private static readonly string appId = ConfigurationManager.AppSettings["leanCloudAppId"];
        private static readonly string appKey = ConfigurationManager.AppSettings["leanCloudAppKey"];

        /// <summary>
        /// 带 X-LC-Id、X-LC-Key 请求头的请求，path 如 "/1.1/date"
        /// </summary>
        public static HttpWebRequest createRequest(string path, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(server + path);
            request.Method = method;
            // Callers may change this, as InternetConnectionUtil.online sets 3000.
            request.Timeout = 5000;
            request.Headers.Add("X-LC-Id", appId);
            request.Headers.Add("X-LC-Key", appKey);
            return request;
        }

        private static Dictionary<string, object> readJson(HttpWebRequest request)
        {
            // GetResponse throws WebException for error statuses, so the parser only sees
            // successful replies.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// 该类的全部对象，按创建时间从旧到新
        /// </summary>
        public static List<Dictionary<string, object>> getObjects(string className)
        {
            Dictionary<string, object> json = readJson(createRequest("/1.1/classes/" + className, "GET"));
            List<Dictionary<string, object>> objects = new List<Dictionary<string, object>>();
            // A reply without results throws KeyNotFoundException, and each element must be a JSON
            // object or the cast fails.
            foreach (object o in (ArrayList)json["results"])
            {
                objects.Add((Dictionary<string, object>)o);
            }
            return objects;
        }

        /// <summary>
        /// 该类最新的对象，没有时返回 null
        /// </summary>
        public static Dictionary<string, object> getNewest(string className)
        {
            List<Dictionary<string, object>> objects = getObjects(className);
            // Takes the last entry, so with three objects it returns objects[2].
            return objects.Count == 0 ? null : objects[objects.Count - 1];
        }

        /// <summary>
        /// 保存一个对象，返回服务器给出的 objectId 与 createdAt
        /// </summary>
        public static Dictionary<string, object> postObject(string className, Dictionary<string, object> obj)
        {
            HttpWebRequest request = createRequest("/1.1/classes/" + className, "POST");
            request.ContentType = "application/json";
            // The body must be written and its stream closed before readJson calls GetResponse.
            // The byte array holds the UTF-8 bytes, so Chinese text is written in full.
            byte[] body = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(obj));
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            return readJson(request);
        }

        /// <summary>
        /// 启动日志：机器名、系统、程序版本、时间
        /// </summary>
        public static void saveLog()
        {
            Dictionary<string, object> log = new Dictionary<string, object>();
            log.Add("machine", Environment.MachineName);
            log.Add("os", Environment.OSVersion.ToString());
            log.Add("version", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            // Local time, not UTC, stored as text.
            log.Add("time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            postObject("Log", log);
        }
    }
}
