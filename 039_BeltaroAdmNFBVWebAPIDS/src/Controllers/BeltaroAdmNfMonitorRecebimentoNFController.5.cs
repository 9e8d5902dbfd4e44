/*
 * Provides three authorized endpoints on the receiving-monitor controller. One revalidates entry
 * invoices whose items have a fiscal item but lack an operation purpose or entry CFOP. One updates
 * the serial numbers of entry items. One sends an entry invoice back to data entry. Each handler
 * builds its own BeltaroAdministrativo and hands it to the use case or to EntradaDeNota.
 */
using Breeze.Core;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.DomainApp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Newtonsoft.Json;
using System.Net.Http.Formatting;
using Beltaro.Tools;
using Beltaro.Financeiro.BM;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.DataService;
using INotaFiscalEntradaUseCase = Beltaro.Adm.NF.BV.UseCase.Contracts.INotaFiscalEntradaUseCase;
using static Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using System.Linq.Expressions;
using Beltaro.LinqExtensions;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        [Route("ValidaCfopEntrada")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public List<NotasRetorno> ValidaCfopEntrada()
        {
            // The raw body is read synchronously through Result and parsed as dynamic JSON. Its
            // Itens property is then serialized again and deserialized into CfopNaoRelacionado
            // objects.
            var content = Request.Content.ReadAsStringAsync().Result;
            dynamic jObject = JsonConvert.DeserializeObject(content);
            var ItensString = jObject.Itens.ToString();
            List<CfopNaoRelacionado> ItensArray = JsonConvert.DeserializeObject<List<CfopNaoRelacionado>>(ItensString);
            // Despite the name, this holds outgoing CFOP values, not invoice ids. The query below
            // uses it as a Contains filter against CFOP_SAIDA_RECEBIMENTO.
            var IdNotas = ItensArray.Select(f => f.CfopSaidaRecebimento).ToList();
            BeltaroAdministrativo _administrativo = new BeltaroAdministrativo();
            List<NotasRetorno> ret = new List<NotasRetorno>();

            // The join yields one row per matching item. An invoice with several qualifying items
            // therefore appears several times in the list passed to ValidaNotaFiscalEntrada. The
            // five boolean flags are positional, so their order must match the use case signature.
            ret = notaFiscalEntradaUseCase.ValidaNotaFiscalEntrada(_administrativo, (from nota in _administrativo.LNF_NOTA_FISCAL_ENTRADA
                                                                                     join item in _administrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA on nota.ID_NOTA_FISCAL_ENTRADA equals item.ID_NOTA_FISCAL_ENTRADA
                                                                                     where (item.ID_ITEM_FISCAL != null || item.EX_ID_ITEM_FISCAL != null) && (item.ID_OPERACAO_FINALIDADE == null || item.ID_CFOP_ENTRADA == null) && IdNotas.Contains(item.CFOP_SAIDA_RECEBIMENTO)
                                                                                     select nota).ToList(),false, false, false,true,false);

            return ret;
        }

        [Route("AtualizarNumeroSerie")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public string AtualizarNumeroSerie(List<DadosItemEntrada> lstParametros)
        {
            // Each request builds its own BeltaroAdministrativo, which is shared by EntradaDeNota.
            BeltaroAdministrativo _administrativo = new BeltaroAdministrativo();
            EntradaDeNota _entradaNota = new EntradaDeNota(_administrativo); ;
            // The whole list goes to EntradaDeNota, and the endpoint returns an empty string
            // unless that call throws.
            _entradaNota.AtualizarItemEntradaNumeroSerie(lstParametros);
            return "";
        }

        [Route("RetornaNotaParaDigitacao")]
        [HttpGet]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public void RetornaNotaParaDigitacao(long idNotaEntrada)
        {
            // Web API binds the simple idNotaEntrada parameter from the query string on this GET
            // request.
            BeltaroAdministrativo _administrativo = new BeltaroAdministrativo();
            EntradaDeNota _entradaNota = new EntradaDeNota(_administrativo); ;
            _entradaNota.RetornarNFParaDigitacao(idNotaEntrada);
        }
    }
}
