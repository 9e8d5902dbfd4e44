/*
 * Builds the lookup query for fiscal items offered to outgoing-invoice items and checks the
 * invoice's item count when an item is saved. The lookup reads an IndicaProdutivo flag from the
 * incoming search and removes it from that search. It turns the remaining search expressions into
 * a string predicate with parameters, which it runs against PRD_ITEM_FISCAL in one of two data
 * contexts chosen by the flag. The projected rows are then narrowed to the matching item type. The
 * save hook hands the parent invoice's item count to a parameter-driven rule and aborts the save
 * with the rule's message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Common;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemSaida : Entity
    {
        public static void OnLookingUpLookUpPrdItemFiscal(ref IQueryable<LookUpPrdItemFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Defaults to false, so a search without the flag returns non-productive items.
            bool indicaProdutivo = false;
            // Both type codes are converted to byte here so the final filters compare
            // LxTipoItemFiscal against captured local values.
            byte lxProdutivo = Convert.ToByte(Domains.LX_TIPO_ITEM_FISCAL.Produtivo.Value);
            byte lxNaoProdutivo = Convert.ToByte(Domains.LX_TIPO_ITEM_FISCAL.NaoProdutivo.Value);
    
            // The flag must be read before the exclusion below removes it from the search. Text
            // other than a boolean literal, such as "1", makes Convert.ToBoolean throw a
            // FormatException.
            if (!((object)entitySearch.GetExpressionValue("IndicaProdutivo", 1)).IsNullOrEmpty())
                indicaProdutivo = Convert.ToBoolean(((object)entitySearch.GetExpressionValue("IndicaProdutivo", 1)).ToString());
    
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            //retira o campo IndicaProdutivo pois o mesmo não existe em LookUpPrdItemFiscal
            BeltaroQueryCondition beltaroQueryWhere = new BeltaroQueryCondition();
            entitySearch = beltaroQueryWhere.AjustEntitySearch(entitySearch);
            entitySearch = MethodsEntitySearch.ExcludedPropertiesEntitySearch(entitySearch, new List<string>() { "IndicaProdutivo" });
    
            // If IndicaProdutivo was the only expression, nothing is left after exclusion and
            // condition stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entities = new List<EntitySearch>();
                entities.Add(entitySearch);
                // Rewrites the remaining expressions against LookUpPrdItemFiscal's filter keys,
                // then fills condition and parameters by ref.
                List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpPrdItemFiscal), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref condition, parameters);
            }
            
            // The joined query is stored back on entitySearch, while searchDefinition is
            // overwritten below from a fresh context.
            entitySearch.GenericQueryCondition = (IQueryable)beltaroQueryWhere.ReturnJoinContext((IQueryable<LookUpPrdItemFiscal>)entitySearch.GenericQueryCondition);

            // The string Where needs a predicate, so "true" stands in for "no filter" and matches
            // every row.
            if (condition.IsNullOrEmpty())
                condition = "true";
    
            if (indicaProdutivo)
            {
                // Productive items come from the configuration context. Both branches use the same
                // predicate, the same parameters and the same projection.
                var context = new Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao();
                searchDefinition = context.PRD_ITEM_FISCAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscal()
                {
                    IdItemFiscal = entity.ID_ITEM_FISCAL,
                    CodItemFiscal = entity.COD_ITEM_FISCAL,
                    DescItemFiscal = entity.DESC_ITEM_FISCAL,
                    CodClassifFiscal = entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                    DescClassifFiscal = entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                    CodOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                    DescOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                    CodClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                    DescClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                    NomeUnidade = entity.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                    CodigoBarraGtin = entity.CODIGO_BARRA_GTIN,
                    CodCest = entity.LCF_COD_ESPECIFICADOR_ST.COD_CEST,
                    DescCest = entity.LCF_COD_ESPECIFICADOR_ST.DESC_CEST,
                    IdClassifFiscal = entity.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                    IdClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                    IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                    IdOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                    IdUnidadeMedida = entity.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                    IndicaItemEstoque = entity.INDICA_ITEM_ESTOQUE,
                    IdCest = entity.LCF_COD_ESPECIFICADOR_ST.ID_CEST,
                    LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL,
                    SimboloUnidade = entity.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE
                });
            }
            else
            {
                // Non-productive searches read PRD_ITEM_FISCAL from the administrative context
                // instead.
                var contextAdm = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
                searchDefinition = contextAdm.PRD_ITEM_FISCAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscal()
                {
                    IdItemFiscal = entity.ID_ITEM_FISCAL,
                    CodItemFiscal = entity.COD_ITEM_FISCAL,
                    DescItemFiscal = entity.DESC_ITEM_FISCAL,
                    CodClassifFiscal = entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                    DescClassifFiscal = entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                    CodOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                    DescOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                    CodClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                    DescClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                    NomeUnidade = entity.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                    CodigoBarraGtin = entity.CODIGO_BARRA_GTIN,
                    CodCest = entity.LCF_COD_ESPECIFICADOR_ST.COD_CEST,
                    DescCest = entity.LCF_COD_ESPECIFICADOR_ST.DESC_CEST,
                    IdClassifFiscal = entity.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                    IdClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                    IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                    IdOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                    IdUnidadeMedida = entity.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                    IndicaItemEstoque = entity.INDICA_ITEM_ESTOQUE,
                    IdCest = entity.LCF_COD_ESPECIFICADOR_ST.ID_CEST,
                    LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL,
                    SimboloUnidade = entity.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE
                });
            }
            // Keeps only rows whose type matches the flag, so items of any other
            // LX_TIPO_ITEM_FISCAL value are never returned. For example, with the flag false, only
            // rows equal to lxNaoProdutivo remain.
            if (indicaProdutivo)
                searchDefinition = searchDefinition.Where(i => i.LxTipoItemFiscal == lxProdutivo);
            else
                searchDefinition = searchDefinition.Where(i => i.LxTipoItemFiscal == lxNaoProdutivo);
        }
        
        /// <summary>
        /// Validações onsave
        /// </summary>
        public void OnSavingChanges(NotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
            // Deletes skip the item-count check, so removing items is never blocked here.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // The count is taken from the parent invoice's full item list, not from this item
                // alone.
                if (this.LnfNotaFiscalSaida.LnfNotaFiscalItemSaidaList.Any())
                {
                    // An empty or null message means the count is within the configured limit.
                    string messageItensNf = new Rules.ItensNfValidation().ValidaQtdItensNfPorParametrizacao(this.LnfNotaFiscalSaida.LnfNotaFiscalItemSaidaList.Count());
                    if (!string.IsNullOrEmpty(messageItensNf))
                    {
                        // Throwing DomainException aborts the whole change set and returns the
                        // rule's message to the caller.
                        throw new DomainException(messageItensNf);
                    }
                }
            }
        }
    
    }
}
