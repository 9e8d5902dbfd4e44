/*
 * Maps an entry-invoice item's observation rows into contributor and fiscal observation lists, and
 * copies tax results from a calculated HeaderNF onto entry-invoice items. Items are matched to
 * calculated items by ID_NOTA_FISCAL_ITEM_ENTRADA equal to IdNfItem, and tax rows to calculated
 * taxes by IdImposto plus ID_IMPOSTO_REGRA equal to IdItemImposto. AtualizaInfoImpostos overwrites
 * figures on tax rows the item already has. GravaImpostosNota removes those rows through
 * repositorioNotaFiscal and builds new ones, also refreshing item totals. CalculaSomaDosImpostos
 * only refreshes the two per-item tax totals.
 */
using Beltaro.Administrativo.BM.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        #region Private Methods
        
        /// <summary>
        /// Quando populada mapeia os Obs Cont do Proprio Item 
        /// </summary>
        /// <param name="item">carga para preenchimento dos dados.</param>
        /// <returns>Lista de obs cont do proprio item da nota de entrada</returns>
        private IList<ObsItemCont> PopulaObsItemCont(LNF_NOTA_FISCAL_ITEM_ENTRADA item)
        {
            // Keeps rows whose type equals the Contribuinte domain value; Take(1) limits the
            // result to the first such row, so at most one observation is returned even when
            // several exist.
            List<LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT> obsFiscoCont = item.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT_LISTA.Where(x => Convert.ToInt32(x.LX_TIPO_OBS_FISCO_CONT) == Convert.ToByte(Domains.LX_TIPO_OBS_FISCO_CONT.Contribuinte.Value)).Take(1).ToList();

            List<ObsItemCont> observacoes = new List<ObsItemCont>();
            if (obsFiscoCont != null && obsFiscoCont.Count > 0)
            {
                foreach (var obs in obsFiscoCont)
                {
                    // Rows with no type, field name or text are skipped; a field made only of
                    // spaces passes this test and becomes an empty string after Trim.
                    if (obs.LX_TIPO_OBS_FISCO_CONT.HasValue && !string.IsNullOrEmpty(obs.X_CAMPO) && !string.IsNullOrEmpty(obs.X_TEXTO))
                    {
                        // Trim runs before Replace, so only inner spaces become underscores; the
                        // result is cut to 20 characters, e.g. " Codigo Produto Extra Longo "
                        // becomes "Codigo_Produto_Extra_Longo" (26) and then
                        // "Codigo_Produto_Extra". Text is cut to 60.
                        string xCampo = obs.X_CAMPO.Trim().Replace(" ", "_");
                        string xTexto = obs.X_TEXTO.Trim();

                        observacoes.Add(
                            new ObsItemCont
                            {
                                IdNotaFiscalItemObsFiscoCont = obs.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                                IndicaNotaFiscalItemSaida = obs.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                                LxTipoObsFiscoCont = obs.LX_TIPO_OBS_FISCO_CONT,
                                XCampo = xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo,
                                XTexto = xTexto.Length > 60 ? xTexto.Substring(0, 60) : xTexto,
                            }
                        );
                    }
                }
            }

            // An empty result is returned as null, not as an empty list, so callers must test for
            // null.
            return observacoes.Any() ? observacoes : null;
        }
        
        /// <summary>
        /// Quando populada mapeia os Obs Fisco do Proprio Item 
        /// </summary>
        /// <param name="item">carga para preenchimento dos dados.</param>
        /// <returns>Lista de obs fisco do proprio item da nota de entrada</returns>
        private IList<ObsItemFisco> PopulaObsItemFisco(LNF_NOTA_FISCAL_ITEM_ENTRADA item)
        {
            // Same mapping as PopulaObsItemCont, but filtered on the Fisco domain value and
            // producing ObsItemFisco, again limited to the first matching row.
            List<LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT> obsFisco = item.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT_LISTA.Where(x => Convert.ToInt32(x.LX_TIPO_OBS_FISCO_CONT) == Convert.ToByte(Domains.LX_TIPO_OBS_FISCO_CONT.Fisco.Value)).Take(1).ToList();

            List<ObsItemFisco> observacoes = new List<ObsItemFisco>();
            if (obsFisco != null && obsFisco.Count > 0)
            {
                foreach (var obs in obsFisco)
                {
                    if (obs.LX_TIPO_OBS_FISCO_CONT.HasValue && !string.IsNullOrEmpty(obs.X_CAMPO) && !string.IsNullOrEmpty(obs.X_TEXTO))
                    {
                        string xCampo = obs.X_CAMPO.Trim().Replace(" ", "_");
                        string xTexto = obs.X_TEXTO.Trim();

                        observacoes.Add(
                            new ObsItemFisco
                            {
                                IdNotaFiscalItemObsFiscoCont = obs.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                                IndicaNotaFiscalItemSaida = obs.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                                LxTipoObsFiscoCont = obs.LX_TIPO_OBS_FISCO_CONT,
                                XCampo = xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo,
                                XTexto = xTexto.Length > 60 ? xTexto.Substring(0, 60) : xTexto,
                            }
                        );
                    }
                }
            }

            // Null when nothing was mapped, as in the contributor version.
            return observacoes.Any() ? observacoes : null;
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Atualiza a Aliquota, valor da base e o valor do imposto dos impostos da Nota de Entrada no fornecedor
        /// </summary>
        /// <param name="itens">Itens da nota de entrada no fornecedor</param>
        /// <param name="headerNf">Imposto calculado</param>
        public void AtualizaInfoImpostos(ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> itens, HeaderNF headerNf)
        {
            foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA item in itens)
            {
                // Takes the tax list of the first calculated item with this id that has at least
                // one tax; null when there is none, which leaves this item's rows unchanged.
                ICollection<ItemImposto> impValidos = headerNf.ItemNF_LISTA
                    .Where(_w => _w.IdNfItem == item.ID_NOTA_FISCAL_ITEM_ENTRADA && _w.ItemImposto_LISTA != null && _w.ItemImposto_LISTA.Count() > 0)
                    .Select(s => s.ItemImposto_LISTA)
                    .ToList()
                    .FirstOrDefault();

                foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO ii in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA)
                {
                    if (impValidos != null && impValidos.Count() > 0)
                    {
                        // A stored row matches only when both the tax id and the rule id agree;
                        // rows with no match keep their previous rate, base and value.
                        ItemImposto i = impValidos.Where(w => w.IdImposto == ii.ID_IMPOSTO && w.IdItemImposto == ii.ID_IMPOSTO_REGRA).FirstOrDefault();
                        if (i != null)
                        {
                            // Missing calculated figures are written as 0, e.g. Aliquota null,
                            // BaseImposto 100, ValorImposto 18 gives 0, 100 and 18.
                            ii.ALIQUOTA_IMPOSTO = (i.Aliquota.HasValue ? i.Aliquota.Value : 0);
                            ii.VALOR_BASE_IMPOSTO = (i.BaseImposto.HasValue ? i.BaseImposto.Value : 0);
                            ii.VALOR_IMPOSTO = (i.ValorImposto.HasValue ? i.ValorImposto.Value : 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Grava impostos da nota de entrada
        /// </summary>
        /// <param name="xml">XML completo da Nota</param>
        /// <param name="itens">Itens da nota de entrada no fornecedor</param>
        /// <param name="headerNf">Imposto calculado</param>
        /// <param name="nota">Nota de Entrada</param>
        public void GravaImpostosNota(string xml, ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> itens, HeaderNF headerNf, LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // Each item is processed in turn, and an exception stops the loop with earlier items
            // already changed and their old rows already passed to Delete.
            foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA item in itens)
            {
                if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA != null &&
                    item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Count() > 0)
                {
                    // The count is fixed before deleting, and each pass hands the collection's
                    // current first element to repositorioNotaFiscal.Delete.
                    for (int i = 0, len = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Count(); i < len; i++)
                    {
                        repositorioNotaFiscal.Delete(item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.First());
                    }
                }

                List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> listaImpostos = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>();

                // An item with no calculated counterpart raises the "could not load items"
                // exception in the else branch below.
                ItemNF itemNf = headerNf.ItemNF_LISTA
                    .Where(w => w.IdNfItem == item.ID_NOTA_FISCAL_ITEM_ENTRADA)
                    .ToList()
                    .FirstOrDefault();

                if (itemNf != null)
                {
                    // CFOP, tax totals and item value are replaced with the calculated ones.
                    item.ID_CFOP_ENTRADA = itemNf.IdCfop;
                    item.VALOR_IMPOSTO_APURACAO = itemNf.ValorImpostoApuracao;
                    item.VALOR_IMPOSTO_AGREGADO = itemNf.ValorImpostoAgregado;
                    item.VALOR_ITEM = itemNf.ValorTotal;

                    // A positive surcharge is added to the item's current surcharge rather than
                    // replacing it.
                    if (itemNf.ValorAcrescimo != null && itemNf.ValorAcrescimo > 0)
                    {
                        item.VALOR_ACRESCIMO_ITEM += itemNf.ValorAcrescimo;
                    }

                    // Runs after VALOR_ITEM and the surcharge are set, so the apportionment sees
                    // the updated item values.
                    RecalcularRateioPadraoNotaEntradaItem(nota, item);

                    if (itemNf.ItemImposto_LISTA != null && itemNf.ItemImposto_LISTA.Count() > 0)
                    {
                        foreach (ItemImposto impostoCalculado in itemNf.ItemImposto_LISTA)
                        {
                            // Each calculated tax needs a tax id, since it becomes the new row's
                            // ID_IMPOSTO.
                            if (!impostoCalculado.IdImposto.HasValue)
                                throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException("Não foi possível recuperar imposto gerado.");

                            // Null rate, base and value become 0, and a null aggregated flag
                            // becomes false.
                            var _LXImposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
                            {
                                ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                                ID_IMPOSTO_REGRA = impostoCalculado.IdItemImposto,
                                ID_IMPOSTO = impostoCalculado.IdImposto.Value,
                                ALIQUOTA_IMPOSTO = (impostoCalculado.Aliquota.HasValue ? impostoCalculado.Aliquota.Value : 0),
                                VALOR_BASE_IMPOSTO = (impostoCalculado.BaseImposto.HasValue ? impostoCalculado.BaseImposto.Value : 0),
                                VALOR_IMPOSTO = (impostoCalculado.ValorImposto.HasValue ? impostoCalculado.ValorImposto.Value : 0),
                                INDICA_IMPOSTO_AGREGADO = (impostoCalculado.IndicaImpostoAgregado.GetValueOrDefault() == true ? true : false),
                                COD_SITUACAO_TRIBUTARIA = impostoCalculado.CodSituacaoTributaria,
                            };

                            listaImpostos.Add(_LXImposto);
                        }
                    }
                    else
                    {
                        // A calculated item with no taxes is treated as an error, not as an item
                        // with no tax rows.
                        throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException("Não foi possível gravar impostos, verifique as regras.");
                    }

                    // The newly built rows replace the item's tax collection; with the checks
                    // above, this list always has at least one row here.
                    if (listaImpostos.Count() > 0)
                        item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA = listaImpostos;
                }
                else
                    throw new Beltaro.Administrativo.BM.Exceptions.BusinessModelException("Não foi possível carregar itens para gravação de impostos.");
            }
        }

        /// <summary>
        /// Soma dos impostos cálculados e aderenciados na nota
        /// </summary>
        /// <param name="itens">itens da nota</param>
        /// <param name="header">itens calculados pelo service layer</param>
        public void CalculaSomaDosImpostos(ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> itens, HeaderNF header)
        {
            // Walks the calculated items rather than the invoice items, so calculated items with
            // no matching invoice item are ignored.
            foreach (ItemNF item in header.ItemNF_LISTA)
            {
                LNF_NOTA_FISCAL_ITEM_ENTRADA itemTmp = BuscaItemFiscal(itens, item.IdNfItem);
                if (itemTmp != null)
                {
                    // Both totals come from RegraNotaFiscal helpers applied to the calculated
                    // item, overwriting the stored values.
                    itemTmp.VALOR_IMPOSTO_APURACAO = RegraNotaFiscal.GetValorImpostoApuracao(item);
                    itemTmp.VALOR_IMPOSTO_AGREGADO = RegraNotaFiscal.GetValorImpostoAgregado(item);
                }
            }
        }

        /// <summary>
        /// Returns the first item whose id equals idItem, or null when none matches.
        /// </summary>
        private LNF_NOTA_FISCAL_ITEM_ENTRADA BuscaItemFiscal(ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> itens, long idItem)
        {
            return itens.Where(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA == idItem).FirstOrDefault();
        }

        #endregion Public Methods
    }
}
