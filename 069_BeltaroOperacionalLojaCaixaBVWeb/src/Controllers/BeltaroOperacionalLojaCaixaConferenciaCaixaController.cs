/*
 * Serves a Breeze Web API for checking store cash by payment type. GetDadosConferencia turns JSON
 * parameters into a query over payment records for a date range and a list of stores. Each payment
 * is matched against stored conference records, so that every day, store and payment-type row
 * shows whether it was already checked, and the row then gets its per-payment detail. IntegrarLoja
 * and EstornarLoja create or remove one such conference record, and each opens its own domain
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalLojaCaixaConferenciaCaixa")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
    {
        private const int maxObjectExcelReturned = 2300000;

        #region Métodos

        [HttpGet]
        [Route("GetDadosConferencia")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public IEnumerable<ConferenciaFiliais> GetDadosConferencia(string parametros)
        {
            BeltaroOperacional obj = new BeltaroOperacional();

            // The same parameter object is reused at the end to load each row's detail, so its
            // dates and stores limit both queries.
            ParametrosConferencia param = JsonConvert.DeserializeObject<ParametrosConferencia>(parametros);

            var atendimentoPgto = GetDadosAtendimentosPgto(param.DataInicial, param.DataFinal, param.Filiais.ToList(), new List<int>());

            var idControles = atendimentoPgto.Select(s => s.IdControle);

            // Only conference records for controls found in the payments and with a payment type
            // can match, because records without a type could never equal a join key.
            var listaTujunCtrlTipoPagto = GetLjvCtrlConferenciaNoAssociations().Where(w => idControles.Contains(w.IdControle) && w.LxIdTipoPgto != null);

            // Joins on control id plus payment type, so a payment counts as checked only if its
            // own type was conferred. FirstOrDefault keeps at most one match per payment, and null
            // means not checked.
            var retorno = (from s in atendimentoPgto.GroupJoin(
                                listaTujunCtrlTipoPagto,
                                gj => new { gj.IdControle, ldi = (int)gj.LxIdTipoPgto },
                                ctp => new { ctp.IdControle, ldi = (int)(ctp.LxIdTipoPgto ?? 0) },
                                (gj, cto) => new { gj, cto })
                                .Select(sm => new { sm.gj, cto = sm.cto.FirstOrDefault() })
                           group s by new
                           {
                               // Conferido and Selecionar are always opposite. Since both are in
                               // the key, a day, store and type with some checked and some
                               // unchecked payments yields two rows.
                               Data = s.gj.DataCtrl,
                               s.gj.IdLoja,
                               Filial = s.gj.DescLoja,
                               s.gj.LxIdTipoPgto,
                               TipoPagamento = s.gj.DescTipoPgto,
                               Conferido = s.cto != null ? true : false,
                               Selecionar = s.cto == null ? true : false
                           }
                               into con
                           select new ConferenciaFiliais
                           {
                               // Each date part is formatted separately, so the slashes are
                               // literal, giving day/month/year. QtdeDocumentos counts cancelled
                               // payments too, while their values go only to ValorTotalCancelado.
                               ChaveData = $"{con.Key.Data:dd}/{con.Key.Data:MM}/{con.Key.Data:yyyy}",
                               Data = con.Key.Data,
                               IdLoja = con.Key.IdLoja,
                               Filial = con.Key.Filial,
                               LxIdTipoPgto = con.Key.LxIdTipoPgto,
                               TipoPagamento = con.Key.TipoPagamento,
                               QtdeDocumentos = con.Count(),
                               ValorTotal = con.Where(x => !(x.gj.AtendimentoCancelado)).Sum(r => r.gj.Valor),
                               ValorTotalCancelado = con.Where(z => z.gj.AtendimentoCancelado).Sum(y => y.gj.Valor),
                               Conferido = con.Key.Conferido,
                               Selecionar = con.Key.Selecionar
                           }).ToList();

            // Detail is fetched with one call per grouped row, after the list is materialised.
            retorno.ForEach(e => e.ConferenciaFiliaisAtendimentoList = GetDadosAtendimento(null, e.Data, e.IdLoja, e.LxIdTipoPgto, param));

            return retorno;
        }

        #endregion

        /// <summary>
        /// Records a control and payment type as conferred, stamped with the current local time.
        /// </summary>
        public void IntegrarLoja(byte? lxIdTipoPgto, byte lxTipoCtrl, long idControle)
        {
            var contexto = new ConferenciaCaixaDomainService() { IsSecure = true };

            var item = new LjvCtrlConferencia()
            {
                IdControle = idControle,
                LxIdTipoPgto = lxIdTipoPgto,
                DataMov = DateTime.Now,
                LxTipoCtrlTipoPgto = lxTipoCtrl
            };

            // The existence check on the same control, type and control kind keeps repeated calls
            // from inserting duplicates.
            if (!contexto.GetLjvCtrlConferencia().Where(w => w.IdControle == item.IdControle && w.LxIdTipoPgto == item.LxIdTipoPgto && w.LxTipoCtrlTipoPgto == item.LxTipoCtrlTipoPgto).Any())
            {
                contexto.AddCustomChanges(item, null, ChangeOperation.Insert);
                // The insert is only queued by AddCustomChanges and is written here.
                contexto.SaveCustomChanges();
            }
        }

        /// <summary>
        /// Undoes IntegrarLoja for the same three values, and does nothing when no record matches.
        /// </summary>
        public void EstornarLoja(byte? lxIdTipoPgto, byte lxTipoCtrl, long idControle)
        {
            var contexto = new ConferenciaCaixaDomainService() { IsSecure = true };

            var item = new LjvCtrlConferencia();

            if (contexto.GetLjvCtrlConferencia().Where(w => w.IdControle == idControle && w.LxIdTipoPgto == lxIdTipoPgto && w.LxTipoCtrlTipoPgto == lxTipoCtrl).Any())
            {
                // Runs the same filter again, and only the first matching record is deleted even
                // if several exist.
                item = contexto.GetLjvCtrlConferencia().Where(w => w.IdControle == idControle && w.LxIdTipoPgto == lxIdTipoPgto && w.LxTipoCtrlTipoPgto == lxTipoCtrl).FirstOrDefault();

                contexto.AddCustomChanges(item, null, ChangeOperation.Delete);
                contexto.SaveCustomChanges();
            }
        }
    }
}
