using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

namespace IdleAdventure.Logic
{
    public class WebRequestQueueHelper
    {
        private static readonly double _interval_snd;
        private static readonly object _lockObj;
        private static Dictionary<Int32, Queue<WebRequestInfo>> _requestDict;
        private static Dictionary<Int32, DateTime> _charRequestTimeDict;

        /// <summary>
        /// 游戏服务器与U77登录地址，取自程序配置（appSettings）
        /// </summary>
        public static string ServerUrl = ConfigurationManager.AppSettings["ServerUrl"] ?? "http://idle2.marrla.com";
        public static string U77LoginUrl = ConfigurationManager.AppSettings["U77LoginUrl"] ?? ServerUrl + "/U77Login.aspx";

        public static void ProcessWebRequest(WebRequestInfo w)
        {
            lock (_lockObj)
            {
                if (!WebRequestQueueHelper._requestDict.ContainsKey(w.Char.Id))
                {
                    WebRequestQueueHelper._requestDict[w.Char.Id] = new Queue<WebRequestInfo>();
                }
                WebRequestQueueHelper._requestDict[w.Char.Id].Enqueue(w);
            }
            while (!w.IsFinished && w.Exception == null)
            {
                Thread.Sleep(10);
            }
        }
        static WebRequestQueueHelper()
        {
            WebRequestQueueHelper._interval_snd = 2;
            WebRequestQueueHelper._lockObj = new object();
            WebRequestQueueHelper._requestDict = new Dictionary<Int32, Queue<WebRequestInfo>>();
            WebRequestQueueHelper._charRequestTimeDict = new Dictionary<Int32, DateTime>();

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += worker_Request_DoWork;
            worker.RunWorkerAsync();
        }

