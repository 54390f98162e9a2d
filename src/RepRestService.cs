/*
 * Calls the inventory web service over HTTP GET, with one method per operation. Each public call
 * serializes its request object to JSON and appends it, escaped, as a query-string parameter to the base
 * URL. That URL is read from the first WSUrls row in the database, and the full address goes to
 * GetResponse, which deserializes a 200 reply into the expected response type. Any failure along
 * the way, from the database read to the HTTP call or the JSON parse, ends as a null result, so
 * callers must check for null before using the response.
 */
using System;
using System.Net;
using System.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Text;

using System.Threading.Tasks;
using MelvinixDataLib;

namespace GalviZa
{
    public static class RepRestService
    {

        /// <summary>
        /// Returns the deserialized reply, or null when the URL lookup, the request or the parse
        /// fails.
        /// </summary>
        public static async Task<InvRestClasses.GetTopProductsResponse> RequestTopProducts(InvRestClasses.GetTopProductsRequest request)
        {
            try
            {
                string topProductsRequest = BuildTopProductsRequest(request);
                // The JSON text, escaped for the query string, follows the parameter name directly,
                // so the service receives the whole request as the topProductsRequest value.
                var response = await GetResponse<InvRestClasses.GetTopProductsResponse>(GetInventoryURL() + "RequestTopProducts?topProductsRequest=" + Uri.EscapeDataString(topProductsRequest));
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses default Newtonsoft settings, so property names go out exactly as declared, for
        /// example BranchID and ByUser.
        /// </summary>
        public static string BuildTopProductsRequest(InvRestClasses.GetTopProductsRequest request)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(request);
        }

        /// <summary>
        /// Same flow as RequestTopProducts, sending the analysis request under
        /// analizeProductRequest.
        /// </summary>
        public static async Task<InvRestClasses.AnalizeTopProductsResponse> AnalizeTopProduct(InvRestClasses.AnalizeTopProductsRequest request)
        {
            try
            {
                string analizeProductRequest = BuildAnalizeRequest(request);
                var response = await GetResponse<InvRestClasses.AnalizeTopProductsResponse>(GetInventoryURL() + "AnalizeTopProduct?analizeProductRequest=" + Uri.EscapeDataString(analizeProductRequest));
                return response;
            }
            catch
            {
                return null;
            }
        }

        public static string BuildAnalizeRequest(InvRestClasses.AnalizeTopProductsRequest request)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(request);
        }


        /// <summary>
        /// Sends the redundant-stock filters under getRedundantReportRequest; returns null on any
        /// failure.
        /// </summary>
        public static async Task<InvRestClasses.GetRedundantReportResponse> GetRedundantStock(InvRestClasses.GetRedundantReportRequest request)
        {
            try
            {
                string redundantStockRequest = BuildRedundantStockRequest(request);
                var response = await GetResponse<InvRestClasses.GetRedundantReportResponse>(GetInventoryURL() + "GetRedundantStock?getRedundantReportRequest=" + Uri.EscapeDataString(redundantStockRequest));
                return response;
            }
            catch
            {
                return null;
            }
        }

        public static string BuildRedundantStockRequest(InvRestClasses.GetRedundantReportRequest request)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(request);
        }

        /// <summary>
        /// Looks up customers by the request's cell or ID number under getCustomerListRequest;
        /// returns null on any failure.
        /// </summary>
        public static async Task<InvRestClasses.GetCustomerDetailResponse> GetCustomerList(InvRestClasses.GetCustomerDetailRequest request)
        {
            try
            {
                string custListRequest = BuildCustListRequest(request);
                var response = await GetResponse<InvRestClasses.GetCustomerDetailResponse>(GetInventoryURL() + "GetCustomerList?getCustomerListRequest=" + Uri.EscapeDataString(custListRequest));
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string BuildCustListRequest(InvRestClasses.GetCustomerDetailRequest request)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(request);
        }

        /// <summary>
        /// Opens a data context only long enough to read InventoryURL from the first WSUrls row;
        /// callers append an operation name straight after it, so the stored value must end where
        /// that name can follow, such as with a trailing slash.
        /// </summary>
        public static string GetInventoryURL()
        {
            string url = string.Empty;
            using (MelvinixDataContext dc = new MelvinixDataContext())
            {
                url = dc.WSUrls.FirstOrDefault().InventoryURL;
            }
            return url;
        }
        public static async Task<T> GetResponse<T>(string weburl) where T : class
        {
            try
            {
                var httpClient = new HttpClient()
                {
                    Timeout = TimeSpan.FromMinutes(45),
                    DefaultRequestHeaders =
                    {
                        Accept = { new MediaTypeWithQualityHeaderValue("*/*") },
                        Connection = { "keep-alive" }
                    }
                };
                {
                    using (var response = await httpClient.GetAsync(weburl))
                    {
                        // Other success codes such as 204 also fall through to the null return.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            string Json = response.Content.ReadAsStringAsync().Result;

                            try
                            {
                                T results = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Json);
                                return results;
                            }
                            catch (Exception ex)
                            {
                                return null;
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the JSON string as UTF-8 application/json content and follows the same rule: a 200
        /// reply is deserialized into T, and anything else gives null.
        /// </summary>
        public static async Task<T> PostResponse<T>(string weburl, string Json) where T : class
        {
            try
            {
                HttpClient client = new HttpClient();
                var myContent = new StringContent(Json, System.Text.Encoding.UTF8, "application/json");
                var response = await client.PostAsync(weburl, myContent);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string responseJson = response.Content.ReadAsStringAsync().Result;

                    try
                    {
                        T results = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseJson);
                        return results;
                    }
                    catch (Exception ex)
                    {
                        return null;
                    }
                }
                return null;
            }

            catch (Exception ex)
            {
                return null;
            }
        }

    }
}
