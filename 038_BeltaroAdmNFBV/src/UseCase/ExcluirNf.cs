/*
 * Checks an LNF_NOTA_FISCAL_ENTRADA invoice against a remote Active Sync service when a
 * configuration flag enables it. ValidarExclusaoActiveSync loads the invoice and calls
 * ConsultaNfActiveSync only for a pending invoice that is not flagged INDICA_NF_PROPRIA.
 * ConsultaNfActiveSync builds the command with CriarParametosToJson and posts it with credentials
 * read from parameters. It then reads the two returned strings with RetornaProcessado and
 * RetornaMensagemErro. Results come back as a Tuple holding a verdict and a message, and only
 * ValidarExclusaoActiveSync lets exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.Business.Tools;
using Newtonsoft.Json;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ExcluirNf
    {
        /// <summary>
        /// Returns true with a fixed message without contacting the service, unless the flag is on
        /// and the invoice exists, is not INDICA_NF_PROPRIA and has the Pendente status. In that
        /// case the service's tuple is returned unchanged.
        /// </summary>
        public Tuple<bool, string> ValidarExclusaoActiveSync(long idNf)
        {
            try
            {
                bool indIndicaAmbienteActiveSyncExclusaoNf = false;

                // A missing or unreadable parameter counts as false, so a configuration problem
                // turns the remote check off instead of failing the call.
                try {
                    indIndicaAmbienteActiveSyncExclusaoNf = BeltaroParameters.GetParameter<bool>("INDICA_AMBIENTE_ACTIVE_SYNC_EXCLUSAO_NF", null, 2);
                }
                catch {
                    indIndicaAmbienteActiveSyncExclusaoNf = false;
                }

                if (indIndicaAmbienteActiveSyncExclusaoNf)
                {
                    Administrativo.BM.BeltaroAdministrativo beltaroAdministrativo = new Administrativo.BM.BeltaroAdministrativo();
                    var notaEntrada = beltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA.Where(x => x.ID_NOTA_FISCAL_ENTRADA == idNf).FirstOrDefault();
                    // All three conditions must hold; otherwise control falls through to the
                    // default true result below.
                    if (notaEntrada != null
                        && notaEntrada.INDICA_NF_PROPRIA == false
                        && (int?)notaEntrada.LX_STATUS_RECEBIMENTO == Convert.ToInt16(Domains.LX_STATUS_RECEBIMENTO.Pendente.Value))
                    {
                        return ConsultaNfActiveSync(notaEntrada);
                    }
                }

                return new Tuple<bool, string>(true, "Não realiza validação no Active Sync");
            }
            catch (Exception)
            {
                // Exceptions from the database query reach the caller, while ConsultaNfActiveSync
                // reports its failures as false tuples instead of throwing.
                throw;
            }
        }

        /// <summary>
        /// Any failure yields false with a message, including a bad URL, a timeout, a non-200
        /// status or an unexpected reply shape.
        /// </summary>
        public Tuple<bool, string> ConsultaNfActiveSync(Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA notaEntrada)
        {
            try
            {
                string jsonParameters = CriarParametosToJson(notaEntrada);

                string idBeltaroActiveSync = BeltaroParameters.GetParameter<string>("ID_BELTARO_ACTIVESYNC_API_ACTIVE_SYNC_MQ", null, 3);
                string codigoCliente = BeltaroParameters.GetParameter<string>("CODIGO_CLIENTE_API_ACTIVE_SYNC_MQ", null, 3);
                string chaveCliente = BeltaroParameters.GetParameter<string>("CHAVE_CLIENTE_API_ACTIVE_SYNC_MQ", null, 3);
                string usuario = BeltaroParameters.GetParameter<string>("USUARIO_API_ACTIVE_SYNC_MQ", null, 3);
                string senha = BeltaroParameters.GetParameter<string>("SENHA_API_ACTIVE_SYNC_MQ", null, 3);
                string uri = BeltaroParameters.GetParameter<string>("URL_API_ACTIVE_SYNC_MQ", null, 3);

                // The URL parameter must be an absolute URI, or the constructor throws and the
                // catch returns false.
                Uri baseAddress = new Uri(uri);
                var httpClient = new HttpClient();
                // Requests running longer than one minute are cancelled, and the resulting
                // exception is handled by the catch below.
                httpClient.Timeout = TimeSpan.FromMinutes(1);
                var content = new StringContent(jsonParameters, Encoding.UTF8, "application/json");
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                content.Headers.Add("actsync-id-beltaro", idBeltaroActiveSync);
                content.Headers.Add("codigocliente", codigoCliente);
                content.Headers.Add("chavecliente", chaveCliente);
                content.Headers.Add("username", usuario);
                content.Headers.Add("password", senha);
                // ServicePointManager is process-wide, so this protocol list also applies to other
                // HTTP calls in the same process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // .Result blocks the calling thread until the reply arrives and wraps failures in
                // an AggregateException. That is why the catch reports the inner exception's
                // message.
                HttpResponseMessage httpResponse = httpClient.PostAsync(baseAddress, content).Result;

                if (httpResponse.StatusCode == HttpStatusCode.OK) {
                    var result = httpResponse.Content.ReadAsStringAsync().Result;
                    ResultLxExcluirNfEntrada resultLxExcluirNfEntrada = JsonConvert.DeserializeObject<ResultLxExcluirNfEntrada>(result);
                    // Result must hold at least two strings, the first for @Processado and the
                    // second for @MensagemErro. A null or shorter list throws and ends in the
                    // catch.
                    string processadoString = RetornaProcessado(resultLxExcluirNfEntrada.Result[0]);
                    string mensagemErro = RetornaMensagemErro(resultLxExcluirNfEntrada.Result[1]);
                    // The comparison ignores case, so "true" and "TRUE" both count as processed,
                    // while any other text, such as "1", gives false.
                    bool processado = processadoString.ToUpper() == "True".ToUpper() ? true: false;
                    return new Tuple<bool, string>(processado, mensagemErro ) ;
                }

                // Any status other than 200 fails the check, and the response body is not read.
                return new Tuple<bool, string>(false, "Houve um problema ao consultar esta NF no Active Sync");
            }
            catch (Exception e)
            {
                return new Tuple<bool, string>(false ,"Houve um problema ao consultar esta NF no Active Sync " + (e.InnerException ?? e).Message);
            }
        }

        public string CriarParametosToJson(Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA notaEntrada)
        {
            List<ParameterMaps> parameterMapsList = new List<ParameterMaps>();

            ParameterMaps paramEntrada = new ParameterMaps()
            {
                ParameterName = "@NF_ENTRADA",
                SqlDbType = 3,
                Direction = 1,
                Value = notaEntrada.NF_NUMERO.ToString(),
                Size = 15
            };
            parameterMapsList.Add(paramEntrada);

            ParameterMaps paramSerieEntrada = new ParameterMaps()
            {
                ParameterName = "@SERIE_NF_ENTRADA",
                SqlDbType = 22,
                Direction = 1,
                Value = notaEntrada.NF_SERIE.ToString(),
                Size = 6
            };
            parameterMapsList.Add(paramSerieEntrada);

            // A null EMISSOR throws here, and ConsultaNfActiveSync turns that into a false result.
            ParameterMaps paramCnpj = new ParameterMaps()
            {
                ParameterName = "@CNPJ",
                SqlDbType = 22,
                Direction = 1,
                Value = notaEntrada.EMISSOR.CNPJ_CPF,
                Size = 25
            };
            parameterMapsList.Add(paramCnpj);

            ParameterMaps paramProcessado = new ParameterMaps()
            {
                ParameterName = "@Processado",
                SqlDbType = 2,
                Direction = 2,
                Value = "",
                Size = 0
            };
            parameterMapsList.Add(paramProcessado);

            ParameterMaps paramMensagemErro = new ParameterMaps()
            {
                ParameterName = "@MensagemErro",
                SqlDbType = 22,
                Direction = 2,
                Value = "",
                Size = 4000
            };
            parameterMapsList.Add(paramMensagemErro);

            LxExcluirNfEntrada lxExcluirNfEntrada = new LxExcluirNfEntrada()
            {
                CommandText = "LX_EXCLUIR_NF_ENTRADA",
                ParameterMaps = parameterMapsList
            };

            string parameters = JsonConvert.SerializeObject(lxExcluirNfEntrada);
            return parameters;
        }

        public string RetornaProcessado(string processado)
        {
            int index = processado.IndexOf("=") + 2;
            string resultProcessado = processado.Substring(index, processado.Length - index);
            return resultProcessado;
        }

        /// <summary>
        /// Uses the same extraction as RetornaProcessado, and only the first "=" counts, so the
        /// message itself may contain more.
        /// </summary>
        public string RetornaMensagemErro(string mensagemErro)
        {
            int index = mensagemErro.IndexOf("=") + 2;
            string resultMensagemErro = mensagemErro.Substring(index, mensagemErro.Length - index);
            return resultMensagemErro;
        }
    }
}
