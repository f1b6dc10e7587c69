/*
 * Checks that the server can be reached with one GET of its date, and is true only for a 200
 * reply.
 */
using System;
using System.Net;

namespace inTouch.Tools
{
    /// <summary>
    /// 检查能否连上服务器
    /// </summary>
    class InternetConnectionUtil
    {
        /// <summary>
        /// 服务器在几秒内应答 /1.1/date 时为 true
        /// </summary>
        public static bool online()
        {
            try
            {
                HttpWebRequest request = LeanCloudUtil.createRequest("/1.1/date", "GET");
                // Overrides the 5000 ms set by createRequest. A timeout, a refused connection or
                // an error status thrown by GetResponse all end in false.
                request.Timeout = 3000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }
    }
}
