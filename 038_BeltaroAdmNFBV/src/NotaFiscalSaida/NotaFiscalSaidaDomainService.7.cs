/*
 * Runs lookup queries for the outgoing fiscal note domain service. Each three-argument Get method
 * takes an optional serialized EntitySearch and an optional property/value pair, and merges them
 * into one search. It turns that search into a dynamic Where string with ObjectParameters, filters
 * one DbContext table, and projects the rows into a lookup type. The GetAll and ByEntitySearch
 * overloads pass empty strings to the three-argument method. Some lookups collapse to distinct key
 * rows when propertyName names a key column, and two hand the finished query by ref to a hook on
 * another type.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Administrativo.BM;
    using System.Data.Entity;
    using System.Xml.Serialization;
    
    
    public partial class NotaFiscalSaidaDomainService: DomainService, Beltaro.Data.IDataServiceContext
    {
        
        #region OnLookUp

        #region LookupItemNFEntrada

        /// <summary>
        /// Marked with Ignore so WCF RIA Services does not publish this method as a domain query
        /// operation.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookupItemNFEntrada> GetLookupItemNFEntrada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh one is aimed at the LNF_NOTA_FISCAL_ITEM_ENTRADA
            // entity set. Otherwise the caller's search is deserialized, and any expressions it
            // already holds are kept and extended below.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            // EntityName is overwritten even on a deserialized search, so it always names this
            // lookup type.
            entitySearch.EntityName = "LookupItemNFEntrada";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. A property name with no value leaves propertyValue null and adds no
            // filter, though the name still drives the distinct collapse further down.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" condition is inserted only between clauses, so a search with no earlier
                // expressions starts straight with the Field entry.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing "%" switches to Like. For example, "NF%" gives Like,
                // "NF" gives ==, and a boxed number such as 42 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Both are filled by GetEntityQueryExpression, the string through ref and the
            // parameter list by mutation. They stay empty when the search has no expressions.
            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var tmpEntitySearchLookupItemNFEntrada = new List<EntitySearch>();
                tmpEntitySearchLookupItemNFEntrada.Add(entitySearch);
                // The search is wrapped in a one-element list because ReplaceFieldToFilterDataKey
                // and GetEntityQueryExpression work on lists. The field references are rewritten
                // against the LookupItemNFEntrada type before the query string is built.
                tmpEntitySearchLookupItemNFEntrada = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchLookupItemNFEntrada, typeof(LookupItemNFEntrada), true);
                tmpEntitySearchLookupItemNFEntrada.GetEntityQueryExpression(ref expression, parameters);
            }

            // Falling back to "true" keeps Where from getting an empty string and makes an
            // unfiltered call return every row.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // The filter runs on table rows before the projection, and nothing executes until the
            // caller enumerates the result. IdNotaFiscalSaida is filled from the parent entry
            // note's ID_NOTA_FISCAL_ENTRADA through its navigation property.
            var queryLookupItemNFEntrada = DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA
                            .Where(expression, parameters.ToArray())
                            .Select(entity => new
                            LookupItemNFEntrada
                            {
                                IdNotaFiscalSaida = entity.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA,
                                CodItemFiscal = entity.COD_ITEM_FISCAL,
                                DescItemFiscal = entity.DESC_ITEM_FISCAL,
                                QtdeItem = entity.QTDE_ITEM
                            });

            // For a lookup by IdNotaFiscalSaida, the other columns are set to constants so
            // Distinct leaves one row per note. For example, three items of note 10 become one row
            // {10, "", "", 0}.
            if (propertyName.InList("IdNotaFiscalSaida"))
                queryLookupItemNFEntrada = queryLookupItemNFEntrada.Select(r => new LookupItemNFEntrada { IdNotaFiscalSaida = r.IdNotaFiscalSaida, CodItemFiscal = "", DescItemFiscal = "", QtdeItem = 0 }).Distinct();

            return queryLookupItemNFEntrada;
        }

        #endregion
        #region LookUpLcfImpostoCst

        /// <summary>
        /// Three empty strings mean no search and no value, so the expression falls back to "true"
        /// and every CST row is returned.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst() { return GetLookUpLcfImpostoCst(String.Empty, String.Empty, String.Empty); }

        /// <summary>
        /// The value is always empty here, so only the serialized search filters. propertyName
        /// still triggers the IdImposto distinct collapse.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpLcfImpostoCst(propertyName, String.Empty, serializedEntitySearch); }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCst(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to the LCF_IMPOSTO_CST entity set when no search is sent, and keeps the
            // caller's expressions otherwise.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_IMPOSTO_CST" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpLcfImpostoCst";

            // A null value from a missing name or value skips the extra clause.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with "%" becomes a Like pattern; any other value is compared with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var tmpEntitySearchLcfImpostoCst = new List<EntitySearch>();
                tmpEntitySearchLcfImpostoCst.Add(entitySearch);
                // Field references are mapped by the LookUpLcfImpostoCst type before the Where
                // string and its parameters are generated.
                tmpEntitySearchLcfImpostoCst = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchLcfImpostoCst, typeof(LookUpLcfImpostoCst), true);
                tmpEntitySearchLcfImpostoCst.GetEntityQueryExpression(ref expression, parameters);
            }

            // An empty result means no filter, so every row matches.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // IdImposto comes from the related LCF_IMPOSTO row through navigation, not from a
            // column of the CST table itself.
            var queryLcfImpostoCst = DbContext.LCF_IMPOSTO_CST
                            .Where(expression, parameters.ToArray())
                            .Select(entity => new LookUpLcfImpostoCst
                            {
                                CodSituacaoTributaria = entity.COD_SITUACAO_TRIBUTARIA, 
                                DescSituacaoTributaria = entity.DESC_SITUACAO_TRIBUTARIA, 
                                IdImpostoCst = entity.ID_IMPOSTO_CST, 
                                IdImposto = entity.LCF_IMPOSTO.ID_IMPOSTO
                            });

            // A lookup on IdImposto blanks the CST columns and zeroes IdImpostoCst, so Distinct
            // returns each tax id once. For example, five CSTs under tax 3 yield a single
            // {IdImposto = 3} row.
            if (propertyName.InList("IdImposto"))
                queryLcfImpostoCst = queryLcfImpostoCst.Select(r => new LookUpLcfImpostoCst { CodSituacaoTributaria = "", DescSituacaoTributaria = "", IdImpostoCst = 0, IdImposto = r.IdImposto }).Distinct();

            return queryLcfImpostoCst;
        }

        #endregion
        #region LookUpLcfImposto1

        /// <summary>
        /// Returns every tax row unless the hook below narrows the query.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto1> GetAllLookUpLcfImposto1() { return GetLookUpLcfImposto1(String.Empty, String.Empty, String.Empty); }

        /// <summary>
        /// Only the serialized search filters; propertyName reaches the hook unchanged.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1ByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpLcfImposto1(propertyName, String.Empty, serializedEntitySearch); }

        [IgnoreAttribute()]
        public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to the LCF_IMPOSTO entity set.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_IMPOSTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpLcfImposto1";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The Like-versus-== choice follows the same "%" test as the other lookups.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var tmpEntitySearchLcfImposto1 = new List<EntitySearch>();
                tmpEntitySearchLcfImposto1.Add(entitySearch);
                tmpEntitySearchLcfImposto1 = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchLcfImposto1, typeof(LookUpLcfImposto1), true);
                tmpEntitySearchLcfImposto1.GetEntityQueryExpression(ref expression, parameters);
            }

            // "true" keeps the query unfiltered when nothing was built.
            if (expression.IsNullOrEmpty())
                expression = "true";

            var queryLcfImposto1 = DbContext.LCF_IMPOSTO
                            .Where(expression, parameters.ToArray())
                            .Select(entity => new LookUpLcfImposto1
                            {
                                DescImposto = entity.DESC_IMPOSTO, 
                                IdImposto = entity.ID_IMPOSTO
                            });

            // There is no distinct collapse for this lookup. The query goes by ref to a hook on
            // LnfNotaFiscalItemSaidaImpostoPorItem together with propertyName and the completed
            // search, so the hook may replace it, and whatever it leaves is returned.
            LnfNotaFiscalItemSaidaImpostoPorItem.OnLookingUpLookUpLcfImposto1(ref queryLcfImposto1, propertyName, entitySearch);

            return queryLcfImposto1;
        }

        #endregion
        #region LookUpPrdItemFiscalSkuProduto

        /// <summary>
        /// The empty arguments give an unfiltered SKU query before the hook runs.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpPrdItemFiscalSkuProduto> GetAllLookUpPrdItemFiscalSkuProduto() { return GetLookUpPrdItemFiscalSkuProduto(String.Empty, String.Empty, String.Empty); }

        [IgnoreAttribute()]
        public IQueryable<LookUpPrdItemFiscalSkuProduto> GetLookUpPrdItemFiscalSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpPrdItemFiscalSkuProduto(propertyName, String.Empty, serializedEntitySearch); }

        [IgnoreAttribute()]
        public IQueryable<LookUpPrdItemFiscalSkuProduto> GetLookUpPrdItemFiscalSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to the PRD_ITEM_FISCAL_SKU entity set.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "PRD_ITEM_FISCAL_SKU" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpPrdItemFiscalSkuProduto";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same rule as the other lookups: Like only for a string holding "%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var tmpEntitySearchPrdItemFiscalSkuProduto = new List<EntitySearch>();
                tmpEntitySearchPrdItemFiscalSkuProduto.Add(entitySearch);
                // Field references are mapped by the LookUpPrdItemFiscalSkuProduto type.
                tmpEntitySearchPrdItemFiscalSkuProduto = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchPrdItemFiscalSkuProduto, typeof(LookUpPrdItemFiscalSkuProduto), true);
                tmpEntitySearchPrdItemFiscalSkuProduto.GetEntityQueryExpression(ref expression, parameters);
            }

            if (expression.IsNullOrEmpty())
                expression = "true";

            // IdItemFiscal is read through the PRD_ITEM_FISCAL navigation; the other three columns
            // come from the SKU row.
            var queryPrdItemFiscalSkuProduto = DbContext.PRD_ITEM_FISCAL_SKU
                            .Where(expression, parameters.ToArray())
                            .Select(entity => new LookUpPrdItemFiscalSkuProduto
                            {
                                CodSku = entity.COD_SKU, 
                                IdItemFiscal = entity.PRD_ITEM_FISCAL.ID_ITEM_FISCAL, 
                                ExIdSkuOrigem = entity.EX_ID_SKU_ORIGEM, 
                                IdItemFiscalSku = entity.ID_ITEM_FISCAL_SKU
                            });

            // A lookup on IdItemFiscal keeps only that id and uses constants elsewhere, so each
            // fiscal item appears once however many SKUs it has.
            if (propertyName.InList("IdItemFiscal"))
                queryPrdItemFiscalSkuProduto = queryPrdItemFiscalSkuProduto.Select(r => new LookUpPrdItemFiscalSkuProduto { CodSku = "", IdItemFiscal = r.IdItemFiscal, ExIdSkuOrigem = 0, IdItemFiscalSku = 0 }).Distinct();

            // The hook runs after the collapse, so for an IdItemFiscal lookup it receives the
            // already distinct query and can still replace it through ref.
            LnfNotaFiscalItemSaidaRomaneio.OnLookingUpLookUpPrdItemFiscalSkuProduto(ref queryPrdItemFiscalSkuProduto, propertyName, entitySearch);

            return queryPrdItemFiscalSkuProduto;
        }

        #endregion
        #region LookUpLnfNotaFiscalItemRateio

        /// <summary>
        /// With no arguments, every apportionment row is projected.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetAllLookUpLnfNotaFiscalItemRateio() { return GetLookUpLnfNotaFiscalItemRateio(String.Empty, String.Empty, String.Empty); }

        /// <summary>
        /// Filtering comes only from the serialized search.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateioByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpLnfNotaFiscalItemRateio(propertyName, String.Empty, serializedEntitySearch); }

        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to the LNF_NOTA_FISCAL_ITEM_RATEIO entity set.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_RATEIO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpLnfNotaFiscalItemRateio";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A "%" in a string value turns the comparison into Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var tmpEntitySearchLnfNotaFiscalItemRateio = new List<EntitySearch>();
                tmpEntitySearchLnfNotaFiscalItemRateio.Add(entitySearch);
                // Field references are mapped by the LookUpLnfNotaFiscalItemRateio type before the
                // expression is built.
                tmpEntitySearchLnfNotaFiscalItemRateio = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchLnfNotaFiscalItemRateio, typeof(LookUpLnfNotaFiscalItemRateio), true);
                tmpEntitySearchLnfNotaFiscalItemRateio.GetEntityQueryExpression(ref expression, parameters);
            }

            // Without a built expression, all rows pass.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Branch, account and result-center fields are pulled through the TBC_FILIAL,
            // FIN_CONTA and CTB_CENTRO_RESULTADO navigations. Percentage and value map from the
            // PERCENTUAL_RATEIO_ITEM and VALOR_RATEIO_ITEM columns.
            var queryLnfNotaFiscalItemRateio = DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO
                            .Where(expression, parameters.ToArray())
                            .Select(entity => new LookUpLnfNotaFiscalItemRateio
                            {
                                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                                ContaFinanceira = entity.FIN_CONTA.CONTA_FINANCEIRA,
                                DescContaFinanceira = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                                IdContaFinanceira = entity.FIN_CONTA.ID_CONTA_FINANCEIRA,
                                CodCentroResultado = entity.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO,
                                DescCentroResultado = entity.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                                IdCentroResultado = entity.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO,
                                DataCompetencia = entity.DATA_COMPETENCIA,
                                IdNotaFiscalItemRateio = entity.ID_NOTA_FISCAL_ITEM_RATEIO,
                                PercRateio = entity.PERCENTUAL_RATEIO_ITEM,
                                ValorRateio = entity.VALOR_RATEIO_ITEM
                            });

            // A lookup on any of the three branch fields keeps all three and fixes every other
            // column, with DataCompetencia set to DateTime.MinValue. Distinct then gives one row
            // per branch. For example, four apportionments across two branches return two rows.
            if (propertyName.InList("CodigoFilial", "IdFilialPfj", "NomeFilial"))
                queryLnfNotaFiscalItemRateio = queryLnfNotaFiscalItemRateio.Select(r => new LookUpLnfNotaFiscalItemRateio { CodigoFilial = r.CodigoFilial, IdFilialPfj = r.IdFilialPfj, NomeFilial = r.NomeFilial, ContaFinanceira = "", DescContaFinanceira = "", IdContaFinanceira = 0, CodCentroResultado = "", DescCentroResultado = "", IdCentroResultado = 0, DataCompetencia = DateTime.MinValue, IdNotaFiscalItemRateio = 0, PercRateio = 0, ValorRateio = 0 }).Distinct();

            // The query is returned deferred, with no hook for this lookup.
            return queryLnfNotaFiscalItemRateio;
        }

        #endregion
        #endregion
    }
}

#pragma warning restore 1591
