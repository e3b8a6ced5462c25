/*
 * Static helpers that identify the box by machine name and network card, percent-encode text byte
 * by byte, and read a department's next instrument code from the service.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;

namespace EQAW.Code
{
    class BLLWork
    {
        /// <summary>
        /// 本机名称（E-Box的名称含EQAP）
        /// </summary>
        public static string GetThisName
        {
            get { return Environment.MachineName; }
        }

        /// <summary>
        /// 第一块已启用、非回环网卡的MAC地址，即EC-Box序列号
        /// </summary>
        public static string GetThisMac
        {
            get
            {
                // Enumeration order decides which card is used. The result is the address written
                // as hex digits, and "" comes back when no card is up.
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        return ni.GetPhysicalAddress().ToString();
                    }
                }
                return "";
            }
        }

        #region 编码函数
        public static string UrlEncode(string url, Encoding encoding)
        {
            StringBuilder builder = new StringBuilder();
            byte[] bytes = encoding.GetBytes(url);
            for (int i = 0; i < bytes.Length; i++)
            {
                // Every byte is escaped, letters included: in UTF-8, "A" is 0x41 and becomes
                // "%41".
                builder.Append("%" + Convert.ToString(bytes[i], 16));
            }
            return builder.ToString();
        }
        #endregion

        /// <summary>
        /// 科室的下一个仪器编号
        /// </summary>
        public static string GetMaxCode(string DepId)
        {
            // Expects the table to have at least one row, and returns the first cell of that row
            // as text.
            return EQAWHelp.EQAW_GetMaxCode(DepId).Rows[0][0].ToString();
        }
    }
}