        private static void worker_Request_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                lock (_lockObj)
                {
                    foreach (var kv in WebRequestQueueHelper._requestDict)
                    {
                        //判断个人请求时间间隔
                        if (WebRequestQueueHelper._charRequestTimeDict.ContainsKey(kv.Key))
                        {
                            if (WebRequestQueueHelper._charRequestTimeDict[kv.Key] > DateTime.Now.AddSeconds(WebRequestQueueHelper._interval_snd * -1))
                            {
                                continue;
                            }
                        }
                        Queue<WebRequestInfo> qInfos = kv.Value;
                        if (qInfos.Count > 0)
                        {
                            WebRequestInfo info = qInfos.Dequeue();
                            try
                            {
                                switch (info.RequestMethod)
                                {
                                    case WebRequestMethodEnum.GetNonQuery:
                                        WebRequestGetNonQuery(info.Url, info.Char.GameCookies, info.UpadteCookies);
                                        break;
                                    case WebRequestMethodEnum.GetResult:
                                        info.ResponseResult = WebRequestGetResult(info.Url, info.Char.GameCookies, info.UpadteCookies);
                                        break;
                                    case WebRequestMethodEnum.PostResult:
                                        info.ResponseResult = WebRequestPostResult(info.Url, info.Char.GameCookies, info.PostData, info.UpadteCookies);
                                        break;
                                    case WebRequestMethodEnum.PostNonQuery:
                                        break;
                                }
                                info.IsFinished = true;
                            }
                            catch (Exception ex)
                            {
                                info.Exception = ex;
                            }
                            WebRequestQueueHelper._charRequestTimeDict[kv.Key] = DateTime.Now;
                        }
                    }
                }
                Thread.Sleep(10);
            }
        }

        public static string WebRequestPostResult(string url, List<Cookie> gameCookies, Dictionary<String, String> postDict, bool updateCookie = false)
        {
            ServicePointManager.Expect100Continue = false;

            var uri = new Uri(url, UriKind.RelativeOrAbsolute);
            var request = WebRequest.Create(uri) as HttpWebRequest;
            try
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";

                var strBuilder = new StringBuilder(128);
                foreach (var kv in postDict)
                {
                    strBuilder.AppendFormat("{0}={1}&", kv.Key, kv.Value);
                }
                var postContent = strBuilder.ToString().Substring(0, strBuilder.Length - 1);
                //在一般情况下文本内容都是采用utf-8进行编码的
                var postData = Encoding.UTF8.GetBytes(postContent);
                request.ContentLength = postData.LongLength;
                request.CookieContainer = new CookieContainer();
                //注意这里，通过cookieContainer将之前登录账户时得到的cookies，添加到当前相应的请求里面
                //相当于你登录过游戏 当你再想访问游戏中的其他功能 不用在重复输入账号密码
                foreach (Cookie cookie in gameCookies)
                {
                    request.CookieContainer.Add(uri, cookie);
                }
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(postData, 0, postData.Length);
                    stream.Flush();
                    stream.Close();
                }
                //获取返回请求后的结果
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                string result = null;
                using (Stream res = response.GetResponseStream())
                {
                    using (StreamReader readStream = new StreamReader(res, Encoding.UTF8))
                    {
                        result = readStream.ReadToEnd();
                        readStream.Close();
                    }
                    res.Close();
                }
                if (updateCookie)
                {
                    gameCookies.Clear();
                    foreach (Cookie cookie in response.Cookies)
                    {
                        gameCookies.Add(cookie);
                    }
                }
                response.Close();
                request.Abort();
                return result;
            }
            finally
            {
                request.Abort();
            }
        }

        public static void WebRequestGetNonQuery(String url, List<Cookie> gameCookies, Boolean updateCookie = false)
        {
            var uri = new Uri(url, UriKind.RelativeOrAbsolute);
            var request = WebRequest.Create(uri) as HttpWebRequest;

            try
            {
                request = WebRequest.Create(uri) as HttpWebRequest;
                request.Method = "GET";

                request.CookieContainer = new CookieContainer();
                foreach (Cookie cookie in gameCookies)
                {
                    request.CookieContainer.Add(uri, cookie);
                }

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                if (updateCookie)
                {
                    gameCookies.Clear();
                    foreach (Cookie cookie in request.CookieContainer.GetCookies(uri))
                    {
                        gameCookies.Add(cookie);
                    }
                }
                response.Close();
                request.Abort();
            }
            finally
            {
                request.Abort();
            }
        }
        public static String WebRequestGetResult(string url, List<Cookie> gameCookies, Boolean updateCookie = false, string cookieUrl = null)
        {
            var uri = new Uri(url, UriKind.RelativeOrAbsolute);
            var request = WebRequest.Create(uri) as HttpWebRequest;
            try
            {
                request.Method = "GET";

                request.CookieContainer = new CookieContainer();
                foreach (Cookie cookie in gameCookies)
                {
                    request.CookieContainer.Add(uri, cookie);
                }

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                string result = null;
                using (Stream res = response.GetResponseStream())
                {
                    using (StreamReader readStream = new StreamReader(res, Encoding.UTF8))
                    {
                        result = readStream.ReadToEnd();
                        readStream.Close();
                    }
                    res.Close();
                }
                if (updateCookie)
                {
                    gameCookies.Clear();
                    Uri cookieUri = uri;
                    if (!String.IsNullOrEmpty(cookieUrl))
                    {
                        cookieUri = new Uri(cookieUrl);
                    }
                    foreach (Cookie cookie in request.CookieContainer.GetCookies(cookieUri))
                    {
                        gameCookies.Add(cookie);
                    }
                }
                response.Close();
                request.Abort();
                return result;
            }
            finally
            {
                request.Abort();
            }
        }
        public static byte[] WebRequestGetResultBytes(string url, List<Cookie> gameCookies, bool updateCookie = false)
        {
            var uri = new Uri(url, UriKind.RelativeOrAbsolute);
            var request = WebRequest.Create(uri) as HttpWebRequest;
            try
            {
                request.Method = "GET";

                request.CookieContainer = new CookieContainer();
                foreach (Cookie cookie in gameCookies)
                {
                    request.CookieContainer.Add(uri, cookie);
                }

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                byte[] sResults = null;
                using (Stream stream = response.GetResponseStream())
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        byte[] buffer = new byte[1024];
                        int bytesRead = 0;
                        while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            ms.Write(buffer, 0, bytesRead);
                        }
                        sResults = ms.ToArray();
                        ms.Close();
                    }
                    stream.Flush();
                    stream.Close();
                }
                if (updateCookie)
                {
                    gameCookies.Clear();
                    foreach (Cookie cookie in request.CookieContainer.GetCookies(uri))
                    {
                        gameCookies.Add(cookie);
                    }
                }
                response.Close();
                request.Abort();
                return sResults;
            }
            finally
            {
                request.Abort();
            }
        }
        public static String GetServerRoot(List<Cookie> gameCookies)
        {
            String root = null;
            var url = ServerUrl + "/SelectChara.aspx";
            var uri = new Uri(url, UriKind.RelativeOrAbsolute);
            var request = WebRequest.Create(uri) as HttpWebRequest;
            try
            {
                request.Method = "GET";
                request.CookieContainer = new CookieContainer();
                foreach (Cookie cookie in gameCookies)
                {
                    request.CookieContainer.Add(uri, cookie);
                }

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                root = String.Format("http://{0}", response.ResponseUri.Authority);
                response.Close();
                request.Abort();
            }
            finally
            {
                request.Abort();
            }
            return root;
        }
    }
}
