/*
 * Exposes four POST batch endpoints that read the raw request body as a JSON array and run one
 * SaidaDeNota operation per element. Each element supplies IdNotaFiscal and IndicaNfSaida, and the
 * inutilization flag passed on is always false. The LnfNotaFiscalXml results are collected in
 * request order and returned under a JSON property. Only the authorization-sending endpoint
 * isolates per-item failures; in the other three, any exception aborts the whole batch.
 */
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Processos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorEmissaoNotasController : ApiController
    {
        /// <summary>
        /// Runs a status check for each note in the batch and returns one result per input element
        /// under notasFiscais.
        /// </summary>
        [Route("ConsultaSituacaoNotaLote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object ConsultaSituacaoNotaLote()
        {
            // The body is read synchronously and parsed without a schema, so each element is
            // accessed dynamically; a body that is not a JSON array fails at the foreach.
            dynamic listaNotasObj = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);

            long? idNotaFiscal = 0;
            bool? indicaNfSaida = false;
            // Never changes, so every SaidaDeNota call in this file handles a regular note, not an
            // inutilization.
            bool indicaNfeInutilizacao = false;

            var notas = new List<LnfNotaFiscalXml>();
            foreach (var dynObj in listaNotasObj)
            {
                // A missing or null IdNotaFiscal makes the .Value call below throw, which fails
                // the whole request here.
                idNotaFiscal = (long?)dynObj.IdNotaFiscal;
                indicaNfSaida = (bool?)dynObj.IndicaNfSaida;

                // A fresh SaidaDeNota is created per element, so no state carries over between
                // notes.
                var saidaNota = new SaidaDeNota();

                // Consulta e atualiza a sitação da NFe com a SEFAZ
                LnfNotaFiscalXml respostaConsultaProtocoloAtualizado = saidaNota.ConsultaSituacaoNota(idNotaFiscal.Value, indicaNfSaida.Value, indicaNfeInutilizacao);

                notas.Add(respostaConsultaProtocoloAtualizado);
            }

            return Json(new
            {
                notasFiscais = notas
            });
        }

        /// <summary>
        /// Mirrors ConsultaSituacaoNotaLote but calls AtualizaNFeConformeMIDe, passing true as the
        /// extra final argument.
        /// </summary>
        [Route("AtualizaNFeConformeMIDeLote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object AtualizaNFeConformeMIDeLote()
        {
            dynamic listaNotasObj = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);
            long? idNotaFiscal = 0;
            bool? indicaNfSaida = false;
            bool indicaNfeInutilizacao = false;

            var notas = new List<LnfNotaFiscalXml>();
            foreach (var dynObj in listaNotasObj)
            {
                idNotaFiscal = (long?)dynObj.IdNotaFiscal;
                indicaNfSaida = (bool?)dynObj.IndicaNfSaida;

                var saidaNota = new SaidaDeNota();
                LnfNotaFiscalXml respostaConsultaProtocoloAtualizado = saidaNota.AtualizaNFeConformeMIDe(idNotaFiscal.Value, indicaNfSaida.Value, indicaNfeInutilizacao, true);
                notas.Add(respostaConsultaProtocoloAtualizado);
            }

            return Json(new
            {
                notasFiscais = notas
            });
        }

        /// <summary>
        /// The only batch endpoint that keeps going after an item fails: successes go to
        /// notasFiscaisSEFAZ and failures to notasErrosPreenchimento.
        /// </summary>
        [Route("EnviaAutorizacaoNotaLote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object EnviaAutorizacaoNotaLote()
        {
            dynamic listaNotasObj = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);

            long? idNotaFiscal = 0;
            int? idNotaFiscalXml = 0;
            bool? indicaNfSaida = false;
            bool indicaNfeInutilizacao = false;

            // Keyed by IdNotaFiscalXml, which serves only as the key of this error map.
            Dictionary<int?, string> errosNotasFiscais = new Dictionary<int?, string>();
            List<LnfNotaFiscalXml> notas = new List<LnfNotaFiscalXml>();

            foreach (var dynObj in listaNotasObj)
            {
                idNotaFiscal = (long?)dynObj.IdNotaFiscal;
                indicaNfSaida = (bool?)dynObj.IndicaNfSaida;
                idNotaFiscalXml = (int?)dynObj.IdNotaFiscalXml;

                LnfNotaFiscalXml nota = new LnfNotaFiscalXml();
                SaidaDeNota saidaNota = new SaidaDeNota();
                try
                {
                    nota = saidaNota.EnviaNotaPendenteAutorizacao(idNotaFiscal.Value, indicaNfSaida.Value, indicaNfeInutilizacao);

                    // A null result is turned into an exception so it is reported as an error
                    // instead of being added to the list.
                    if (nota == null)
                        throw new Exception("Nota Não encontrada.");

                    notas.Add(nota);
                }
                catch (Exception ex)
                {
                    // Dictionary.Add throws if two failing items share an IdNotaFiscalXml or the
                    // key is null, and that exception leaves the catch and fails the request.
                    errosNotasFiscais.Add(idNotaFiscalXml, ex.Message);
                    continue;
                }
            }

            return Json(new
            {
                notasErrosPreenchimento = errosNotasFiscais,
                notasFiscaisSEFAZ = notas
            });
        }

        /// <summary>
        /// Submits each note for consultation and returns the updated notes under
        /// notasFiscaisSEFAZ.
        /// </summary>
        [Route("EnviaConsultaNotaLote")]
        [HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object EnviaConsultaNotaLote()
        {
            dynamic listaNotasObj = JsonConvert.DeserializeObject(this.Request.Content.ReadAsStringAsync().Result);

            long? idNotaFiscal = 0;
            bool? indicaNfSaida = false;
            bool indicaNfeInutilizacao = false;

            var notas = new List<LnfNotaFiscalXml>();
            foreach (var dynObj in listaNotasObj)
            {
                idNotaFiscal = (long?)dynObj.IdNotaFiscal;
                indicaNfSaida = (bool?)dynObj.IndicaNfSaida;

                var saidaNota = new SaidaDeNota();
                LnfNotaFiscalXml respostaConsultaNotaAtualizado = saidaNota.EnviaNotaPendenteConsulta(idNotaFiscal.Value, indicaNfSaida.Value, indicaNfeInutilizacao);
                notas.Add(respostaConsultaNotaAtualizado);
            }

            return Json(new
            {
                notasFiscaisSEFAZ = notas
            });
        }
    }
}
