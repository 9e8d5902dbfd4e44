/*
 * Wraps one HttpClient that talks to a remote HTTP service whose base address and credentials come
 * from system parameters. Callers construct the client and call DomeLoginAsync, which stores a
 * bearer token on the client's default headers. After that they issue GetAsync or PostAsync with
 * paths relative to the base address. Failed responses are turned into readable text by DomeError
 * from the Error and ProblemDetails shapes. The remaining classes are plain property bags whose
 * property names become JSON field names under Newtonsoft defaults.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    public class DomeHttpClient : IDisposable
    {
        private readonly string _login;
        private readonly string _senha;
        private readonly string _urlAutenticacao = "autenticacao/logar";
        private HttpClient _httpClient = new HttpClient();

        /// <summary>
        /// The three parameters are checked in turn, and the first one that is missing or empty
        /// throws an exception naming it, so a client is never built half-configured.
        /// </summary>
        public DomeHttpClient()
        {
            string parametro = "INTEGRACAO_DOME_URL_BASE";
            string urlDome = BeltaroParameters.GetParameter<string>(parametro);
            if (urlDome.IsNullOrEmpty())
            {
                throw new Exception(string.Format("Não foi encontrado valor para o Parâmetro '{0}'", parametro));
            }

            parametro = "INTEGRACAO_DOME_LOGIN";
            _login = BeltaroParameters.GetParameter<string>(parametro);
            if (_login.IsNullOrEmpty())
            {
                throw new Exception(string.Format("Não foi encontrado valor para o Parâmetro '{0}'", parametro));
            }

            parametro = "INTEGRACAO_DOME_SENHA";
            _senha = BeltaroParameters.GetParameter<string>(parametro);
            if (_senha.IsNullOrEmpty())
            {
                throw new Exception(string.Format("Não foi encontrado valor para o Parâmetro '{0}'", parametro));
            }

            // This setting is process-wide through ServicePointManager, so creating any
            // DomeHttpClient limits TLS to 1.2 for every other outbound connection in the
            // application as well.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Relative paths such as autenticacao/logar are resolved against this address; under
            // standard URI resolution, a base URL without a trailing slash loses its last path
            // segment.
            _httpClient.BaseAddress = new Uri(urlDome);
        }

        public async Task DomeLoginAsync()
        {
            // Sends the credentials as a JSON object with the fields login and senha.
            var response = await PostAsync(_urlAutenticacao, new
            {
                login = _login,
                senha = _senha,
            });
            // The body is read before the status check because both the error branch and the
            // success branch deserialize it.
            var result = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode)
            {
                var erro = JsonConvert.DeserializeObject<Error>(result);
                var errorMessage = DomeError.ErrorMessage(erro);
                throw new Exception(errorMessage);
            }
            var loginInfo = JsonConvert.DeserializeObject<LoginInfo>(result);
            // Storing the token on DefaultRequestHeaders makes every later GetAsync and PostAsync
            // on this instance send it, so this call must complete before any authenticated
            // request.
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", loginInfo.Token);
        }

        public async Task<HttpResponseMessage> PostAsync(string url, object body)
        {
            // PostAsJsonAsync serializes the body to JSON; the response is returned whatever its
            // status code, so checking for success is left to the caller.
            var response = await _httpClient.PostAsJsonAsync(url, body);

            return response;
        }

        public async Task<HttpResponseMessage> GetAsync(string url)
        {
            var response = await _httpClient.GetAsync(url);

            return response;
        }

        public void Dispose()
        {
            // Releases the underlying HttpClient; the instance cannot send requests afterwards.
            _httpClient.Dispose();
            GC.SuppressFinalize(this);
        }
    }

    public static class DomeError
    {
        /// <summary>
        /// Starts with the title and adds one line per entry of the Errors object; for example,
        /// Title T with Errors {"Codigo":"vazio"} gives "T : " followed by a new line "Codigo -
        /// vazio". Errors must be non-null, since the loop reads it directly.
        /// </summary>
        public static string ErrorMessage(ProblemDetails problemDetails)
        {
            var message = $"{problemDetails.Title} : ";
            foreach(var erro in problemDetails.Errors)
            {
                message += $"\r\n{erro.Key} - {erro.Value}";
            }

            return message;
        }

        public static string ErrorMessage(Error error)
        {
            var message = string.Empty;
            // Appends one block per entry, with only the trailing period between blocks; an empty
            // list yields an empty string.
            foreach (var problemDetails in error.Errors)
            {
                message += $"{problemDetails.Title} : \n\t - {problemDetails.Detail}\n\t - {problemDetails.Message}.";
            }

            return message;
        }
    }

    class LoginInfo
    {
        public string Login { get; set; }
        public string Token { get; set; }
    }

    class Companhia
    {
        public string CodigoCIA { get; set; }
    }

    class CompanhiaDescricao
    {
        public string CodigoCIA { get; set; }
        public string Descricao { get; set; }
    }

    class CompanhiaCodigo
    {
        public Companhia Companhia { get; set; }
        public string Codigo { get; set; }
    }

    class InformacoesComplementares
    {
        public string CodigoSituacaoICMSTabA { get; set; }
        public string CodigoSituacaoICMSTabB { get; set; }
        public double ValorBaseICMS { get; set; }
        public double ValorICMS { get; set; }
        public int IDContrato { get; set; }
    }

    class InventarioItem
    {
        public CompanhiaDescricao Companhia { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public TipoItem TipoItem { get; set; }
        public UnidadeMedidaEstoque UnidadeMedidaEstoque { get; set; }
    }

    class TipoItem
    {
        public string Codigo { get; set; }
    }

    class UnidadeMedidaEstoque
    {
        public string Codigo { get; set; }
        public CompanhiaDescricao Companhia { get; set; }
        public string Descricao { get; set; }
    }

    class Inventario
    {
        public Companhia Companhia { get; set; }
        public CompanhiaCodigo EstabelecimentoFiscal { get; set; }
        public InventarioItem Item { get; set; }
        public CompanhiaCodigo UnidadeMedida { get; set; }
        public CompanhiaCodigo Parceiro { get; set; }
        public DateTime Data { get; set; }
        public string IndicadorPropriedade { get; set; }
        public double Quantidade { get; set; }
        /// <summary>
        /// Under Newtonsoft defaults, the accented property name appears unchanged as the JSON
        /// field name.
        /// </summary>
        public double ValorUnitário { get; set; }
        public double ValorItem { get; set; }
        public string DescricaoComplementar { get; set; }
        public string CodigoContaContabil { get; set; }
        public double ValorItemIR { get; set; }
        public List<InformacoesComplementares> InformacoesComplementares { get; set; }
        public int IdContrato { get; set; }
    }

    /// <summary>
    /// Error and ProblemDetails are public because the public DomeError methods take them as
    /// parameters, and C# requires those types to be at least as accessible.
    /// </summary>
    public class Error
    {
        public List<ProblemDetails> Errors { get; set; }
    }

    public class ProblemDetails
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public int Status { get; set; }
        public string Detail { get; set; }
        public string Message { get; set; }
        public JObject Errors { get; set; }
    }

    class InventarioResponseDTO
    {
        public InventarioResponse Registro { get; set; }
        public bool PossuiErrosDeValidacao { get; set; }
        public ProblemDetails Erros { get; set; }
    }

    class InventarioResponse
    {
        public string Id { get; set; }
        public string DataInventario { get; set; }
        public byte StatusIntegracao { get; set; }
        public string DescricaoStatus { get; set; }
        public DateTime DataHoraIntegracao { get; set; }
        public List<InventarioItemResponse> Itens { get; set; }
        public List<Link> Links { get; set; }
    }

    class InventarioItemResponse
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public long? IdIntegracao { get; set; }
        public string MensagemErroIntegracao { get; set; }
    }

    class Link
    {
        public string Href { get; set; }
        public string Rel { get; set; }
        public string Metodo { get; set; }
    }
}
