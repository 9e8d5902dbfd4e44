/*
 * Handles a POST that receives an entry invoice as JSON, reconciles its items' supplier
 * references, and then revalidates stored entry invoices. Items that carry both a fiscal item and
 * a source SKU are tied to operational supplier records: the SKU's supplier reference may be
 * overwritten, and a missing link is inserted. Items with a fiscal item but no SKU push their
 * fiscal code onto matching stored entry items. Stored invoices from those suppliers that are in
 * error status and mention any of the references are then passed, with the same administrative
 * context, to the invoice validation use case, and the returned message reports failed links and
 * unknown supplier CNPJs.
 */
using System.Linq;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.DomainApp;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.PR.DomainApp;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json;
using System.Web.Http;
using System;
using System.Collections.Generic;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
        [Route("ValidaReferencias")]
        [HttpPost]
        [BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public RetornoValidacaoNF ValidaReferencias()
        {
            // The body is read synchronously through Result and parsed as dynamic. Only its Itens
            // member is used, and it is turned back into a string so it can be deserialized into
            // the typed item list.
            dynamic notaFiscalEntrada = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result);

            var itemJson = notaFiscalEntrada.Itens.ToString();
            List<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal> itemEntradaComSKU = JsonConvert.DeserializeObject<List<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal>>(itemJson);
            List<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal> itensLista = new List<Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscal>();
            var cnpjs = new List<string>();
            var codigos = new List<string>();
            var refForncedorlistaSkuSemFornecedor = "";
            // The origin and status codes are held as strings in the domain constants and are
            // parsed here. They are the filters applied to stored invoices in the final query.
            var statusImportadoViaPedidoNF = short.Parse(Domains.LX_ORIGEM_NF.ImportadoViaPedidoNF.Value);
            var statusImportadoXML = short.Parse(Domains.LX_ORIGEM_NF.ImportadoXML.Value);
            var statusErroRecebimento = byte.Parse(Domains.LX_STATUS_RECEBIMENTO.ErroRecebimento.Value);

            var administrativo = new BeltaroAdministrativo();
            var operacional = new BeltaroOperacional();
            // A timeout of 0 lets the commands on both contexts run without a time limit.
            administrativo.Database.CommandTimeout = 0;
            operacional.Database.CommandTimeout = 0;

            var idFil = UserServiceHelper.GetCurrentIdBeltaro().Value;

            #region Validacão de SKU já cadastrado 
            // Only items with both a fiscal item and a source SKU enter this region, and their
            // CNPJs are deduplicated by grouping.
            if (itemEntradaComSKU.Any())
                itensLista = itemEntradaComSKU.Where(f => f.IdItemFiscal != null && f.ExIdSkuOrigem != null).ToList();

            if (itensLista.Any())
                cnpjs = itensLista.GroupBy(f => f.CnpjCpfFornecedor).Select(f => f.Key).ToList();

            var fornecedores = operacional.TBC_PFJ.Where(f => cnpjs.Contains(f.CNPJ_CPF)).Select(f => new { CNPJ = f.CNPJ_CPF, f.ID_PFJ }).ToList();
            // Except is deferred, so this is only computed when it is counted near the end. It
            // still uses the list object held here, so reassigning cnpjs later does not change it,
            // and it holds only the CNPJs of SKU items that are absent from TBC_PFJ.
            var cnpjsSemFornecedor = cnpjs.Except(fornecedores.Select(f => f.CNPJ).ToList());
            foreach (var item in itensLista)
            {
                var sku = PRD_SKU_PRODUTO.ValidaSku(item.ExIdSkuOrigem.Value);
                if (fornecedores.Any())
                {
                    // Items whose CNPJ has no supplier record are skipped here and show up only
                    // through cnpjsSemFornecedor.
                    var fornecedor = fornecedores.FirstOrDefault(f => f.CNPJ == item.CnpjCpfFornecedor);
                    if (fornecedor != null)
                    {
                        var habilita = false;
                        // Any failure while reading the parameter is treated as disabled.
                        try
                        {
                            habilita = BeltaroParameters.GetParameter<bool>("ATUALIZA_REF_FORNECEDOR_NOTA_ENTRADA", null, 2);
                        }
                        catch (Exception) { habilita = false; }
                        if (habilita)
                        {
                            // When the parameter is enabled, the existing link between this
                            // supplier and SKU takes the invoice's reference and is saved at once,
                            // before the lookup below, so that lookup can find it.
                            var prdRefFornecedor = operacional.PRD_SKU_FORNECEDOR.Where(r => r.ID_FORNECEDOR == fornecedor.ID_PFJ && r.ID_SKU == (int?)item.ExIdSkuOrigem).FirstOrDefault();
                            if (prdRefFornecedor != null)
                            {
                                prdRefFornecedor.REF_FORNECEDOR = item.RefFornecedor;
                                operacional.Entry(prdRefFornecedor).State = System.Data.Entity.EntityState.Modified;
                                operacional.SaveChanges();
                            }
                        }
                        // Looks for this supplier's links whose trimmed reference equals the
                        // item's trimmed reference, on any SKU.
                        var listaRefForncFornecedor = operacional.PRD_SKU_FORNECEDOR.Where(r => r.REF_FORNECEDOR != null && r.REF_FORNECEDOR.Trim() == item.RefFornecedor.Trim() && r.ID_FORNECEDOR == fornecedor.ID_PFJ).ToList();
                        if (listaRefForncFornecedor != null)
                        {
                            // When no link has this reference, one is inserted for the validated
                            // SKU. If the insert returns false, the reference is added to the
                            // failure list, which grows as "A1" and then "A1 / B2".
                            if (listaRefForncFornecedor.Count == 0)//nao pertence ao mesmo fornecedor
                            {
                                var gravou = InsertPrdSkuFornecedor(operacional, item.RefFornecedor, sku, fornecedor.ID_PFJ);
                                if (!gravou)
                                    refForncedorlistaSkuSemFornecedor = $"{(refForncedorlistaSkuSemFornecedor.IsNullOrEmpty() ? "" : refForncedorlistaSkuSemFornecedor + " / ")}{item.RefFornecedor}";
                            }
                            else if (listaRefForncFornecedor.Count(r => r.ID_SKU == item.ExIdSkuOrigem) == 0)
                                refForncedorlistaSkuSemFornecedor = $"{(refForncedorlistaSkuSemFornecedor.IsNullOrEmpty() ? "" : refForncedorlistaSkuSemFornecedor + " / ")}{item.RefFornecedor}";
                        }
                    }
                }
            }
            #endregion

            #region Validacao por  referencia do fornecedor sem SKU
            if (itemEntradaComSKU.Any())
            {
                var itensEntradaSemSKU = itemEntradaComSKU.Where(f => f.IdItemFiscal != null && f.ExIdSkuOrigem == null);
                foreach (var item in itensEntradaSemSKU)
                {
                    // A stored item's effective reference is REF_FORNECEDOR, or COD_ITEM_FISCAL
                    // when that is null or empty, so REF_FORNECEDOR "" with COD_ITEM_FISCAL "X9"
                    // matches RefFornecedor "X9". Only items of invoices from the same emitter
                    // CNPJ are matched.
                    var itensSemSKU = administrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(f => (f.REF_FORNECEDOR == null || f.REF_FORNECEDOR == "" ?
                                                                                           f.COD_ITEM_FISCAL :
                                                                                           f.REF_FORNECEDOR) == item.RefFornecedor && f.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR == item.CnpjCpfFornecedor).ToList();
                    if (itensSemSKU.Any())
                        foreach (var item2 in itensSemSKU)
                        {
                            // These assignments are only tracked by the administrativo context,
                            // because no SaveChanges is called on it in this method.
                            item2.COD_ITEM_FISCAL = item.CodItemFiscal;
                            item2.ID_ITEM_FISCAL = item.IdItemFiscal; 
                        }
                }

                // The codes and CNPJs now cover every item with a fiscal item, with or without a
                // SKU. If the request had no items, both lists stay empty and the query below
                // selects no invoices.
                codigos = itemEntradaComSKU.Where(f => f.IdItemFiscal != null).Select(f => f.RefFornecedor).ToList();
                cnpjs = itemEntradaComSKU.Where(f => f.IdItemFiscal != null).GroupBy(f => f.CnpjCpfFornecedor).Select(f => f.Key).ToList();
            }
            #endregion

            var notasValidarChavesEntrada = new List<LNF_NOTA_FISCAL_ENTRADA>();
            // The Include calls load the items, parties, carrier and operation purpose together
            // with each invoice for the validation step.
            var notasEntrada = administrativo.LNF_NOTA_FISCAL_ENTRADA
                                             .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                                             .Include("EMISSOR")
                                             .Include("DESTINATARIO")
                                             .Include("TRANSPORTADORA")
                                             .Include("LCF_OPERACAO_FINALIDADE");
            // This uses the same effective reference as above, but trims REF_FORNECEDOR. An
            // invoice qualifies when at least one item matches, its origin is the order or XML
            // import, its status is the error status or 7, and its emitter is among the CNPJs.
            notasValidarChavesEntrada = notasEntrada.Where(w => w.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count(g => codigos.Contains(g.REF_FORNECEDOR == null || g.REF_FORNECEDOR == "" ? g.COD_ITEM_FISCAL : g.REF_FORNECEDOR.Trim())) > 0
                                                            && (w.LX_ORIGEM_NF == (int)statusImportadoViaPedidoNF || w.LX_ORIGEM_NF == (int)statusImportadoXML)
                                                            && (w.LX_STATUS_RECEBIMENTO == (byte)statusErroRecebimento || w.LX_STATUS_RECEBIMENTO == 7)
                                                            && cnpjs.Contains(w.CNPJ_EMISSOR))
                                                            .ToList();

            var retorno = new Beltaro.Adm.NF.BV.DomainApp.RetornoValidacaoNF();

            // The reference failure text is set first, and the missing supplier text is appended
            // after it with a leading space.
            if (!refForncedorlistaSkuSemFornecedor.IsNullOrEmpty())
            {
                retorno.Mensagem = $"Não foi possível vincular a referência do fornecedor para os SKU's selecionados para os itens a seguir: {refForncedorlistaSkuSemFornecedor}. Verifique se os SKU's informados possuem referências já cadastradas para o mesmo fornecedor.";
            }

            #region Valida fornecedor não existe operacional
            if (cnpjsSemFornecedor.Count() > 0)
            {
                string listaCNPJ = "";

                foreach (string cnpj in cnpjsSemFornecedor)
                {
                    // CNPJs are trimmed and joined with " / ", for example "111 / 222".
                    listaCNPJ = listaCNPJ + (listaCNPJ.IsNullOrEmpty() ? "" : " / ") + cnpj.Trim() + "";
                }

                retorno.Mensagem = retorno.Mensagem + $" Não foi possível vincular a referência do fornecedor para os CNPJ's a seguir pois esses fornecedores não existem no operacional: {listaCNPJ}.";
            }
            #endregion

            // The validation receives the same administrativo context that holds the fiscal item
            // assignments made above.
            retorno.NotasRetorno = notaFiscalEntradaUseCase.ValidaNotaFiscalEntrada(administrativo, notasValidarChavesEntrada, false,false, true, false, false);

            return retorno;
        }
    }
}
