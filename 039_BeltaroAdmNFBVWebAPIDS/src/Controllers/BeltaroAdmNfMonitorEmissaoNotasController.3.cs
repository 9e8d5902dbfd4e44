/*
 * Serves the note emission monitor: one endpoint reads a button-grouping flag from configuration,
 * and two batch endpoints generate XML or cancel notes. Both batch endpoints read the raw request
 * body, parse it as a dynamic JSON array and handle its elements in order, collecting one result
 * per processed element into a list returned as JSON. Cancellation first looks each note up in the
 * exit or entry table and records a reason, keyed by the XML id, for each note it skips. The
 * parameter readers count a value as true only when its upper-cased text contains "TRUE".
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Data.Entity;
using System.Linq;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV;
using Beltaro.Business.Tools;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json;

using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.NotaFiscalXml;

using Object = System.Object;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Control para o monitor de emissão de notas
    /// </summary>
    public partial class BeltaroAdmNfMonitorEmissaoNotasController : ApiController
    {

        [Route("BuscaParametroBotoes")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public Boolean BuscaParametroBotoes()
        {

            var boolParametro = false;

            var parametro = new Dictionary<string, string>();
            // Asks for this one title in the ApiMonitorNotas context; if the lookup returns null
            // the method keeps its default of false.
            var parametroConexao = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                {
                    new ParameterRequestInfo{Title="NOTA_FISCAL_AGRUPA_BOTOES"},
                }, (int)EnumParameterContext.ApiMonitorNotas);

            if (parametroConexao != null)
            {
                var boolParamConf = parametroConexao.Where(w => w.Title == "NOTA_FISCAL_AGRUPA_BOTOES");

                if (boolParamConf.Count() == 0 || boolParamConf.First().Value.IsNullOrEmpty())
                {
                    boolParametro = false;
                }
                else
                {
                    var body = boolParamConf.First().Value;

                    // This is a substring test, so values such as "true" or " True " both give
                    // true, while any value without that text gives false.
                    if (body.ToUpper().Contains("TRUE"))
                        boolParametro = true;
                }
            }

            return boolParametro;
        }

        /// <summary>
        /// Reads the named parameter by the same rules as BuscaParametroBotoes, except when the
        /// lookup itself returns null, which gives true instead of false.
        /// </summary>
        private Boolean ValidaParametroGeraFinanceiro(string nomeParametro)
        {

            var boolParametro = false;

            var parametroConexao = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                {
                    new ParameterRequestInfo{Title=nomeParametro},
                }, (int)EnumParameterContext.ApiMonitorNotas);

            if (parametroConexao != null)
            {
                var boolParamConf = parametroConexao.Where(w => w.Title == nomeParametro);

                if (boolParamConf.Count() == 0 || boolParamConf.First().Value.IsNullOrEmpty())
                    boolParametro = false;
                else
                {
                    var body = boolParamConf.First().Value;

                    if (body.ToUpper().Contains("TRUE"))
                        boolParametro = true;
                }

                // Once a result list exists, a missing title or an empty value gives false, not
                // the default of true.
                return boolParametro;
            }

            // Se o parâmetro não está preenchido, então o default deve ser TRUE.
            // Como estava sendo tratado desta forma em outros pontos do cal, então foi aplicado o mesmo 
            // padrão para garantir o alinhamento entre esses diferentes pontos.
            return true; 
        }

        /// <summary>
        /// Método para executar a geração do XML em lote
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("GerarXmlLote")]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        [HttpGet]
        public Object GerarXmlLote()
        {
            // Blocks on the body read, so the request thread waits until the whole body is
            // available.
            var body = this.Request.Content.ReadAsStringAsync().Result;

            // Expects an array of objects with IdNotaFiscal and IndicaNfSaida; dynamic binding
            // converts each property to the nullable locals below.
            dynamic exObject = JsonConvert.DeserializeObject(body);

            long? idNota = 0;
            bool? indicaNFSaida = false;

            List<LnfNotaFiscalXml> lLnfNotaFiscalXml =
                new List<LnfNotaFiscalXml>();

            foreach (var item in exObject)
            {
                idNota = item.IdNotaFiscal;
                indicaNFSaida = item.IndicaNfSaida;

                // A new controller instance is created for each element to call its GerarXml.
                var modelNotaSaida = new BeltaroAdmNfNotaFiscalSaidaController();
                // A missing or null property makes .Value throw, which ends the whole batch with
                // no partial list returned.
                LnfNotaFiscalXml lnfNotaFiscalXml = modelNotaSaida.GerarXml(idNota.Value, indicaNFSaida.Value);
                lLnfNotaFiscalXml.Add(lnfNotaFiscalXml);
            }

            // The anonymous property name becomes the JSON key of the returned array.
            return Json(new { lLnfNotaFiscalXml });
        }

        /// <summary>
        /// Cancela as notas fiscais em lote
        /// </summary>
        [Route("CancelaNotaLote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public Object CancelaNotaLote()
        {
            var body = this.Request.Content.ReadAsStringAsync().Result;

            dynamic exObject = JsonConvert.DeserializeObject(body);

            long? idNota = 0;
            bool? indicaNFSaida = false;
            string nrJustCanc = "";
            int? idNotaXml = 0;

            // Both flags stay false for every note and are passed as they are to CancelaNota.
            bool bCalcularImpostos = false;
            bool bGerarFinanceiro = false;

            // Add throws on a repeated key, so two skipped elements with the same IdNotaFiscalXml
            // end the request; the (long) casts also throw when that id is null.
            Dictionary<long, string> listaErros = new Dictionary<long, string>();

            List<LnfNotaFiscalXml> lLnfNotaFiscalXml =
                new List<LnfNotaFiscalXml>();

            foreach (var item in exObject)
            {
                idNota = item.IdNotaFiscal;
                indicaNFSaida = item.IndicaNfSaida;
                nrJustCanc = item.Justificativa;
                idNotaXml = item.IdNotaFiscalXml;

                LNF_NOTA_FISCAL_ENTRADA nfEntrada = null;
                LNF_NOTA_FISCAL_SAIDA nfSaida = null;

                // A fresh context is created for each element and used only for the lookup below.
                var db = new BeltaroAdministrativo();

                bool notaCertA3 = true;

                // The id is looked up in the exit or the entry note table, as IndicaNfSaida
                // tells.
                if (indicaNFSaida.Value)
                    nfSaida = db.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
                else
                    nfEntrada = db.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();

                // For example, IndicaNfSaida true with an id absent from the exit table leaves
                // both notes null and records "not found" under the XML id.
                if (nfSaida == null && nfEntrada == null)
                {
                    listaErros.Add((long)idNotaXml, "Nota Fiscal Não encontrada para Cancelamento.");
                    continue;
                }

                if (nfSaida != null)
                    notaCertA3 = nfSaida.INDICA_CERTIFICADO_A3;
                else
                    notaCertA3 = nfEntrada.INDICA_CERTIFICADO_A3;


                // Notes marked for an A3 certificate are skipped here and must be cancelled
                // through the A3 sending process.
                if (notaCertA3)
                {
                    listaErros.Add((long)idNotaXml,
                        "Nota Fiscal deve ser enviada para o Cancelamento, pelo processo de envio do Certificado A3.");
                    continue;
                }

                if (nfSaida != null)
                {
                    if (nfSaida.INDICA_NF_GERA)
                    {
                        listaErros.Add((long)idNotaXml,
                            "Não é possível cancelar Notas Fiscais GERA.");
                        continue;
                    }
                }

                if (nfEntrada != null)
                {
                    // An entry note is checked the same way, so a GERA note of either direction
                    // is never sent to cancellation.
                    if (nfEntrada.INDICA_NF_GERA)
                    {
                        listaErros.Add((long)idNotaXml, 
                            "Não é possível cancelar Notas Fiscais GERA.");
                        continue;
                    }
                }

                // Only notes that passed every check reach CancelaNota, with the fixed false
                // flags, a literal false and a null final argument.
                var abdso = new SaidaDeNota();
                LnfNotaFiscalXml lnfNotaFiscalXml =
                    abdso.CancelaNota(idNota.Value, indicaNFSaida.Value, nrJustCanc, 
                    bCalcularImpostos, bGerarFinanceiro, false, null);

                lLnfNotaFiscalXml.Add(lnfNotaFiscalXml);
            }

            // Each element ends up in exactly one of the two collections unless an exception ends
            // the loop, so the client can match skipped notes by XML id.
            return Json(new { listaErros, lLnfNotaFiscalXml });
        }

    }
}
