/*
 * Wraps a remote ASMX web service reached under EQAWHelpUrl. Each public method builds a service
 * URL, or form data for login, and sends it through EQAW_Start_GetReturn. It then returns either
 * the raw reply text or the first table that ConvertToDataTable parses from an XML DataSet.
 * EQAW_Start_GetReturn hands back the root element's inner markup with entities still escaped, and
 * ConvertToDataTable unescapes them before parsing. Failures are mostly absorbed: the transport
 * returns an empty string, parsing returns null, and wrapper catch blocks return null, "-1" or
 * "0". GetMd5Str is a standalone hashing helper.
 */
using System;
using System.Text;
using System.Net;
using System.Security.Cryptography;
using System.Data;
using System.IO;
using System.Xml;
using EQAW.Code;

namespace EQAW
{
    class EQAWHelp
    {
        /// <summary>
        /// EQAWHelpUrl is computed from this once, when the type is initialized, so assigning
        /// EQAWBase later does not change any URL built here.
        /// </summary>
        public static string EQAWBase = "http://www.qa-service.example/";
        private static string EQAWHelpUrl = EQAWBase + "EQAWHelp.asmx/";
        #region 加密md5
        /// <summary>
        /// 32位加密算法
        /// </summary>
        /// <param name="ConvertString"></param>
        /// <returns></returns>
        public static string GetMd5Str(string ConvertString)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Takes 8 of the 16 hash bytes, starting at index 4. For example, bytes 4 to 11 give
            // "A1-B2-…", 23 characters, which become 16 lowercase hex digits once the dashes are
            // removed. Input bytes come from Encoding.Default, so the hash depends on the
            // platform's default encoding.
            string str = BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(ConvertString)), 4, 8);
            str = str.Replace("-", "");
            str = str.ToLower();
            return str;
        }
        #endregion
        #region   XML表之间转换
        /// <summary>
        /// DataSet转换为DataTable
        /// </summary>
        /// <param name="RtValues"></param>
        /// <returns></returns>
        private static DataTable ConvertToDataTable(string RtValues)
        {
            // Returns an empty table for an empty reply, the first table of the parsed DataSet
            // otherwise, and null when the text is not a readable DataSet.
            try
            {
                RtValues = RtValues.Replace("&lt;", "<");
                RtValues = RtValues.Replace("&gt;", ">");
                // &amp; is replaced last, so a double-escaped entity such as &amp;lt; ends as &lt;
                // instead of being turned into < in the same pass.
                RtValues = RtValues.Replace("&amp;", "&");
                // The transport returns an empty string on any failure, so a failed request
                // reaches callers as a table with no rows, not as null.
                if (RtValues == "")
                {
                    return new DataTable();
                }
                else
                {
                    DataSet _DtSource = new DataSet();
                    Stream AStream = new MemoryStream(Encoding.UTF8.GetBytes(RtValues));
                    XmlTextReader AReader = new XmlTextReader(AStream);
                    // DTD processing is prohibited and there is no resolver, so the reply cannot
                    // pull in external entities or files.
                    AReader.DtdProcessing = DtdProcessing.Prohibit;
                    AReader.XmlResolver = null;
                    _DtSource.ReadXml(AReader);
                    // A reply that parses but holds no table throws here, and the catch turns that
                    // into null.
                    return _DtSource.Tables[0];
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region  开始拿取返回值

        /// <summary>
        /// 开始拿取返回值
        /// </summary>
        /// <param name="ThisUseUrl"></param>
        /// <returns></returns>
        private static string EQAW_Start_GetReturn(string ThisUseUrl, string PostData = null)
        {
            // Returns the inner markup of the reply's root element, or an empty string on any
            // failure, so every wrapper gets a string even when the network is down.
            try
            {
                HttpWebRequest loRequest = (HttpWebRequest)WebRequest.Create(ThisUseUrl);
                // A null PostData sends a GET with everything in the query string; any non-null
                // value, even an empty one, switches to a form-encoded POST.
                if (PostData != null)
                {
                    // 参数放在请求体里提交，不进网址和日志
                    byte[] loBody = Encoding.UTF8.GetBytes(PostData);
                    loRequest.Method = "POST";
                    loRequest.ContentType = "application/x-www-form-urlencoded";
                    // ContentLength must be set before GetRequestStream is opened, and the body is
                    // written fully before GetResponse sends the request.
                    loRequest.ContentLength = loBody.Length;
                    using (Stream loPost = loRequest.GetRequestStream())
                        loPost.Write(loBody, 0, loBody.Length);
                }
                // 无论读取成败都关闭应答以归还连接（不关闭就不归还，之后的调用一直等待）
                using (HttpWebResponse loResponse = (HttpWebResponse)loRequest.GetResponse())
                {
                    Stream loStream = loResponse.GetResponseStream();

                    XmlTextReader loXml = new XmlTextReader(loStream);
                    loXml.DtdProcessing = DtdProcessing.Prohibit;
                    loXml.XmlResolver = null;
                    // MoveToContent skips the XML declaration and whitespace to reach the root
                    // element, such as the ASMX string wrapper.
                    loXml.MoveToContent();
                    // ReadInnerXml returns the root's content as markup, so a DataSet sent as text
                    // arrives with escaped entities like &lt;NewDataSet&gt;, which is why
                    // ConvertToDataTable unescapes them.
                    return loXml.ReadInnerXml();
                }
            }
            catch
            {
                // GetResponse throws for non-success HTTP status codes too, so server errors,
                // timeouts and malformed XML all end here as an empty string.
                return "";
            }
        }
        #endregion
        #region 登陆验证
        /// <summary>
        /// 登录验证
        /// </summary>
        /// <param name="UN"></param>
        /// <param name="UP"></param>
        /// <returns></returns>
        public static DataTable EQAW_Login(string UN, string UP, string MacCode)
        {
            // Returns the login result table: empty when the request fails or the service sends
            // nothing, null when the reply is not a readable DataSet.
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "LoginIn";
                // User name and password go in the POST body, URL-encoded as UTF-8; MacCode is
                // appended as given, and ThisLock is always 0.
                string ThisPostData = "PostPar1=" + BLLWork.UrlEncode(UN, Encoding.UTF8) + "&PostPar2=" + BLLWork.UrlEncode(UP, Encoding.UTF8) + "&MacCode=" + MacCode + "&ThisLock=0";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl, ThisPostData));
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region 初始化返回主机获取首次的配置编号
        /// <summary>
        /// 初始化返回主机获取首次的配置编号
        /// </summary>
        /// <param name="MacCode"></param>
        /// <returns></returns>
        public static DataTable EQAW_CheckFirst(string MacCode)
        {
            try
            {
                // Login treats zero rows as a machine that is not yet registered, so a failed
                // request here also sends the user to registration.
                string ThisUseUrl = EQAWHelpUrl + "CheckFirst?MacCode=" + MacCode;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// This and the following parameterless lookups differ only in the service method name;
        /// each gives an empty table when the request fails.
        /// </summary>
        public static DataTable EQAW_GetHosLvList()
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetHosLvList";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        public static DataTable EQAW_GetRoleList()
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetHosRole";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 省份
        /// </summary>
        /// <returns></returns>
        public static DataTable EQAW_GetProvList()
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetProvList";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        public static DataTable EQAW_GetItmList()
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetItmList";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        public static DataTable EQAW_GetMtrList()
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetMtrList";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Text fields are URL-encoded as UTF-8, while ids and MacCode are concatenated as given. A
        /// failed request returns an empty string from the transport; "-1" only comes from an
        /// exception while the URL is built.
        /// </summary>
        public static string EQAW_RegNewBox(string MacCode, string HosName, string DepName, string HlvId, string AddressTxt, string ProvId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "InsertNewHos?MacCode=" + MacCode + "&HosName=" + BLLWork.UrlEncode(HosName, Encoding.UTF8) + "&DepName=" + BLLWork.UrlEncode(DepName, Encoding.UTF8)
                    + "&HlvId=" + HlvId + "&AddressTxt=" + BLLWork.UrlEncode(AddressTxt, Encoding.UTF8) + "&ProvId=" + ProvId;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        /// <summary>
        /// Both values are put into the query unencoded, so they must already be URL-safe.
        /// </summary>
        public static string EQAW_RegNewBoxById(string MacCode, string EWId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "InsertNewHosById?MacCode=" + MacCode + "&EWId=" + EWId;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        /// <summary>
        /// Returns the sample-number table for one configuration and material, or an empty table if
        /// the request fails.
        /// </summary>
        public static DataTable EQAW_GetSampleNo(string SetId, string MtrId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetSampleNo?SetId=" + SetId + "&MtrId=" + MtrId;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The raw reply text is returned; "0" only appears when building the URL throws, since a
        /// failed request yields an empty string.
        /// </summary>
        public static string EQAW_GetSampleNoType(string SetId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetSampleNoType?SetId=" + SetId;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns the code table for one configuration, parsed the same way as the other table
        /// lookups.
        /// </summary>
        public static DataTable EQAW_GetXCGCode(string SetId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetXCGCode?SetId=" + SetId;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Looks up item details by machine, so MacCode must be the same value that was used for
        /// registration.
        /// </summary>
        public static DataTable EQAW_GetItmDetaList(string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetItmDetaList?MacCode=" + MacCode;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Calls the service method UpdateItmInfor; SetId and ItmId go out unencoded, and the five
        /// text fields are UTF-8 encoded.
        /// </summary>
        public static string EQAW_UpdateItmDeta(string SetId, string ItmId, string ItmSer, string CTSName,
            string CTSPhone, string CTSMail, string CTSCMY)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "UpdateItmInfor?SetId=" + SetId + "&ItmId=" + ItmId + "&ItmSer=" + BLLWork.UrlEncode(ItmSer, Encoding.UTF8) +
                    "&CTSName=" + BLLWork.UrlEncode(CTSName, Encoding.UTF8) + "&CTSPhone=" + BLLWork.UrlEncode(CTSPhone, Encoding.UTF8) + "&CTSMail=" + BLLWork.UrlEncode(CTSMail, Encoding.UTF8) + "&CTSCMY=" + BLLWork.UrlEncode(CTSCMY, Encoding.UTF8);
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        /// <summary>
        /// Returns the department id text for this machine, or an empty string when the request
        /// fails.
        /// </summary>
        public static string EQAW_GetRegDepId(string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetRegBoxDepId?MacCode=" + MacCode;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// DepId, ItmId, MaxSetCode and MacCode are concatenated as given, and the code and contact
        /// fields are UTF-8 encoded.
        /// </summary>
        public static string EQAW_InsertNewItm(string DepId, string ItmId, string MaxSetCode, string ItmSerCode, string MacCode,
            string CTSName, string CTSPhone, string CTSMail, string CTSCmy)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "InsertNewItm?DepId=" + DepId + "&ItmId=" + ItmId + "&MaxSetCode=" + MaxSetCode + "&ItmSerCode=" +
                    BLLWork.UrlEncode(ItmSerCode, Encoding.UTF8) + "&MacCode=" + MacCode + "&CTSName=" + BLLWork.UrlEncode(CTSName, Encoding.UTF8) + "&CTSPhone=" + BLLWork.UrlEncode(CTSPhone, Encoding.UTF8) + "&CTSMail=" + BLLWork.UrlEncode(CTSMail, Encoding.UTF8) + "&CTSCmy=" + BLLWork.UrlEncode(CTSCmy, Encoding.UTF8);
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Returns the configuration's details as a table, or null when the reply cannot be parsed.
        /// </summary>
        public static DataTable EQAW_GetSetInfor(string SetId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetSetInfor?SetId=" + SetId;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// DelType and SpCon1 are passed unencoded, so values with &amp; or spaces would change the
        /// query.
        /// </summary>
        public static string EQAW_DelConfig(string SetId, string DelType, string SpCon1)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "DelConfigInfor?SetId=" + SetId + "&DelType=" + DelType + "&SpCon1=" + SpCon1;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        /// <summary>
        /// All three values go into the query as given, and the service's reply text comes back
        /// unchanged.
        /// </summary>
        public static string EQAW_InsertNewLot(string SampleNo, string LotId, string SetId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "InsertNewLot?SampleNo=" + SampleNo + "&LotId=" + LotId + "&SetId=" + SetId;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Same pattern as EQAW_InsertNewLot, using a code and an id in place of a sample number
        /// and a lot id.
        /// </summary>
        public static string EQAW_InsertNewXCG(string XCGCode, string TsiId, string SetId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "InsertNewXCG?XCGCode=" + XCGCode + "&TsiId=" + TsiId + "&SetId=" + SetId;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        /// <summary>
        /// SampleLoc comes before SetId in the query; the order has no effect on how the service
        /// reads the parameters.
        /// </summary>
        public static string EQAW_InsertLotType(string SetId, string SampleLoc)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "InsertLotType?SampleLoc=" + SampleLoc + "&SetId=" + SetId;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        #endregion
        /// <summary>
        /// Both PDF lookups take the same machine key and differ only in the service method they
        /// call.
        /// </summary>
        public static DataTable EQAW_GetPDFInfor1(string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetPDFInfor1?MacCode=" + MacCode;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        public static DataTable EQAW_GetPDFInfor2(string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetPDFInfor2?MacCode=" + MacCode;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// The raw reply is returned; "0" here means only that building the URL threw.
        /// </summary>
        public static string EQAW_CheckIsRegItm(string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "CheckIsRegItm?MacCode=" + MacCode;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Phone and mail are UTF-8 encoded, while the HR and department values are sent as given.
        /// </summary>
        public static string EQAW_UpdateSendBefore(string MacCode, string SendPhone, string SendMail,string HRId,string HRCode
            ,string DepId,string DepManage)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "UpdateSendBefore?MacCode=" + MacCode + "&SendPhone=" + BLLWork.UrlEncode(SendPhone, Encoding.UTF8) + "&SendMail=" + BLLWork.UrlEncode(SendMail, Encoding.UTF8)
                    + "&HRId=" + HRId + "&HRCode=" + HRCode + "&DepId=" + DepId + "&DepManage=" + DepManage;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns the service's table for this lookup, or an empty table if the request fails.
        /// </summary>
        public static DataTable EQAW_GetRadomed()
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetRadomed";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// RadomCode is sent unencoded next to the machine key.
        /// </summary>
        public static string EQAW_UpdateRadomCode(string RadomCode, string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "UpdateRadom?RadomCode=" + RadomCode + "&MacCode=" + MacCode;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        /// <summary>
        /// Returns hospital information for this machine as a table.
        /// </summary>
        public static DataTable EQAW_GetHosInfor(string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetHosInfor?MacCode=" + MacCode;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Takes a department id, unlike most lookups here, which take the machine key.
        /// </summary>
        public static DataTable EQAW_GetHosLinkTxt(string DepId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetHosLinkTxt?DepId=" + DepId;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// LssMobile is sent under the parameter name LssPhone. On an exception this method returns
        /// null rather than "-1", so callers must handle null.
        /// </summary>
        public static string EQAW_UpdateHosinfor2(string MacCode, string HosName, string HlvId, string HosAddress, string ProvId,
            string IsOTL, string LssName, string LssCompany, string LssMail, string LssMobile)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "UpdateHosInfor2?MacCode=" + MacCode + "&HosName=" + BLLWork.UrlEncode(HosName,Encoding.UTF8) + "&HlvId=" + HlvId
                    + "&HosAddress=" + BLLWork.UrlEncode(HosAddress, Encoding.UTF8) + "&ProvId=" + ProvId + "&IsOTL=" + IsOTL + "&LssName="
                    + BLLWork.UrlEncode(LssName, Encoding.UTF8) + "&LssCompany=" + BLLWork.UrlEncode(LssCompany, Encoding.UTF8) + "&LssMail=" + BLLWork.UrlEncode(LssMail, Encoding.UTF8)
                    + "&LssPhone=" + BLLWork.UrlEncode(LssMobile, Encoding.UTF8);
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the service's reply text for this machine, or "-1" only if building the URL
        /// throws.
        /// </summary>
        public static string EQAW_RegNewHos(string MacCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "RegNewHos?MacCode=" + MacCode;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Registers a new configuration under a department, passing the given MaxCode.
        /// </summary>
        public static string EQAW_RegNewSet(string DepId, string MaxCode)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "RegNewSet?DepId=" + DepId + "&MaxCode=" + MaxCode;
                return EQAW_Start_GetReturn(ThisUseUrl);
            }
            catch
            {
                return "-1";
            }
        }
        /// <summary>
        /// Returns area records for a province; GetType is passed to the service unchanged.
        /// </summary>
        public static DataTable EQAW_GetAreaManage(string ProvId, string GetType)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetAreaManage?GetType=" + GetType + "&ProvId=" + ProvId;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Has no catch, so a reply of exactly "-999" reaches the caller as a plain Exception. An
        /// empty reply from a failed request still gives an empty table, and unparsable XML gives
        /// null.
        /// </summary>
        public static DataTable EQAW_GetMaxCode(string DepId)
        {
            string ThisUseUrl = EQAWHelpUrl + "GetThisMaxCode?DepId=" + DepId;
            string ThisRt = EQAW_Start_GetReturn(ThisUseUrl);
            if (ThisRt == "-999")
            {
                throw new Exception();
            }
            return ConvertToDataTable(ThisRt);
        }

       /// <summary>
       /// Same lookup as EQAW_GetHosInfor, keyed by department id instead of the machine key.
       /// </summary>
       public static DataTable EQAW_GetHosInfor2(string DepId)
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetHosInfor2?DepId=" + DepId;
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Returns the service's list of unset boxes as a table.
        /// </summary>
        public static DataTable EQAW_GetUnSetList()
        {
            try
            {
                string ThisUseUrl = EQAWHelpUrl + "GetUnSetBoxList";
                return ConvertToDataTable(EQAW_Start_GetReturn(ThisUseUrl));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// This and the following calls have no catch of their own; since the transport already
        /// absorbs errors, a failed call returns an empty string instead of throwing.
        /// </summary>
        public static string EQAW_RegSendNotic(string MacCode)
        {
            string ThisUseUrl = EQAWHelpUrl + "SendRegNotic?MacCode=" + MacCode;
            return EQAW_Start_GetReturn(ThisUseUrl);
        }

        public static string EQAW_DelThisMac(string MacCode)
        {
            string ThisUseUrl = EQAWHelpUrl + "DelThisMac?MacCode=" + MacCode;
            return EQAW_Start_GetReturn(ThisUseUrl);
        }

        /// <summary>
        /// Returns the service's reply text after asking it to create a PDF for this machine.
        /// </summary>
        public static string EQAW_CreatFinishPDF(string MacCode)
        {
            string ThisUseUrl = EQAWHelpUrl + "CreatFinishPDF?MacCode=" + MacCode;
            return EQAW_Start_GetReturn(ThisUseUrl);
        }
        public static string EQAW_CreatFinishLSSPDF(string MacCode)
        {
            string ThisUseUrl = EQAWHelpUrl + "CreatFinishLSSPDF?MacCode=" + MacCode;
            return EQAW_Start_GetReturn(ThisUseUrl);
        }

      /// <summary>
      /// Returns the raw reply, so callers compare the text themselves.
      /// </summary>
      public static string EQAW_CheckLSSSetting(string MacCode)
        {
            string ThisUseUrl = EQAWHelpUrl + "CheckLSSSetting?MacCode=" + MacCode;
            return EQAW_Start_GetReturn(ThisUseUrl);
        }
        
    }
}
