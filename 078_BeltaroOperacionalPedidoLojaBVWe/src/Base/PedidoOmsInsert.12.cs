/*
 * Calls an OMS HTTP API and queries SQL Server for data used in OMS orders. The API URL, user,
 * password and client id come from BeltaroParameters, and every request uses Basic authentication.
 * GetPedidoOMS reads an order and returns one numeric id from it. EnviaNotaDevolucao PUTs a JSON
 * body to one fulfillment of an order and logs the outcome through GravaLogPedidosOMS.
 * PreencheRefund builds a refund object from a payment type code and amounts, and PreencheVendedor
 * loads the seller's code and name for an attendance id.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Fetches the order and returns the integer id of the first exception of its first
        /// fulfillment entry. HTTP errors come back as an Exception whose message is the OMS error
        /// body; no other outcome is signalled.
        /// </summary>
        public static int GetPedidoOMS(string channels, string orderId)
        {
            // These four parameters are read on every call, before the request is built.
            var urlOms = BeltaroParameters.GetParameter<string>("OMS_URL_PEDIDO");
            var OMSUser = BeltaroParameters.GetParameter<string>("OMS_USER");
            var OMSPass = BeltaroParameters.GetParameter<string>("OMS_PASS");
            var OMSClientId = BeltaroParameters.GetParameter<string>("OMS_CLIENT_ID");

            try
            {
                // The URL is built by plain concatenation, so urlOms must end with a slash. The
                // channel and order id are inserted as given, without escaping.
                string uri = urlOms + "v1/clients/" + OMSClientId + "/channels/" + channels + "/orders/" + orderId;
                HttpWebRequest req = WebRequest.Create(uri) as HttpWebRequest;
                // Basic credentials are "user:pass" in base64. The bytes come from
                // Encoding.Default, so non-ASCII characters depend on the platform's default code
                // page.
                req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(OMSUser + ":" + OMSPass));
                
                req.Method = "GET";
                req.ContentType = "raw";
                req.ContentType = "application/json";
                int retorno = 0;

                try
                {
                    using (var response = (HttpWebResponse)req.GetResponse())
                    {
                        Stream dataStream = response.GetResponseStream();
                        StreamReader reader = new StreamReader(dataStream);

                        // Read the content.  
                        object responseFromServer = reader.ReadToEnd();

                        // The whole body is read as text and then parsed as a JSON object.
                        JObject obj = JObject.Parse(responseFromServer.ToString());

                        JToken fulfillments = obj["fulfillments"];
                        // Takes the first child of the first child of "fulfillments", then the
                        // first element of its "exceptions", and reads "id". A non-numeric id
                        // makes Convert.ToInt32 throw, and that exception reaches the caller.
                        retorno = Convert.ToInt32(fulfillments.First.First["exceptions"].First["id"].ToString());

                        dataStream.Close();
                        response.Close();
                    }

                    return retorno;
                }
                catch (WebException ex)
                {
                    // For a non-success status, HttpWebRequest raises WebException and the
                    // server's reply is in ex.Response. Its body is expected to be JSON.
                    using (WebResponse response = (HttpWebResponse)ex.Response)
                    {
                        HttpWebResponse httpResponse = (HttpWebResponse)response;

                        string exception = string.Empty;

                        using (Stream data = response.GetResponseStream())
                        {
                            using (var reader = new StreamReader(data))
                            {
                                string text = reader.ReadToEnd();
                                dynamic jsonObj = JObject.Parse(text);
                                // Example: a body
                                // {"status":404,"code":"X","message":"m","errors":[]} becomes
                                // "status: 404 - code: X - message: m - error: []". A missing
                                // field prints as empty.
                                exception = string.Format("status: {0} - code: {1} - message: {2} - error: {3}",
                                    jsonObj.status,
                                    jsonObj.code,
                                    jsonObj.message,
                                    jsonObj.errors);
                            }
                        }

                        // This Exception is caught by the outer catch below and rethrown to the
                        // caller.
                        throw new Exception(exception);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends jsonStatusPedido to one fulfillment of the order and returns true on success.
        /// Failures are logged as "001: Erro" and rethrown, so the method never returns false.
        /// idAtendimento and dataPedido are used only for the log rows.
        /// </summary>
        public static Boolean EnviaNotaDevolucao(object jsonStatusPedido, string channels, string orderId, string fulfillment, long idAtendimento, DateTime dataPedido)
        {
            BeltaroOperacional beltaroOperacional = new BeltaroOperacional();
            var urlOms = BeltaroParameters.GetParameter<string>("OMS_URL_PEDIDO");
            var OMSUser = BeltaroParameters.GetParameter<string>("OMS_USER");
            var OMSPass = BeltaroParameters.GetParameter<string>("OMS_PASS");
            var OMSClientId = BeltaroParameters.GetParameter<string>("OMS_CLIENT_ID");

            try
            {
                var encoding = new UTF8Encoding();
                // The body is the ToString() of the given object, so a JObject or a JSON string
                // both work, encoded as UTF-8.
                var json = encoding.GetBytes(jsonStatusPedido.ToString());

                string uri = urlOms + "v1/clients/" + OMSClientId + "/channels/" + channels + "/orders/" + orderId + "/fulfillments/" + fulfillment;

                HttpWebRequest req = WebRequest.Create(uri) as HttpWebRequest;
                req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(OMSUser + ":" + OMSPass));

                req.Method = "PUT";
                req.ContentType = "raw";
                req.ContentType = "application/json";
                // ContentLength must equal the UTF-8 byte count, not the character count. It has
                // to be set before GetRequestStream, because the request headers are fixed once
                // the stream is opened.
                req.ContentLength = json.Length;

                // The body is written and the stream closed before GetResponse, which sends the
                // request.
                Stream dataStream = req.GetRequestStream();
                dataStream.Write(json, 0, json.Length);
                dataStream.Close();

                HttpWebResponse response;

                try
                {
                    response = (HttpWebResponse)req.GetResponse();
                    response.Close();
                }
                catch (WebException ex)
                {
                    // Same error-body handling as GetPedidoOMS, but the formatted message is also
                    // logged with the request JSON before it is thrown.
                    using (WebResponse webResponse = (HttpWebResponse)ex.Response)
                    {
                        HttpWebResponse httpResponse = (HttpWebResponse)webResponse;

                        string exception = string.Empty;

                        using (Stream dataResponseStream = webResponse.GetResponseStream())
                        {
                            using (var reader = new StreamReader(dataResponseStream))
                            {
                                string text = reader.ReadToEnd();
                                dynamic jsonObj = JObject.Parse(text);
                                exception = string.Format("status: {0} - code: {1} - message: {2} - error: {3}",
                                    jsonObj.status,
                                    jsonObj.code,
                                    jsonObj.message,
                                    jsonObj.errors);
                            }

                        }

                        // A failure while logging is caught and discarded, so the exception thrown
                        // afterwards still carries the OMS error and not the logging error.
                        try
                        {
                            GravaLogPedidosOMS(
                                beltaroOperacional
                                , idAtendimento
                                , orderId
                                , dataPedido
                                , jsonStatusPedido.ToString()
                                , "EnviaNotaDevolucao"
                                , "001: Erro"
                                , exception
                                );
                        }
                        catch (Exception ex2)
                        {
                        }

                        throw new Exception(exception);
                    }
                }

                // This point is reached only on a success response, whose response object is
                // closed unread.
                try
                {
                    // The success log row has the same request JSON and method name as the error
                    // row, with the code "002: Sucesso".
                    GravaLogPedidosOMS(
                        beltaroOperacional
                        , idAtendimento
                        , orderId
                        , dataPedido
                        , jsonStatusPedido.ToString()
                        , "EnviaNotaDevolucao"
                        , "002: Sucesso"
                        , "Pedido enviado com sucesso!"
                        );
                }
                catch (Exception ex2)
                {
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when the PUT succeeded; every failure leaves the method by an
            // exception.
            return true;
        }

        /// <summary>
        /// Returns an anonymous refund object picked by tipoPgto: 69 gives CUSTOMER_CREDIT, 70
        /// gives PAYMENT_VOID, 75 or 14 give GIFTCARD, and 3 gives OFFLINE_REFUND. Only the
        /// PAYMENT_VOID and GIFTCARD objects carry items. Any other code returns null.
        /// </summary>
        public static object PreencheRefund(int tipoPgto
                                            , decimal? valorItens
                                            , decimal? frete
                                            , object refundItemStatus
                                            , decimal? valorItensAcre
                                            , decimal? valorItensDesc)
        {
            object retorno = null;
            // Adjustment is 0 minus the discount plus the surcharge, each only when positive. A
            // null or non-positive value is skipped, because a lifted comparison with null is
            // false. Example: a discount of 10 and a surcharge of 5 give -5.
            var valorAcresDesc = new decimal?(0);
            if (valorItensDesc > 0)
                valorAcresDesc = valorAcresDesc - valorItensDesc;
            if (valorItensAcre > 0)
                valorAcresDesc = valorAcresDesc + valorItensAcre;

            // Example: valorItens 100, adjustment -5 and frete 20 give amount 95, subOrderNumber
            // 115 and storeCreditAmount 20. If frete or valorItens is null, the sum is null and
            // subOrderNumber becomes 0. A null valorItens also makes amount null.
            if (tipoPgto == 69)
                retorno = new
                {
                    type = "CUSTOMER_CREDIT",
                    amount = valorItens + valorAcresDesc,
                    subOrderNumber = ((valorItens + valorAcresDesc) + frete) ?? 0,
                    storeCreditAmount = frete ?? 0
                };
            else if (tipoPgto == 70)
                retorno = new
                {
                    type = "PAYMENT_VOID",
                    amount = valorItens + valorAcresDesc,
                    subOrderNumber = ((valorItens + valorAcresDesc) + frete) ?? 0,
                    storeCreditAmount = frete ?? 0,
                    items = refundItemStatus
                };
            else if (tipoPgto == 75 || tipoPgto == 14)
                retorno = new
                {
                    type = "GIFTCARD",
                    amount = valorItens + valorAcresDesc,
                    subOrderNumber = ((valorItens + valorAcresDesc) + frete) ?? 0,
                    storeCreditAmount = frete ?? 0,
                    items = refundItemStatus
                };
            else if (tipoPgto == 3)
                retorno = new
                {
                    type = "OFFLINE_REFUND",
                    amount = valorItens + valorAcresDesc,
                    subOrderNumber = ((valorItens + valorAcresDesc) + frete) ?? 0,
                    storeCreditAmount = frete ?? 0
                };

            // The caller receives null for unlisted payment codes and must handle it.
            return retorno;
        }
        
        /// <summary>
        /// Returns a VendedorOMS filled from the seller linked to the attendance. If no row
        /// matches, the object is returned with its properties left unset by this method.
        /// </summary>
        public static VendedorOMS PreencheVendedor(long? idAtendimento)
        {
            // WITH(NOLOCK) reads without shared locks, so uncommitted rows can be seen. The WHERE
            // filter on AV keeps only sellers that have a matching attendance row.
            string mySqlQuery =
                                    " SELECT V.COD_VENDEDOR, V.NOME_VENDEDOR" +
                                    @"                                                    FROM LX_LJV.LJV_VENDEDOR V WITH(NOLOCK)
                                                        LEFT JOIN LX_LJV.LJV_ATENDIMENTO_VENDEDOR AV WITH(NOLOCK)
                                                        ON V.ID_VENDEDOR = AV.ID_VENDEDOR
                                                    WHERE AV.ID_ATENDIMENTO = @idAtendimento";
            string vendasLojas = string.Empty;

            VendedorOMS vendedor = new VendedorOMS();

            using (SqlConnection sqlConnection = new SqlConnection(GetSqlConnection()))
            {


                SqlCommand sqlCommand = new SqlCommand(mySqlQuery, sqlConnection);
                // A null id is sent as DBNull. Under standard NULL comparison, "= NULL" matches
                // nothing, so the result is an empty seller.
                sqlCommand.Parameters.AddWithValue("@idAtendimento", (object)idAtendimento ?? DBNull.Value);

                try
                {
                    sqlConnection.Open();
                    SqlDataReader dataReader = sqlCommand.ExecuteReader();
                    // Each row overwrites both fields, so with several sellers the last row read
                    // wins. A database NULL becomes an empty string.
                    while (dataReader.Read())
                    {
                        vendedor.CodVendedor = dataReader[0] != DBNull.Value ? dataReader[0].ToString() : string.Empty;

                        vendedor.NomeVendedor = dataReader[1] != DBNull.Value ? dataReader[1].ToString() : string.Empty;
                    }
                    dataReader.Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // The return sits inside the using block, so the connection is disposed after the
                // value is returned. Exceptions from open or read are rethrown to the caller.
                return vendedor;
            }
        }
    }
}
