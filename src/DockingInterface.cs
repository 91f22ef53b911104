/*
 * Static helpers that call a remote service over HTTP and exchange XML, reporting most outcomes
 * through an out string. The GatherService calls (GetProduct, UploadProductOrder,
 * UploadBoxRelation, UploadCaseRelation) use the Microsoft.Http HttpClient, send bodies built by
 * ObjectToXML and parse replies with XMLToObject into CallBackResult or ProductResponse. The
 * QrCodeService calls are GETs built with HttpWebRequest, with query values escaped by
 * Uri.EscapeDataString. Their replies are parsed with DeSerialize into ResultResponse or
 * ResultResponseQrCodeList, where a ResultCode converting to 0 means success. No state is shared,
 * and each call creates and releases its own client or request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Http;

namespace ICRSystem
{
    /// <summary>
    /// 服务接口类
    /// </summary>
    public class DockingInterface
    {
        /// <summary>
        /// 获取产品信息
        /// </summary>
        /// <param name="url"></param>
        /// <param name="Message"></param>
        /// <returns></returns>
        public static ProductDetail[] GetProduct(string url, out string Message)
        {
            // Message stays empty on success. The path is appended directly to url, so a base
            // address ending in "/" yields a doubled slash.
            Message = "";
            url = url + "/GatherService/GetProduct";
            // A fresh client per call, disposed when the method returns through the using
            // declaration.
            using var client = new HttpClient();
            // The status code is not checked, so an error page body goes straight to parsing. This
            // method has no try block, so network exceptions reach the caller.
            var response = client.Get(url).Content.ReadAsString();
            // XMLToObject returns null for any body XmlSerializer cannot read as ProductResponse.
            ProductResponse pr = XMLToObject<ProductResponse>(response);
            // A reply that parses but carries an empty list is handled the same as a failed parse.
            if (pr != null && pr.ProductDetails.Count > 0)
            {
                return pr.ProductDetails.ToArray();
            }
            else
            {
                // The raw reply is logged only on this failure path, so the unreadable body can be
                // inspected.
                HandyModule.DebugHelper.WriteLine(response, null);
                // Callers must test for a null return and then read Message.
                Message = "获取产品信息失败!";
                return null;
            }
        }

        /// <summary>
        /// 上传生产计划接口
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool UploadProductOrder(string url, ProductOrderRequest request, out string Message)
        {
            url = url + "/GatherService/UploadProductOrder";
            using var client = new HttpClient();
            // XmlSerializer ignores the DataContract attributes, so element names come from the
            // class and property names, with the root as ProductOrderRequest.
            string xml = ObjectToXML(request);
            // The body is posted as UTF-8 text/xml. There is no try block, so transport errors
            // propagate to the caller.
            var response = client.Post(url, HttpContent.Create(xml, Encoding.UTF8, "text/xml")).Content.ReadAsString();
            // The reply is expected to be a CallBackResult root element with no namespace.
            var cbr = XMLToObject<CallBackResult>(response);
            if (cbr != null)
            {
                // The server's Result and Message are passed through unchanged, so false can
                // arrive with a server-written reason.
                Message = cbr.Message;
                return cbr.Result;
            }
            else
            {
                // Reached only when the reply could not be parsed, not when the server reported
                // failure.
                Message = "上传产品工单信息失败!";
                return false;
            }
        }

        /// <summary>
        /// 上传盒箱和箱整关系
        /// </summary>
        /// <param name="url"></param>
        /// <param name="listRequest"></param>
        /// <returns></returns>
        public static bool UploadBoxRelation(string url, List<RelationRequest> listRequest, out string Message)
        {
            // Serializing a List<RelationRequest> with XmlSerializer gives an
            // ArrayOfRelationRequest root holding one RelationRequest element per item.
            url = url + "/GatherService/UploadBoxRelationList";
            using var client = new HttpClient();
            string xml = ObjectToXML(listRequest);
            // Unlike UploadProductOrder, failures while posting or reading are caught and turned
            // into a false return.
            try
            {
                var response = client.Post(url, HttpContent.Create(xml, Encoding.UTF8, "text/xml")).Content.ReadAsString();

                // Removes the data-contract reference id, default namespace and prefix
                // declarations from the reply's root element. XmlSerializer can then match a plain
                // CallBackResult element. Only this exact attribute text with reference id i1 is
                // removed, so any other order or spacing leaves the namespace in place and parsing
                // returns null.
                var plainResponse = response.Replace(" z:Id=\"i1\" xmlns=\"http://schemas.datacontract.org/2004/07/MIROLIX.Service.Contracts.Utility\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:z=\"http://schemas.microsoft.com/2003/10/Serialization/\"", "");

                // Parsed from the stripped text rather than the raw reply.
                var callResult = XMLToObject<CallBackResult>(plainResponse);
                if (callResult != null)
                {
                    Message = callResult.Message;
                    return callResult.Result;
                }
                else
                {
                    Message = "上传盒箱关联数据结果反馈错误!";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the fixed prefix so the caller sees the cause.
                Message = "上传出错，" + ex.Message;
                return false;
            }
            
        }

        /// <summary>
        /// Posts the same list format as UploadBoxRelation to a different endpoint. The reply is
        /// parsed as received, so it must arrive without namespace attributes to yield a
        /// CallBackResult.
        /// </summary>
        public static bool UploadCaseRelation(string url, List<RelationRequest> listRequest, out string Message)
        {
            url = url + "/GatherService/UploadCaseRelationList";
            using var client = new HttpClient();
            string xml = ObjectToXML(listRequest);
            try
            {
                var response = client.Post(url, HttpContent.Create(xml, Encoding.UTF8, "text/xml")).Content.ReadAsString();
                // No attribute stripping here, unlike UploadBoxRelation.
                var callResult = XMLToObject<CallBackResult>(response);
                if (callResult != null)
                {
                    Message = callResult.Message;
                    return callResult.Result;
                }
                else
                {
                    // Uses the same failure text as the box upload, so the message alone does not
                    // tell the two calls apart.
                    Message = "上传盒箱关联数据结果反馈错误!";
                    return false;
                }
            }
            catch (Exception e)
            {
                Message = "上传出错，" + e.Message;
                return false;
            }
            
        }

        /// <summary>
        /// 依据子码获取父码
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="qrCode"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static string[] GetParentQrCodeByQrCode(string webserviceurl, string qrCode, out string info)
        {
            // Stays null unless the server reports ResultCode 0, so callers test the return for
            // null and read info for the reason.
            string[] data = null;

            info = "";

            // A null qrCode makes Uri.EscapeDataString throw ArgumentNullException, which the
            // catch below turns into a failure message.
            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/GetParentQrCodeByQrCode?qrCode=" + Uri.EscapeDataString(qrCode)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                // Milliseconds, so 50000 allows 50 seconds for GetResponse before a WebException
                // is thrown.
                httpWebRequest.Timeout = 50000;

                // This only sets a header; no request body is written for the GET.
                httpWebRequest.ContentType = "text/xml";

                // GetResponse throws WebException for error statuses such as 404 or 500, which
                // lands in the catch. Redirects are not followed, so a redirect body goes through
                // the same parse path.
                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    // The body is decoded as UTF-8 whatever charset the response declares.
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    // DeSerialize returns null for these classes when the text is not a
                    // ResultResponse document.
                    ResultResponse result = DeSerialize<ResultResponse>(resultList);

                    if (result != null)
                    {
                        // Convert.ToInt32 turns a null ResultCode into 0, so a reply missing that
                        // element counts as success. A non-numeric code throws FormatException and
                        // ends in the catch. For example, "0" succeeds and "1" fails with the
                        // server's message.
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            info = result.Message;
                            // The parent code is the reply's Message itself, so info and data[0]
                            // hold the same string.
                            data = new string[] { info };
                        }
                        else
                        {
                            // The server's own text is passed back on a non-zero code, and data
                            // stays null.
                            info = result.Message;
                        }
                    }
                    else
                    {
                        info = "依据子码查询父码失败！";
                    }
                }

                // Reached only when no exception was thrown. The response is already disposed, so
                // Abort only closes out the request object.
                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                // data is still null here, so the return also signals failure.
                info = "依据子码查询父码失败," + ex.Message;
            }
            return data;
        }

        /// <summary>
        /// 依据盒码查询子码集合
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="parentQrCode"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static string[] GetQrCodeByParentQrCode(string webserviceurl, string parentQrCode, out string info)
        {
            info = "";
            // null marks failure. A successful reply with no children gives an empty array
            // instead.
            string[] data = null;
            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/GetQrCodeByParentQrCode?parentQrCode=" + Uri.EscapeDataString(parentQrCode)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                httpWebRequest.Timeout = 50000;

                httpWebRequest.ContentType = "text/xml";

                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    // Parsed into the list type, whose QrCodeList carries one entry per child
                    // code.
                    ResultResponseQrCodeList result = DeSerialize<ResultResponseQrCodeList>(resultList);

                    if (result != null)
                    {
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            info = result.Message;
                            List<string> list = new List<string>();
                            // If the reply has no QrCodeList element the list is null, and the
                            // resulting NullReferenceException ends in the catch as a failure.
                            for (int j = 0; j < result.QrCodeList.Count; j++)
                            {
                                // Fields are joined in the order
                                // QrCode|OrderCode|BatchNo|ProductCode|ProductName|GatherTime,
                                // which differs from the declaration order of ResultQrCodeList.
                                // For example, Q1, O1, B1, P1, N1, T1 gives "Q1|O1|B1|P1|N1|T1".
                                // Null fields become empty segments, and a field containing "|"
                                // shifts the split positions.
                                list.Add(result.QrCodeList[j].QrCode + "|" + result.QrCodeList[j].OrderCode + "|" + result.QrCodeList[j].BatchNo + "|" + result.QrCodeList[j].ProductCode + "|" + result.QrCodeList[j].ProductName + "|" + result.QrCodeList[j].GatherTime);
                            }
                            // ToArray on an empty list gives a zero-length array, letting callers
                            // tell "no children" from failure.
                            data = list.ToArray();
                        }
                        else
                        {
                            info = result.Message;
                        }
                    }
                    else
                    {
                        info = "依据父码查询子码失败！";
                    }
                }

                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                info = "依据父码查询子码失败," + ex.Message;
            }
            return data;
        }

        /// <summary>
        /// Calls the same GetQrCodeByParentQrCode endpoint and returns the OrderCode of the first
        /// child entry.
        /// </summary>
        public static string GetBatchIdByParentQrCode(string webserviceurl, string parentQrCode, out string info)
        {
            info = "";
            // The empty string is returned for every failure and for a successful reply with no
            // children, so callers must read info to tell them apart.
            string batchCode = "";
            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/GetQrCodeByParentQrCode?parentQrCode=" + Uri.EscapeDataString(parentQrCode)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                httpWebRequest.Timeout = 50000;

                httpWebRequest.ContentType = "text/xml";

                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    ResultResponseQrCodeList result = DeSerialize<ResultResponseQrCodeList>(resultList);

                    if (result != null)
                    {
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            info = result.Message;
                            // Only the first entry is read; later entries are ignored.
                            if (result.QrCodeList.Count > 0)
                            {
                                // The OrderCode field is taken, not BatchNo.
                                batchCode = result.QrCodeList[0].OrderCode;
                            }
                        }
                        else
                        {
                            info = result.Message;
                        }
                    }
                    else
                    {
                        info = "依据父码查询子码失败！";
                    }
                }

                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                info = "依据父码查询子码失败," + ex.Message;
            }
            return batchCode;
        }

        /// <summary>
        /// 依据箱整码删除箱整的数据
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="qrCode"></param>
        /// <param name="user"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool DeleteProduceDataByBoxCode(string webserviceurl, string qrCode, string user, out string info)
        {
            // Stays false unless the server returns ResultCode 0.
            bool flg = false;

            info = "";

            // Both the code and the user name are escaped, and a null for either throws inside the
            // try, giving a false return.
            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/DeleteBoxCode?qrCode=" + Uri.EscapeDataString(qrCode) + "&scanUser=" + Uri.EscapeDataString(user)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                httpWebRequest.Timeout = 50000;

                httpWebRequest.ContentType = "text/xml";

                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    // Only ResultCode and Message are read from the deletion reply.
                    ResultResponse result = DeSerialize<ResultResponse>(resultList);

                    if (result != null)
                    {
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            info = result.Message;
                            // true only when the code converts to 0. The server message is
                            // returned in info on both branches.
                            flg = true;
                        }
                        else
                        {
                            info = result.Message;
                            flg = false;
                        }
                    }
                    else
                    {
                        // Reached when the reply is not a ResultResponse document.
                        info = "按箱删除失败！";
                        flg = false;
                    }
                }

                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                info = "按箱删除失败," + ex.Message;
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// 依据工单码删除数据
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="orderCode"></param>
        /// <param name="user"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool DeleteProduceDataByOrderCode(string webserviceurl, string orderCode, string user, out string info)
        {
            // Same request and result handling as DeleteProduceDataByBoxCode, against the
            // order-code endpoint.
            bool flg = false;
            info = "";

            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/DeleteOrderCode?orderCode=" + Uri.EscapeDataString(orderCode) + "&scanUser=" + Uri.EscapeDataString(user)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                httpWebRequest.Timeout = 50000;

                httpWebRequest.ContentType = "text/xml";

                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    ResultResponse result = DeSerialize<ResultResponse>(resultList);

                    if (result != null)
                    {
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            info = result.Message;
                            flg = true;
                        }
                        else
                        {
                            info = result.Message;
                            flg = false;
                        }
                    }
                    else
                    {
                        info = "按工单删除失败！";
                        flg = false;
                    }
                }

                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                info = "按工单删除失败," + ex.Message;
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// 依据工单码查询数量
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="orderCode"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool GetCountByOrderCode(string webserviceurl, string orderCode, out string data)
        {
            // data carries the count text on success and an error text otherwise, so callers check
            // the return before parsing data as a number.
            bool flg = false;
            data = "";

            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/GetCountByOrderCode?orderCode=" + Uri.EscapeDataString(orderCode)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                httpWebRequest.Timeout = 50000;

                httpWebRequest.ContentType = "text/xml";

                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    ResultResponse result = DeSerialize<ResultResponse>(resultList);

                    if (result != null)
                    {
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            // The count arrives as the Message string and is not converted here.
                            data = result.Message;
                            flg = true;
                        }
                        else
                        {
                            data = result.Message;
                            flg = false;
                        }
                    }
                    else
                    {
                        data = "按工单查询数量失败！";
                        flg = false;
                    }
                }

                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                // The failure text shares the out parameter with the count, which is why the bool
                // return is the only reliable success signal.
                data = "按工单查询数量失败," + ex.Message;
                flg = false;
            }
            return flg;
        }


        /// <summary>
        /// 替换盒码
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="oldQrCode"></param>
        /// <param name="newQrCode"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool UpdateHeCode(string webserviceurl, string oldQrCode, string newQrCode, out string info)
        {
            // Both codes go in the query string of a GET. The result follows the same ResultCode 0
            // rule as the delete methods.
            bool flg = false;
            info = "";

            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/UpdateHeCode?oldQrCode=" + Uri.EscapeDataString(oldQrCode) + "&newQrCode=" + Uri.EscapeDataString(newQrCode)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                httpWebRequest.Timeout = 50000;

                httpWebRequest.ContentType = "text/xml";

                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    ResultResponse result = DeSerialize<ResultResponse>(resultList);

                    if (result != null)
                    {
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            info = result.Message;
                            flg = true;
                        }
                        else
                        {
                            info = result.Message;
                            flg = false;
                        }
                    }
                    else
                    {
                        info = "替换盒码失败！";
                        flg = false;
                    }
                }

                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                info = "替换盒码失败," + ex.Message;
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// 替换箱码
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="oldQrCode"></param>
        /// <param name="newQrCode"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool UpdateBoxCode(string webserviceurl, string oldQrCode, string newQrCode, out string info)
        {
            // Same flow as UpdateHeCode, against the box-code endpoint.
            bool flg = false;
            info = "";

            try
            {
                //1 创建一个HttpWebRequest请求
                HttpWebRequest httpWebRequest =
                    WebRequest.Create(webserviceurl + "/QrCodeService/UpdateBoxCode?oldQrCode=" + Uri.EscapeDataString(oldQrCode) + "&newQrCode=" + Uri.EscapeDataString(newQrCode)) as HttpWebRequest;
                //2 设置请求方式,默认是GET
                httpWebRequest.Method = "GET";
                //3 设置是否和服务器保持长连接
                httpWebRequest.KeepAlive = true;
                //4 禁止自动跳转
                httpWebRequest.AllowAutoRedirect = false;

                httpWebRequest.Timeout = 50000;

                httpWebRequest.ContentType = "text/xml";

                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);

                    string resultList = sr.ReadToEnd();

                    ResultResponse result = DeSerialize<ResultResponse>(resultList);

                    if (result != null)
                    {
                        if (Convert.ToInt32(result.ResultCode) == 0)
                        {
                            info = result.Message;
                            flg = true;
                        }
                        else
                        {
                            info = result.Message;
                            flg = false;
                        }
                    }
                    else
                    {
                        info = "替换箱码失败！";
                        flg = false;
                    }
                }

                if (httpWebRequest != null)
                    httpWebRequest.Abort();
            }
            catch (Exception ex)
            {
                info = "替换箱码失败," + ex.Message;
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// 将对象转换为XML
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static string ObjectToXML<T>(T instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
                // xmlns:xsi and xmlns:xsd declarations to the root.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(string.Empty, string.Empty);
                // Built from the declared type T, so passing a subclass through a base-typed
                // variable fails unless that subclass is known to the serializer.
                XmlSerializer xmlSer = new XmlSerializer(typeof(T));
                // Writing to a stream produces UTF-8 bytes that begin with a byte order mark and
                // an XML declaration.
                xmlSer.Serialize(stream, instance, ns);
                // Rewinding is required, or ReadToEnd would start at the end and return an empty
                // string.
                stream.Seek(0, SeekOrigin.Begin);
                // StreamReader detects and drops the leading byte order mark, so the returned
                // string starts at the XML declaration.
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string xml = reader.ReadToEnd();
                    return xml;
                }
            }
        }

        /// <summary>
        /// 将对象序列化为XML字符串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Serialize<T>(T obj)
        {
            return Serialize<T>(obj, Encoding.UTF8);
        }

        /// <summary>
        /// 将对象序列化为XML字符串，并使用指定的编码方式进行编码
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static string Serialize<T>(T obj, Encoding encoding)
        {
            try
            {
                // A null argument throws ArgumentNullException, which the catch rethrows to the
                // caller.
                if (obj == null)
                {
                    throw new ArgumentNullException("obj");
                }
                // Uses the runtime type, unlike ObjectToXML, so a subclass instance serializes as
                // itself.
                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                using (MemoryStream ms = new MemoryStream())
                {
                    using (XmlTextWriter xtw = new XmlTextWriter(ms, encoding))
                    {
                        // Indented output, so the text has line breaks, unlike ObjectToXML.
                        xtw.Formatting = Formatting.Indented;
                        xmlSerializer.Serialize(xtw, obj);
                    }
                    return encoding.GetString(ms.ToArray()).TrimStart('\uFEFF')
                        .Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                        .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", ""); ;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将XML反序列化为对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static T XMLToObject<T>(string xml) where T : class
        {
            // UTF-8 is used for the intermediate stream.
            return XMLToObject<T>(xml, Encoding.UTF8);
        }

        /// <summary>
        /// 将XML反序列化为对象，并使用指定的编码方式进行解码
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static T XMLToObject<T>(string xml, Encoding encoding) where T : class
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The string is re-encoded into a memory stream because XmlSerializer reads from a
                // stream here. A null xml writes nothing, and the empty stream then fails to parse
                // and returns null.
                using (StreamWriter writer = new StreamWriter(stream, encoding))
                {
                    writer.Write(xml);
                    writer.Flush();
                    // Must come after Flush, so the written bytes are in the stream before reading
                    // starts at position 0.
                    stream.Seek(0, SeekOrigin.Begin);
                    // XmlSerializer ignores DataContract names and namespaces, so the root must be
                    // an element named after T with no namespace.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    try
                    {
                        // Any deserialization error, such as wrong root, bad XML or empty input,
                        // yields null, so callers cannot tell these causes apart.
                        return xmlSerializer.Deserialize(stream) as T;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// 将XML字符串反序列化为对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static T DeSerialize<T>(string xml) where T : new()
        {
            // UTF-8 is used to turn the string into bytes.
            return DeSerialize<T>(xml, Encoding.UTF8);
        }

        /// <summary>
        /// 将XML字符串反序列化为对象，并使用指定的编码方式进行解码
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static T DeSerialize<T>(string xml, Encoding encoding) where T : new()
        {
            // The whole body is guarded, so serializer construction errors and a null xml
            // (Encoding.GetBytes throws) also return the default.
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // The bytes come from GetBytes, which adds no byte order mark, and are read back
                // with the same encoding, so the characters round-trip unchanged.
                using (MemoryStream ms = new MemoryStream(encoding.GetBytes(xml)))
                {
                    using (StreamReader reader = new StreamReader(ms, encoding))
                    {
                        return (T)xmlSerializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception)
            {
                // For the reference types used here the default is null, which the QrCodeService
                // methods test for.
                return default(T);
            }
        }
    }
}
