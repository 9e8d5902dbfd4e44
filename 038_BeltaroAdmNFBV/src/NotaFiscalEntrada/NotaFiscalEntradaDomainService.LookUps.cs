/*
 * Serves the screen's look-up lists and the packing-list item queries. Each look-up builds an
 * EntitySearch with LookUpSearch, turns it into a where text and a parameter list with
 * LookUpFilter, applies both to the entity's table on DbContext and projects each row into the
 * look-up type. The result stays an IQueryable, so any filtering, paging or counting the caller
 * adds is folded in before it runs. The tax and packing-list queries reuse the entity's own query
 * or search methods.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The look-ups and item queries the screen's pieces call and no piece holds, written like the screen's own
    // look-ups (GetLookUpLcfOperacaoFinalidadeItem, piece .4): the search, an optional single-field value, the filter
    // on the look-up's data keys, and the projection of the look-up's members.
    public partial class NotaFiscalEntradaDomainService
    {
        /// <summary>
        /// Starts from the caller's serialized search, or from a new one for the given EDM entity
        /// when none is given. EntityName is always overwritten with the look-up name;
        /// EdmEntityName is set only on a new search. A single-field condition is added only when
        /// both the property name and the serialized value are non-empty.
        /// </summary>
        private static EntitySearch LookUpSearch(string edmEntityName, string lookUpName, string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = edmEntityName } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = lookUpName;
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to any existing ones with AND.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % uses Like; anything else uses ==. NomeFilial with ABC%
                // becomes Field NomeFilial, Operator Like, Value ABC%, while IdFilialPfj with 7
                // becomes an equality test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            return entitySearch;
        }

        /// <summary>
        /// Returns the where text and fills the caller's parameter list as a side effect. The
        /// search's fields are first mapped onto the look-up type's data keys.
        /// </summary>
        private static string LookUpFilter(EntitySearch entitySearch, Type lookUpType, List<ObjectParameter> parameters)
        {
            string where = string.Empty;
            if (entitySearch.Expressions.Count > 0)
            {
                var searches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, lookUpType, true);
                DbContextExtensions.GetEntityQueryExpression(searches, ref where, parameters);
            }
            // No expressions, or an empty expression, gives true, so the look-up returns every
            // row.
            return where.IsNullOrEmpty() ? "true" : where;
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = LookUpSearch("TBC_FILIAL", "LookUpTbcFilial", propertyName, serializedPropertyValue, serializedEntitySearch);
            var parameters = new List<ObjectParameter>();
            var where = LookUpFilter(entitySearch, typeof(LookUpTbcFilial), parameters);
            // The nullable cast lets a branch with no parent project a null IdMatrizContabil.
            var result = this.DbContext.TBC_FILIAL.Where(where, parameters.ToArray()).Select(entity => new LookUpTbcFilial()
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdMatrizContabil = (int?)entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ,
                NomeFilial = entity.NOME_FILIAL,
            });
            // As the split screens' branch look-up: for the parent branch only that id is kept, once.
            if (propertyName == "IdMatrizContabil")
                result = result.Select(r => new LookUpTbcFilial() { CodigoFilial = "", IdFilialPfj = 0, IdMatrizContabil = r.IdMatrizContabil, NomeFilial = "" }).Distinct();
            // Four branches whose parents are 10, 10, 10 and 20 yield two rows, IdMatrizContabil
            // 10 and 20. The other members are blanked so Distinct can collapse the duplicates.
            return result;
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = LookUpSearch("LCF_OPERACAO_FINALIDADE", "LookUpLcfOperacaoFinalidade", propertyName, serializedPropertyValue, serializedEntitySearch);
            var parameters = new List<ObjectParameter>();
            var where = LookUpFilter(entitySearch, typeof(LookUpLcfOperacaoFinalidade), parameters);
            // Descriptions and flags are read through the operation and purpose relations, so each
            // row carries both halves of the pair.
            return this.DbContext.LCF_OPERACAO_FINALIDADE.Where(where, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade()
            {
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                IndicaFinanceiro = entity.INDICA_FINANCEIRO,
                IndicaComplementar = entity.INDICA_COMPLEMENTAR,
                LxFinalidadeEmissaoNf = entity.LX_FINALIDADE_EMISSAO_NF,
                IndicaItemFiscal = entity.LCF_FINALIDADE.INDICA_ITEM_FISCAL,
                IndicaProduto = entity.LCF_FINALIDADE.INDICA_PRODUTO
            });
        }

        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntradaImposto> GetLookUpLnfNotaFiscalItemEntradaImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = LookUpSearch("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", "LookUpLnfNotaFiscalItemEntradaImposto", propertyName, serializedPropertyValue, serializedEntitySearch);
            var parameters = new List<ObjectParameter>();
            var where = LookUpFilter(entitySearch, typeof(LookUpLnfNotaFiscalItemEntradaImposto), parameters);
            // The invoice id and the fiscal item code and description come from the tax's parent
            // item.
            return this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.Where(where, parameters.ToArray()).Select(entity => new LookUpLnfNotaFiscalItemEntradaImposto()
            {
                IdNotaFiscalItemEntradaImposto = entity.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO,
                IdNotaFiscalItemEntrada = entity.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalEntrada = entity.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA,
                DescImposto = entity.LCF_IMPOSTO.DESC_IMPOSTO,
                IdImposto = entity.ID_IMPOSTO,
                CodItemFiscal = entity.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL,
                DescItemFiscal = entity.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL
            });
        }

        /// <summary>The taxes of the incoming items, as the grouped tax view reads them.</summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoNoAssociations()
        {
            // Passes its own name as the operation name, with no search.
            return QueryLnfNotaFiscalItemEntradaImposto("GetLnfNotaFiscalItemEntradaImpostoNoAssociations", null, "");
        }

        /// <summary>The packing-list rows of the items with their parents: the same rows as the search without associations.</summary>
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Returns the same rows in the same order as the search without associations; no
            // related rows are added here.
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetPagedLnfNotaFiscalItemEntradaRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by id before Skip and Take keeps pages stable: skip 20, take 10 gives the
            // 21st to 30th rows by id.
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalItemEntradaRomaneio).Skip(skip).Take(take);
        }
    }
}
