/*
 * Three batch POST endpoints each read the request body as a JSON array, walk its elements in
 * order, call one SaidaDeNota operation per element and return the collected results as JSON.
 * Nothing is shared between items: each item gets new SaidaDeNota and context instances, and
 * results build up in local collections. Item fields are read dynamically, so a missing field or
 * one of the wrong type fails at the cast or at .Value and aborts the whole batch.
 */
using Beltaro.Administrativo.BM;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Processos;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorEmissaoNotasController : System.Web.Http.ApiController
    {

        #region InutilizaNotaLote()

        [System.Web.Http.Route("InutilizaNotaLote")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object InutilizaNotaLote()
        {
            // Blocking on .Result reads the body synchronously; the parsed value must be a JSON
            // array for the foreach below to yield one note per element.
            dynamic _requestData = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
            long? _idNota = 0;
            bool? _indicaNfSaida = false;
            string _justificativa = "";
            // Holds rejections keyed by note id. Dictionary.Add throws if the same id is rejected
            // twice in one request, so ids in a batch need to be distinct.
            Dictionary<long, string> _retNotasInutilizadas = new Dictionary<long, string>();
            List<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml> _notasCanceladas = new List<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml>();

            foreach (var nota in _requestData)
            {
                _idNota = (long?)nota.IdNotaFiscal;
                _indicaNfSaida = (bool?)nota.IndicaNfSaida;
                _justificativa = (string)nota.Justificativa;

                LNF_NOTA_FISCAL_ENTRADA _notaFiscalEntrada = null;
                LNF_NOTA_FISCAL_SAIDA _notaFiscalSaida = null;

                // A new context for each item means each lookup reads current data and nothing
                // carries over between items.
                BeltaroAdministrativo _bmBeltaroAdministrativo = new BeltaroAdministrativo();
                bool _flagNfa3 = true;
                _notaFiscalSaida = _bmBeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA.Where(n => n.ID_NOTA_FISCAL_SAIDA == _idNota).FirstOrDefault();
                _notaFiscalEntrada = _bmBeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == _idNota).FirstOrDefault();

                // The same id is searched in both the outgoing and incoming tables; IndicaNfSaida
                // picks the row that decides the A3 flag. A missing row is reported and skipped.
                if ((_indicaNfSaida.Value ? (object)_notaFiscalSaida : _notaFiscalEntrada) == null)
                {
                    _retNotasInutilizadas.Add(_idNota.Value, "Nota Fiscal Não encontrada para Inutilização.");
                    continue;
                }

                if (_indicaNfSaida.Value)
                    _flagNfa3 = _notaFiscalSaida.INDICA_CERTIFICADO_A3;
                else
                    _flagNfa3 = _notaFiscalEntrada.INDICA_CERTIFICADO_A3;

                // Notes flagged for an A3 certificate are reported and skipped here, so only
                // non-A3 notes reach InutilizaNota.
                if (_flagNfa3)
                {
                    _retNotasInutilizadas.Add(_idNota.Value, "Nota Fiscal deve ser enviada para a Inutiliza��o, pelo processo de envio do Certificado A3.");
                    continue;
                }

                SaidaDeNota _saidaDeNota = new SaidaDeNota();
                Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml _ret = _saidaDeNota.InutilizaNota(_idNota.Value, _indicaNfSaida.Value, _justificativa, false, null);

                // Whatever InutilizaNota returns is added without inspection, so the response
                // carries rejections and results in two separate collections and a caller must
                // check both.
                _notasCanceladas.Add(_ret);
            }

            return Json(new { _retNotasInutilizadas, _notasCanceladas });
        }

        #endregion InutilizaNotaLote()

        #region AtualizaNFRomaneioLote

        [System.Web.Http.Route("AtualizaNFRomaneioLote")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object AtualizaNFRomaneioLote()
        {
            dynamic _requestData = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
            long? _idNota = 0;
            bool? _indicaNfSaida = false;
            int? _idNotaFiscalXml = 0;
            // Results are keyed by IdNotaFiscalXml. That field is used only as this key and is not
            // passed to AtualizaNFRomaneio. A repeated value makes Add throw.
            Dictionary<int, bool> _listNotaFiscal = new Dictionary<int, bool>();

            foreach (var item in _requestData)
            {
                _idNota = (long?)item.IdNotaFiscal;
                _indicaNfSaida = (bool?)item.IndicaNfSaida;
                _idNotaFiscalXml = (int?)item.IdNotaFiscalXml;

                SaidaDeNota _saidaDeNota = new SaidaDeNota();
                bool _ret = _saidaDeNota.AtualizaNFRomaneio(_idNota.Value, _indicaNfSaida.Value);

                _listNotaFiscal.Add(_idNotaFiscalXml.Value, _ret);
            }

            return Json(new { _listNotaFiscal });
        }

        #endregion AtualizaNFRomaneioLote

        #region AutorizaNotaLote

        [System.Web.Http.Route("AutorizaNotaLote")]
        [System.Web.Http.HttpPost]
        [BeltaroAdmNfMonitorEmissaoNotasControllerAuthorize]
        public object AutorizaNotaLote()
        {
            dynamic _requestData = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);
            long? _idNota = 0;
            bool? _indicaNfSaida = false;
            // This flag is fixed to true for every item, so the request cannot change it.
            bool _validarSomenteNotaRejeitada = true;

            List<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml> _listNotaFiscalXml = new List<Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml>();

            foreach (var nota in _requestData)
            {
                _idNota = (long?)nota.IdNotaFiscal;
                _indicaNfSaida = (bool?)nota.IndicaNfSaida;

                SaidaDeNota _saidaDeNota = new SaidaDeNota();
                Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml _item =
                     _saidaDeNota.AutorizaNota(_idNota.Value, _indicaNfSaida.Value, _validarSomenteNotaRejeitada, false);

                _listNotaFiscalXml.Add(_item);
            }

            // Nothing is skipped in this loop, so the list holds one entry per input element, in
            // input order.
            return Json(new { _listNotaFiscalXml });
        }

        #endregion AutorizaNotaLote

    }
}
