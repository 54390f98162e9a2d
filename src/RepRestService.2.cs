using System;
using System.Data.Linq;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using MelvinixDataLib;
using Newtonsoft.Json;
using static GalviZa.InvRestClasses;

namespace GalviZa
{
    /// <summary>
    /// Static wrappers that serialize a request to JSON, pass it in the query string of a GET, and
    /// parse the reply. Every public call returns null on any failure, so callers cannot tell a
    /// network error from a bad reply.
    /// </summary>
    public static class RepRestService
    {
        #region TopProducts
        public static async Task<GetTopProductsResponse> RequestTopProducts(GetTopProductsRequest request)
        {
            try
            {
                string JSon = BuildTopProductsRequest(request);
                // The JSON is escaped because braces, quotes and spaces are not valid in a raw
                // query string. The base URL must end so that the method name can be appended
                // directly.
                string webUrl = GetInventoryURL() + "RequestTopProducts?topProductsRequest=" + Uri.EscapeDataString(JSon);
                GetTopProductsResponse responseMessage = await GetResponse<GetTopProductsResponse>(webUrl);
                return responseMessage;
            }
            catch (Exception)
            {
                // Errors are swallowed here, including those thrown while reading the base URL.
                return null;
            }
        }

        public static string BuildTopProductsRequest(GetTopProductsRequest request)
        {
            string result = string.Empty;
            result = JsonConvert.SerializeObject(request);
            return result;
        }
        #endregion
        
        #region Analize Request
        public static async Task<AnalizeTopProductsResponse> AnalizeTopProduct(AnalizeTopProductsRequest request)
        {
            try
            {
                string JSon = BuildAnalizeRequest(request);
                string webUrl = GetInventoryURL() + "AnalizeTopProduct?analizeProductRequest=" + Uri.EscapeDataString(JSon);
                AnalizeTopProductsResponse responseMessage = await GetResponse<AnalizeTopProductsResponse>(webUrl);
                return responseMessage;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string BuildAnalizeRequest(AnalizeTopProductsRequest request)
        {
            string result = string.Empty;
            result = JsonConvert.SerializeObject(request);
            return result;
        }
        #endregion

        #region Redundant Stock
        public static async Task<GetRedundantReportResponse> GetRedundantStock(GetRedundantReportRequest request)
        {
            try
            {
                string JSon = BuildRedundantStockRequest(request);
                string webUrl = GetInventoryURL() + "GetRedundantStock?getRedundantReportRequest=" + Uri.EscapeDataString(JSon);
                GetRedundantReportResponse responseMessage = await GetResponse<GetRedundantReportResponse>(webUrl);
                return responseMessage;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string BuildRedundantStockRequest(GetRedundantReportRequest request)
        {
            string result = string.Empty;
            result = JsonConvert.SerializeObject(request);
            return result;
        }
        #endregion

        #region Customer Detail

        public static async Task<GetCustomerDetailResponse> GetCustomerList(GetCustomerDetailRequest request)
        {
            try
            {
                string JSon = BuildCustListRequest(request);
                string webUrl = GetInventoryURL() + "GetCustomerList?getCustomerListRequest=" + Uri.EscapeDataString(JSon);
                GetCustomerDetailResponse responseMessage = await GetResponse<GetCustomerDetailResponse>(webUrl);
                return responseMessage;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string BuildCustListRequest(GetCustomerDetailRequest request)
        {
            string result = string.Empty;
            result = JsonConvert.SerializeObject(request);
            return result;
        }

        #endregion

        /// <summary>
        /// Reads the service base URL from the first WSUrls row in the local database. The lookup
        /// happens on every call, so a change to that row takes effect on the next request.
        /// </summary>
        public static string GetInventoryURL()
        {
            string Result = string.Empty;

            // The data context is disposed right after the read, so no connection is held during
            // the HTTP call.
            using (var context = new MelvinixDataContext())
            {
                var apiurl = new WSUrl();
                apiurl = context.WSUrls.FirstOrDefault();
                Result = apiurl.InventoryURL;
            }
            return Result;
        }

        /// <summary>
        /// Sends a GET request and deserializes the body as T. Any status other than 200, including
        /// other 2xx codes, yields null, as do network errors and JSON that does not parse.
        /// </summary>
        public static async Task<T> GetResponse<T>(string weburl) where T : class
        {
            try
            {


                HttpClient client = new HttpClient();
                // Allows very long requests, up to 45 minutes, since the report queries can be
                // slow on the server side.
                client.Timeout = TimeSpan.FromMinutes(45);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("*/*"));
                client.DefaultRequestHeaders.Connection.Add("keep-alive");
                HttpResponseMessage response = await client.GetAsync(weburl);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Reads the body synchronously after the awaited send.
                    var jsonResult = response.Content.ReadAsStringAsync().Result;
                    try
                    {
                        T contentResp = JsonConvert.DeserializeObject<T>(jsonResult);
                        return contentResp;
                    }
                    catch
                    {
                        // Malformed JSON is treated the same as a failed call.
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// POST variant that sends the JSON in the body as UTF-8 application/json instead of the
        /// URL. It has no custom timeout, so the HttpClient default applies.
        /// </summary>
        public static async Task<T> PostResponse<T>(string weburl, string Json) where T : class
        {
            try
            {

                HttpClient client = new HttpClient();
                StringContent content = new StringContent(Json, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await client.PostAsync(weburl, content);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var jsonResult = response.Content.ReadAsStringAsync().Result;
                    try
                    {
                        T contentResp = JsonConvert.DeserializeObject<T>(jsonResult);
                        return contentResp;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }
    }
}
