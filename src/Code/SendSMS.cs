/*
 * Sends a text message to one phone number through an HTTP GET to an SMS gateway. The message is
 * encoded as GB2312, and the gateway's reply is reduced to "0" for success or "1" for any other
 * reply, a timeout or any thrown error.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace EQAW.Code
{
    class SendSMS
    {
        #region 发送短信
        /// <summary>
        /// Callers should compare the result with "0" only, since every failure path returns "1".
        /// </summary>
        public string SendUrlSms(string SendTxt,string Phone)
        {
            string errMsg = "";
            // A fixed bracketed signature is appended to every message before it is encoded, so it
            // counts toward the message length.
            SendTxt = SendTxt + "【QaLab】";
            try
            {
                // Only the message text is URL-encoded, in GB2312 to match how the reply is
                // decoded; dtime carries DateTime.Now in the current culture's default format.
                string SendUrl = "http://www.smsadmin.cn/smsmarketing/wwwroot/api/get_send/?uid=YOUR_SMS_UID&pwd=YOUR_SMS_PASSWORD&mobile=" + Phone
                    + "&msg=" + BLLWork.UrlEncode(SendTxt, Encoding.GetEncoding("gb2312")) + "&dtime=" + DateTime.Now;

                HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(SendUrl);
                // Timeout is 5000 ms, so a slower gateway throws a WebException, which the catch
                // turns into "1".
                httpWebRequest.Timeout = 5000;
                httpWebRequest.Headers.Set("Pragma", "no-cache");
                using (HttpWebResponse httpWebResponse =
                            (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Stream streamReceive = httpWebResponse.GetResponseStream();
                    Encoding encoding = Encoding.GetEncoding("GB2312");
                    StreamReader streamReader = new StreamReader(streamReceive, encoding);
                    errMsg = streamReader.ReadToEnd();
                    streamReader.Close();
                }
                // 网关的应答以状态码开头：0 为发送成功，其余（用户名密码错误、余额不足、号码有误等）为失败
                return errMsg.StartsWith("0") ? "0" : "1";
            }
            catch
            {
                // This also covers a GetEncoding failure when the GB2312 code page is not
                // available on the platform.
                return "1";
            }
        }
         #endregion

    }
}
