/*
 * Reads one tenant's settings from the database and uses them to call a remote HTTP API. The API
 * calls get a token, ask the API to sync a blob file, read the last start time for a file type,
 * and read the status of a load. InitializeParams must run first: it fills the user name,
 * password, base URL and connection row that the other methods read. The token that CallToken
 * returns is then passed by the caller as the bearer token to the other three methods. Each
 * endpoint URI is the base URL joined directly to a path read from a named parameter. Calls block
 * on their tasks; SyncFile turns failures into a result object, while the other methods throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV.Entities;
using Beltaro.Opl.Integracao.Zenratix.BV.Enums;
using Beltaro.Opl.Integracao.Zenratix.BV.Response;
using Beltaro.Operacional.BM;
using Newtonsoft.Json;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Common 
{
    /// <summary>
    /// Holds the state that InitializeParams sets and the other methods read, so one instance
    /// serves one tenant at a time.
    /// </summary>
    public class ControlesZenratix
    {
        LogTrace _log;
        /// <summary>
        /// The credentials and base URL stay empty strings until InitializeParams runs. Calling the
        /// HTTP methods before that builds URIs from the endpoint path alone.
        /// </summary>
        private string _userName = "";
        private string _userPass = "";
        private string _urlBase = "";
        /// <summary>
        /// Set from the connection row's STRING_CONEXAO_BLOB by InitializeParams; this class does
        /// not read it again.
        /// </summary>
        public string _connectionString = "";

        LJV_ZENRATIX_TENANT _config_antigo = new LJV_ZENRATIX_TENANT();

        /// <summary>
        /// These start as empty instances and are replaced by InitializeParams. SyncFile reads
        /// _configCon.URL_BLOB, so it sees the empty instance if InitializeParams was never called.
        /// </summary>
        LJV_ZENRATIX_TENANT_MAIN _config = new LJV_ZENRATIX_TENANT_MAIN();

        LJV_ZENRATIX_TENANT_AUTENTICACAO _configUsr = new LJV_ZENRATIX_TENANT_AUTENTICACAO();

        LJV_ZENRATIX_TENANT_CONEXAO _configCon = new LJV_ZENRATIX_TENANT_CONEXAO();

        public ControlesZenratix(LogTrace log)
        {
            _log = log;
        }

        /// <summary>
        /// An idTenant of 0 means "use the VINCULA_ID_TENANT_ZENRATIX parameter for the current
        /// user". Throws if the tenant is not found, is inactive, or lacks either its
        /// authentication or its connection row.
        /// </summary>
        public LJV_ZENRATIX_TENANT_MAIN InitializeParams(long idTenant = 0)
        {
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Consulta de Configuração");

            var oBgDb = new BeltaroOperacional();

            var user = UserServiceHelper.GetCurrentIdBeltaro();
            // Value on these nullable results throws InvalidOperationException when there is no
            // current id, before any tenant lookup happens.
            int idBeltaroMicrovix = user.Value;
            
            var firstOrDefault = UserServiceHelper.GetCurrentIdGpecon();
            var idGpecon = firstOrDefault.Value;
            var environmentInfo = UserServiceHelper.GetEnvironmentInfo();

            // The user uid is the context for reading the tenant-link parameter, so different
            // users can resolve to different tenants.
            var parametrosEmpresa = new Dictionary<string, string>
            {
                { "TCS_USUARIO", UserServiceHelper.GetCurrentUserUid(environmentInfo).ToString() }
            };

            // If the parameter is missing or not numeric, TryParse sets idTenant to 0, so the
            // lookup below searches for ID_TENANT == 0.
            if (idTenant == 0)
                long.TryParse(BeltaroParameters.GetParameter<string>("VINCULA_ID_TENANT_ZENRATIX", parametrosEmpresa), out idTenant);

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Variáveis e Parâmetros", new { idBeltaroMicrovix, idGpecon, idTenant, _userName });

            try
            {
                if (!string.IsNullOrEmpty(idTenant.ToString()))
                {
                    var usuario = UserServiceHelper.GetCurrentUserUid();
                }
            }
            catch (Exception ex)
            {
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Exceção capturada", ex);
                Console.WriteLine(string.Format("Usuário sem vinculo com parametro: '{0}'", ex));
            }

            // FirstOrDefault gives null when no row matches; the next guard turns that into the
            // "tenant not found" exception.
            _config = oBgDb.LJV_ZENRATIX_TENANT_MAIN.FirstOrDefault(x => x.ID_TENANT == idTenant);
            
            if (_config.IsNullOrEmpty()) throw new Exception("Não foi possível encontrar o tenant associado ao parâmetro VINCULA_ID_TENANT_ZENRATIX.");
            if (_config.INATIVO) throw new Exception("O tenant associado no parâmetro VINCULA_ID_TENANT_ZENRATIX está inativo.");

            // The username and password parameters are looked up with the tenant's
            // ID_BANDEIRA_REDE as context. When that id is null, the entry holds null.
            var parametrosAdicionais = new Dictionary<string, string>
            {
                { "TBC_BANDEIRA_REDE", _config.ID_BANDEIRA_REDE?.ToString() }
            };

            _userName = BeltaroParameters.GetParameter<string>("ZENRATIX_USERNAME", parametrosAdicionais);
            _userPass = BeltaroParameters.GetParameter<string>("ZENRATIX_PASSWORD", parametrosAdicionais);
            var urlBlob = BeltaroParameters.GetParameter<string>("ZENRATIX_URL_BLOB", null);

            _configUsr = _config.LJV_ZENRATIX_TENANT_AUTENTICACAO;
            _configCon = _config.LJV_ZENRATIX_TENANT_CONEXAO;
                
            // Both related rows must exist. If one is missing, the method throws even though the
            // parameter credentials above were found.
            if(_configUsr != null && _configCon != null)
            {
                // Values on the tenant row win over the parameters only when they are non-empty;
                // an empty USUARIO_TENANT keeps the parameter user name. The base URL has no
                // fallback and always comes from the connection row.
                _userName = string.IsNullOrEmpty(_configUsr.USUARIO_TENANT) ? _userName : _configUsr.USUARIO_TENANT;
                _userPass = string.IsNullOrEmpty(_configUsr.SENHA_TENANT) ? _userPass : _configUsr.SENHA_TENANT;
                _urlBase = _configCon.URL_BASE_TENANT;
                urlBlob = _configCon.URL_BLOB;
                _connectionString = _configCon.STRING_CONEXAO_BLOB;
            }
            else
            {
                throw new Exception("Não foram encontrados dados de conexão com Zenratix.");
            }

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorna Consulta de Configuração", _config);
            // Only the user name from the authentication row is logged here.
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorna Consulta de Configuração de Usuário", new { _configUsr.USUARIO_TENANT });
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorna Consulta de Configuração de Conexão", _configCon);

            return _config;
        }

        /// <summary>
        /// Posts user name, password and grant type as a form to the token endpoint. Any failure is
        /// logged and rethrown to the caller.
        /// </summary>
        public ResponseToken CallToken()
        {
            try
            {
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Consulta de Token");

                var myUriToken = BeltaroParameters.GetParameter<string>("ZENRATIX_URL_TOKEN", null);
                var grantType = BeltaroParameters.GetParameter<string>("ZENRATIX_USER_GRANT_TYPE", null);
                var result = "";

                var parameters = new Dictionary<string, string>
            {
                { "username", _userName },
                { "password", _userPass },
                { "grant_type", grantType }
            };

                // The two strings are joined with no separator, so one of them must supply the
                // slash between base URL and path.
                Uri uri = new Uri(_urlBase + myUriToken);               

                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Variáveis e Parâmetros", new { uri, username = _userName, grant_type = grantType });

                using (var client = new HttpClient())
                {
                    using (var content = new FormUrlEncodedContent(parameters))
                    {
                        // The content headers are cleared and rebuilt so the body carries only the
                        // form content type.
                        content.Headers.Clear();
                        content.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                        // ServicePointManager settings are static, so they apply to every later
                        // connection in the process, not just this client.
                        ServicePointManager.Expect100Continue = true;
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Chama API de Token", new { uri, content });

                        // Result blocks until the request completes; a failure inside the task
                        // surfaces as an AggregateException, which the catch logs and rethrows.
                        using (HttpResponseMessage response = client.PostAsync(uri, content).Result)
                        {
                            // A non-2xx status throws HttpRequestException here, which the catch
                            // below logs and rethrows.
                            response.EnsureSuccessStatusCode();

                            if (response.IsSuccessStatusCode)
                                result = response.Content.ReadAsStringAsync().Result;
                            else
                                throw new Exception("Falha ao iniciar o token.");
                        }
                    }
                }

                // The body is deserialized twice, once for the trace and once for the return
                // value, so the logged object and the returned one are separate instances.
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorna Consulta de Token", (ResponseToken)JsonConvert.DeserializeObject(result, typeof(ResponseToken)));

                return (ResponseToken)JsonConvert.DeserializeObject(result, typeof(ResponseToken));
            }
            catch (Exception ex)
            {
                _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Exceção capturada", ex);
                throw;
            }
        }

        /// <summary>
        /// Asks the API to sync a file already stored in blob storage. A failed status or an
        /// exception inside the try is returned as a ResponseFile with Result false, CargaId 0, an
        /// empty MessageId and IsException true, rather than thrown.
        /// </summary>
        public ResponseFile SyncFile(TipoArquivoZenratix tipoArquivo, string file, string token)
        {
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Sync");

            // The enum's numeric value is sent as text; a member with value 2 is sent as "2".
            var vType = ((int)tipoArquivo).ToString();
            var result = "";

            // The blob URL comes from the tenant's URL_BLOB, or from ZENRATIX_URL_BLOB when that
            // is empty, plus a slash and the file name. For example, URL_BLOB "X" and file "a.csv"
            // give "X/a.csv".
            var parameters = new Dictionary<string, string>
            {
                { "Type", vType },
                { "UrlFileBlob", (_configCon.URL_BLOB.IsNullOrEmpty()) ? BeltaroParameters.GetParameter<string>("ZENRATIX_URL_BLOB", null) + "/" + file :  _configCon.URL_BLOB + "/" + file}
            };

            var myUriSync = BeltaroParameters.GetParameter<string>("ZENRATIX_URL_SYNC", null);
            // The URI is built outside the try, so an invalid URI throws to the caller instead of
            // becoming a failure ResponseFile.
            Uri uri = new Uri(_urlBase + myUriSync);

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Variáveis e Parâmetros", new { uri, parameters });

            try
            {
                using (var client = new HttpClient())
                {
                    using (var content = new FormUrlEncodedContent(parameters))
                    {
                        // Sync can run long, so this client waits up to 10 minutes; the other
                        // calls keep HttpClient's default timeout.
                        client.Timeout = TimeSpan.FromMinutes(10);
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                        ServicePointManager.Expect100Continue = true;
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        using (HttpResponseMessage response = client.PostAsync(uri, content).Result)
                        {
                            if (response.IsSuccessStatusCode)
                                result = response.Content.ReadAsStringAsync().Result;
                            else
                                result = JsonConvert.SerializeObject(new ResponseFile() { CargaId = 0, MessageId = Guid.Empty, Result = false, Message = $"Falha ao sincronizar arquivo '{ file }'.", IsException = true });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is embedded so the caller can see why the sync failed
                // without reading the trace.
                result = JsonConvert.SerializeObject(new ResponseFile() { CargaId = 0, MessageId = Guid.Empty, Result = false, Message = $"Falha ao sincronizar arquivo. Erro: { ex.Message}", IsException = true });
            }

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorna Sync", (ResponseFile)JsonConvert.DeserializeObject(result, typeof(ResponseFile)));

            // Both the success body and the fallback JSON go through the same deserialization, so
            // callers always get a ResponseFile shape.
            return (ResponseFile)JsonConvert.DeserializeObject(result, typeof(ResponseFile));
        }        

        /// <summary>
        /// Gets the last update time that the API holds for a file type. It throws when the status
        /// is not successful.
        /// </summary>
        public DateTime StartTime(string type, string token)
        {
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa StartTime");

            var result = "";
            // "1" maps to Cliente, "2" to Produto, and any other value to Venda; the name is used
            // only in the error message.
            var typeName = type == "1" ? "Cliente" : (type == "2" ? "Produto" : "Venda");

            var parameters = new Dictionary<string, string>
            {
                { "type", type }
            };

            var myUriStart = BeltaroParameters.GetParameter<string>("ZENRATIX_URL_START_TIME", null);
            // The type is sent in the query string of a GET request.
            Uri uri = new Uri(_urlBase + myUriStart + "?type=" + type);

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Variáveis e Parâmetros", new { uri, parameters });

            using (var client = new HttpClient())
            {
                using (var content = new FormUrlEncodedContent(parameters))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    using (HttpResponseMessage response = client.GetAsync(uri).Result)
                    {
                        if (response.IsSuccessStatusCode)
                            result = response.Content.ReadAsStringAsync().Result;
                        else
                            throw new Exception(string.Format("Falha ao buscar última data de atualização do arquivo de {0}", typeName));
                    }
                }
            }

            // Newtonsoft parses the JSON response body as a DateTime; a body that is not a date
            // makes the cast or the parse throw.
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorna StartTime", (DateTime)JsonConvert.DeserializeObject(result, typeof(DateTime)));

            return (DateTime)JsonConvert.DeserializeObject(result, typeof(DateTime));
        }

        /// <summary>
        /// Gets the processing status of a load by its id, passed in the query string. It throws
        /// when the status is not successful.
        /// </summary>
        public ResponseCarga StatusFile(string carga, string token)
        {
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa StatusFile");

            var result = "";

            var parameters = new Dictionary<string, string>
            {
                { "carga", carga }
            };

            var myUriStatus = BeltaroParameters.GetParameter<string>("ZENRATIX_URL_STATUS", null);
            Uri uri = new Uri(_urlBase + myUriStatus + "?carga=" + carga);

            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Inicializa Variáveis e Parâmetros", new { uri, parameters });

            using (var client = new HttpClient())
            {
                using (var content = new FormUrlEncodedContent(parameters))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    using (HttpResponseMessage response = client.GetAsync(uri).Result)
                    {
                        if (response.IsSuccessStatusCode)
                            result = response.Content.ReadAsStringAsync().Result;
                        else
                            throw new Exception(string.Format("Falha ao buscar o status do arquivo relacionado à carga {0}", carga));
                    }
                }
            }

            // The trace gets its own deserialized copy, as in CallToken, so the response is parsed
            // twice.
            _log.AddTrace(MethodBase.GetCurrentMethod()?.Name, "Retorna StatusFile", (ResponseCarga)JsonConvert.DeserializeObject(result, typeof(ResponseCarga)));

            return (ResponseCarga)JsonConvert.DeserializeObject(result, typeof(ResponseCarga));
        }
    }
}
