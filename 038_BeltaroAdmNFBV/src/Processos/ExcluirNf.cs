/*
 * Decides whether an inbound invoice may be deleted by checking it against a remote API whose URL
 * comes from the URL_API_ACTIVE_SYNC_MQ parameter. ValidarExclusaoActiveSync loads the invoice and
 * calls the remote check only when a configuration flag is on, the invoice is not own-issued and
 * its receipt status is pending; in every other case it allows deletion. ConsultaNfActiveSync
 * posts a stored-procedure call description built by CriarParametosToJson. It then parses the two
 * "name = value" strings of the reply with RetornaProcessado and RetornaMensagemErro. In every
 * returned tuple the bool says whether the invoice counts as processed and the string carries the
 * message.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Beltaro.Adm.NF.BV.Processos
{
    /// <summary>
    /// One parameter of the remote stored-procedure call; SqlDbType and Direction are plain
    /// integers copied into the JSON exactly as set.
    /// </summary>
    public class ParameterMaps
    {
        
        public string ParameterName { get; set; }
        public int SqlDbType { get; set; }
        public int Direction { get; set; }
        public string Value { get; set; }
        public int Size { get; set; }
    }

    /// <summary>
    /// Request body posted to the remote API: a procedure name plus its parameter list, serialized
    /// by Newtonsoft with these property names.
    /// </summary>
    public class LxExcluirNfEntrada
    {
        public string CommandText { get; set; }
        public List<ParameterMaps> ParameterMaps { get; set; }
    }



    /// <summary>
    /// Reply shape; ConsultaNfActiveSync reads Result[0] as the processed flag and Result[1] as the
    /// error text, each as a "name = value" string.
    /// </summary>
    public class ResultLxExcluirNfEntrada
    {
        public bool Sucesso { get; set; }
        public List<string> Result { get; set; }
    }

    public class ExcluirNf
    {
        public Tuple<bool, string> ValidarExclusaoActiveSync(long idNf)
        {
            try
            {
                // Starts as false so that a missing or unreadable parameter, caught below, leaves
                // the remote check switched off.
                bool IndicaAmbienteActiveSync = false;
                // Verifica se o parametro de amb Active Sync está ativo
                try
                {
                    IndicaAmbienteActiveSync = BeltaroParameters.GetParameter<bool>("INDICA_AMBIENTE_ACTIVE_SYNC_EXCLUSAO_NF");
                }
                catch (Exception)
                {                
                    IndicaAmbienteActiveSync = false;
                }


                if (IndicaAmbienteActiveSync)
                {
                    BeltaroAdministrativo beltaroAdministrativo = new BeltaroAdministrativo();
                    // Takes the first invoice with this id; null means there is nothing to check,
                    // and the default true result is returned.
                    LNF_NOTA_FISCAL_ENTRADA notaFiscal = beltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA
                        .Where(x => x.ID_NOTA_FISCAL_ENTRADA == idNf).FirstOrDefault();

                    if (notaFiscal != null)
                    {
                        //Se for NF proprio não faz a consulta no ActiveSync, pois no cenario de FISCAL e BELTARO a NF ja esta em mé-prod
                        //Se a nota for entrada do tipo produto e se não foi finalizado o recebimento no ActiveSync (LX_STATUS_RECEBIMENTO = 1)
                        if (!notaFiscal.INDICA_NF_PROPRIA &&
                             notaFiscal.LX_STATUS_RECEBIMENTO ==
                             Convert.ToInt16(Domains.LX_STATUS_RECEBIMENTO.Pendente.Value))
                        {
                            return ConsultaNfActiveSync(notaFiscal);
                        }


                    }
                }
                // Reached when the flag is off, the invoice is not found, it is own-issued or its
                // receipt is not pending, so deletion goes ahead.
                return new Tuple<bool, string>(true, "Não realiza validação no Active Sync");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public Tuple<bool, string> ConsultaNfActiveSync(LNF_NOTA_FISCAL_ENTRADA notaEntrada)
        {
            try
            {
                string json = CriarParametosToJson(notaEntrada);

                // Every setting is read as a string; if any read throws, the outer catch turns it
                // into a false result with the exception message.
                string IdBeltaroActiveSync_MQ = BeltaroParameters.GetParameter<string>("ID_BELTARO_ACTIVESYNC_API_ACTIVE_SYNC_MQ");
                string CodigoClienteActiveSync_MQ = BeltaroParameters.GetParameter<string>("CODIGO_CLIENTE_API_ACTIVE_SYNC_MQ");
                string ChaveClienteActiveSync_MQ = BeltaroParameters.GetParameter<string>("CHAVE_CLIENTE_API_ACTIVE_SYNC_MQ");
                string ParametroUsuarioActiveSync_MQ = BeltaroParameters.GetParameter<string>("USUARIO_API_ACTIVE_SYNC_MQ");
                string ParametroSenhaActiveSync_MQ = BeltaroParameters.GetParameter<string>("SENHA_API_ACTIVE_SYNC_MQ");
                string ParametroApiActiveSync_MQ = BeltaroParameters.GetParameter<string>("URL_API_ACTIVE_SYNC_MQ");


                // A null or malformed URL makes the Uri constructor throw, which also ends in the
                // false result below.
                Uri uri = new Uri(ParametroApiActiveSync_MQ);

                System.Net.Http.HttpClient httpClient = new HttpClient();
                // A call that takes longer than one minute is cancelled with an exception and
                // reported through the catch block.
                httpClient.Timeout = TimeSpan.FromMinutes(1);

                // Data do Content Type Leitura
                HttpContent content = new StringContent(json, Encoding.UTF8, "application/json");
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // Identity and credentials travel as headers on the content object, so they go out
                // with this POST body.
                content.Headers.Add("actsync-id-beltaro", IdBeltaroActiveSync_MQ);
                content.Headers.Add("codigocliente", CodigoClienteActiveSync_MQ);
                content.Headers.Add("chavecliente", ChaveClienteActiveSync_MQ);
                content.Headers.Add("username", ParametroUsuarioActiveSync_MQ);
                content.Headers.Add("password", ParametroSenhaActiveSync_MQ);

                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                // .Result blocks until the reply arrives and wraps failures in an
                // AggregateException, which is why the catch prefers InnerException.Message.
                System.Net.Http.HttpResponseMessage response = httpClient.PostAsync(uri, content).Result;


                // Se não teve erro no post
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var responseJson = response.Content.ReadAsStringAsync().Result;
                    // Result must hold at least two entries; fewer, or a null list, throws and
                    // yields the generic failure message.
                    ResultLxExcluirNfEntrada result = JsonConvert.DeserializeObject<ResultLxExcluirNfEntrada>(responseJson);


                    string inicio = RetornaProcessado(result.Result[0]);
                    string erro = RetornaMensagemErro(result.Result[1]);

                    // Comparison ignores case: "@Processado = True" gives "True" and then true;
                    // any other text, such as "False" or "1", gives false.
                    bool notaProcessada = inicio.ToUpper() == "True".ToUpper() ? true : false;

                    return new Tuple<bool, string>(notaProcessada, erro);
                }

                // Only status 200 is accepted; every other status, other 2xx codes included,
                // counts as not processed.
                return new Tuple<bool, string>(false, "Houve um problema ao consultar esta NF no Active Sync");
            }
            catch (Exception e)
            {
                return new Tuple<bool, string>(false, "Houve um problema ao consultar esta NF no Active Sync " + (e.InnerException != null ? e.InnerException.Message : e.Message));
            }
        }

        /// <summary>
        /// Three input parameters carry the invoice number, series and issuer CNPJ; the two output
        /// parameters go out with empty values for the procedure to fill. EMISSOR must be loaded,
        /// or reading CNPJ_CPF throws.
        /// </summary>
        public string CriarParametosToJson(LNF_NOTA_FISCAL_ENTRADA notaEntrada)
        {
            List<ParameterMaps> p = new List<ParameterMaps>();
            ParameterMaps nf_entrada = new ParameterMaps()
            {
                ParameterName = "@NF_ENTRADA",
                SqlDbType = 3,
                Direction = 1,
                Value = notaEntrada.NF_NUMERO.ToString(),
                Size = 15,
            };
            p.Add(nf_entrada);
            ParameterMaps serie_nf_entrada = new ParameterMaps()
            {
                ParameterName = "@SERIE_NF_ENTRADA",
                SqlDbType = 22,
                Direction = 1,
                Value = notaEntrada.NF_SERIE.ToString(),
                Size = 6,
            };
            p.Add(serie_nf_entrada);
            ParameterMaps cnpj = new ParameterMaps()
            {
                ParameterName = "@CNPJ",
                SqlDbType = 22,
                Direction = 1,
                Value = notaEntrada.EMISSOR.CNPJ_CPF,
                Size = 25,
            };
            p.Add(cnpj);
            ParameterMaps processado = new ParameterMaps()
            {
                ParameterName = "@Processado",
                SqlDbType = 2,
                Direction = 2,
                Value = "",
                Size = 0,
            };
            p.Add(processado);
            ParameterMaps mensagemErro = new ParameterMaps()
            {
                ParameterName = "@MensagemErro",
                SqlDbType = 22,
                Direction = 2,
                Value = "",
                Size = 4000,
            };
            p.Add(mensagemErro);
            LxExcluirNfEntrada item = new LxExcluirNfEntrada()
            {
                CommandText = "LX_EXCLUIR_NF_ENTRADA",
                ParameterMaps = p
            };
            string json = JsonConvert.SerializeObject(item);
            return json;
        }

        public string RetornaProcessado(string processado)
        {
            int Startpos = processado.IndexOf("=") + 2;
            var Processado = processado.Substring(Startpos, processado.Length - Startpos);
            return Processado;
        }

        /// <summary>
        /// Same parsing as RetornaProcessado: drops everything up to and including the "= " that
        /// follows the name.
        /// </summary>
        public string RetornaMensagemErro(string mensagemErro)
        {
            int Startpos = mensagemErro.IndexOf("=") + 2;
            var MensagemErro = mensagemErro.Substring(Startpos, mensagemErro.Length - Startpos);
            return MensagemErro;
        }
    }
}
