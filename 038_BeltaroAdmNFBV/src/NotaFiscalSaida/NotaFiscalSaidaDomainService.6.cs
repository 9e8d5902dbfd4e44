/*
 * Builds filtered lookup queries over several reference tables for the outgoing-invoice domain
 * service. Each full lookup method shown here works the same way. It deserializes an optional
 * EntitySearch and, when both a property name and a serialized value are given, appends one
 * field/operator/value clause. It turns the search into a string where clause plus
 * ObjectParameters, queries the matching DbContext set and projects the rows into a lookup type.
 * The GetAll and ByEntitySearch variants forward to the three-argument method with empty strings.
 * Some lookups then reduce the projection to distinct rows or pass it to a hook that may replace
 * it.
 */
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Transactions;
using System.Data;
using System.Security;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{


    // Implements application logic using the BeltaroAdministrativo context.
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Lookup over TBC_INTERMEDIADOR_TRANSACAO. It combines the caller's serialized search with
        /// an optional single-property match, then lets LnfNotaFiscalSaida adjust the resulting
        /// query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetLookUpTbcIntermediadorTransacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh search is started for the table; otherwise the
            // caller's search is used as sent, including any expressions it already holds.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_INTERMEDIADOR_TRANSACAO" };
            // EntityName is set whether or not the search was deserialized, so a search sent for
            // another lookup is retargeted at this type before its fields are mapped.
            entitySearch.EntityName = "LookUpTbcIntermediadorTransacao";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. The ByEntitySearch overload passes an empty value, so there value
            // stays null and no extra clause is added.
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!value.IsNullOrEmpty()) {
                // When the search already has clauses, the new one is joined with an "&&"
                // condition; the first clause of an empty search gets no leading connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is compared with Like, so "ABC%" matches by pattern;
                // numbers and strings without % use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
			var whereExpression = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			// The where text and parameters are built only when there is at least one expression.
			// ReplaceFieldToFilterDataKey maps the search against the lookup type, and
			// GetEntityQueryExpression fills whereExpression by ref and appends parameters to
			// queryParameters, using "it" as the row alias.
			if (entitySearch.Expressions.Count > 0)
				EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcIntermediadorTransacao), true).GetEntityQueryExpression(ref whereExpression, queryParameters, "", "it", 0);
			// With no clauses, the where text stays empty and is replaced by "true", so Where
			// matches every row instead of receiving an empty predicate.
			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";
            // The projection copies the intermediary columns one to one; IdFilialPfj is not read
            // from the table and is always 0 in the result.
            var query = DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(whereExpression, queryParameters.ToArray()).Select(entity => new LookUpTbcIntermediadorTransacao()
															{
																CnpjIntermediador = entity.CNPJ_INTERMEDIADOR,
																IdCadIntermediador = entity.ID_CAD_INTERMEDIADOR,
																IdFornecedor = entity.ID_FORNECEDOR,
																IdIntermediadorTransacao = entity.ID_INTERMEDIADOR_TRANSACAO,
																NomeIntermediador = entity.NOME_INTERMEDIADOR,
																Inativo = entity.INATIVO,
																IdFilialPfj = 0
															});
            // The hook receives the query by ref along with propertyName and the final search, so
            // it can narrow or replace what is returned.
            LnfNotaFiscalSaida.OnLookingUpLookUpTbcIntermediadorTransacao(ref query, propertyName, entitySearch);
            // The query is returned unexecuted; filtering and projection run when the caller
            // enumerates it.
            return query;
        }
            
        /// <summary>
        /// Empty strings for all three arguments mean no clause is added and the where text falls
        /// back to "true", returning every row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only through the serialized search. propertyName is still forwarded, but with an
        /// empty value it adds no clause.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over GEO_UNIDADE_FEDERACAO built by the same search-to-where steps as the other
        /// lookups.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!value.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
			var whereExpression = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
				EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpGeoUnidadeFederacao), true).GetEntityQueryExpression(ref whereExpression, queryParameters, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";
            // The table's ID_UF and SIGLA_UF are exposed under the embarkation field names of the
            // lookup type.
            var query = DbContext.GEO_UNIDADE_FEDERACAO.Where(whereExpression, queryParameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao()
															{
																IdUfEmbarque = entity.ID_UF,
																SiglaUfEmbarque = entity.SIGLA_UF
															});
            // Unlike the other full lookups shown, no hook is called, so the projected query is
            // returned as built.
            return query;
        }
            
        /// <summary>
        /// Returns every LCF_OPERACAO_FINALIDADE row projected as a finalidade item, with no clause
        /// added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            return GetLookUpLcfOperacaoFinalidadeItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// propertyName still reaches the method here, so passing IdDocumentoTipo triggers the
        /// distinct reduction below even without a value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidadeItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidadeItem";
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!value.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
			var whereExpression = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
				EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfOperacaoFinalidadeItem), true).GetEntityQueryExpression(ref whereExpression, queryParameters, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";
            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(whereExpression, queryParameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidadeItem()
															{
																IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
																DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
																IdDocumentoTipo = entity.LCF_OPERACAO.ID_OPERACAO,
																Inativo = entity.INATIVO
															});
            // When the lookup is for IdDocumentoTipo, every other field is set to a constant and
            // Distinct is applied. Distinct compares all projected members, so the blanking is
            // what makes it return one row per operation: five finalidades spread over two
            // operations yield two rows.
            if (propertyName.InList(new string[] { "IdDocumentoTipo" }))
                query = query.Select(r => new LookUpLcfOperacaoFinalidadeItem()
                                         {
                                            IdOperacaoFinalidade = 0,
                                            DescOperacaoFinalidade = "",
                                            IdDocumentoTipo = r.IdDocumentoTipo,
                                            Inativo = false
                                        }).Distinct();
            // The hook belongs to LnfNotaFiscalItemSaida, not the header class, and receives the
            // query after any distinct reduction.
            LnfNotaFiscalItemSaida.OnLookingUpLookUpLcfOperacaoFinalidadeItem(ref query, propertyName, entitySearch);
            return query;
        }
            
        /// <summary>
        /// Returns every PRD_ITEM_FISCAL row projected with its classification, origin, finalidade,
        /// unit and CEST data.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
        {
            return GetLookUpPrdItemFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// As with the other ByEntitySearch variants, a classification property name here still
        /// causes the distinct reduction.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdItemFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_ITEM_FISCAL" };
            entitySearch.EntityName = "LookUpPrdItemFiscal";
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!value.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
			var whereExpression = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
				EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpPrdItemFiscal), true).GetEntityQueryExpression(ref whereExpression, queryParameters, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
				whereExpression = "true";
            // The classification, service classification, origin, finalidade, unit and CEST fields
            // are all read through navigation properties of the item entity.
            var query = DbContext.PRD_ITEM_FISCAL.Where(whereExpression, queryParameters.ToArray()).Select(entity => new LookUpPrdItemFiscal()
															{
																IdItemFiscal = entity.ID_ITEM_FISCAL,
																CodItemFiscal = entity.COD_ITEM_FISCAL,
																DescItemFiscal = entity.DESC_ITEM_FISCAL,
																CodClassifFiscal = entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
																DescClassifFiscal = entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
																CodOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
																DescOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
																DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
																NomeUnidade = entity.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
																CodigoBarraGtin = entity.CODIGO_BARRA_GTIN,
																CodClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
																DescClassifFiscalServ = entity.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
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
																IndicaProdutivo = false,
																SimboloUnidade = entity.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE
															});
            // For CodClassifFiscal, DescClassifFiscal or IdClassifFiscal, only the three
            // classification fields are kept and the rest are blanked before Distinct. Ten items
            // sharing three classifications then yield three rows.
            if (propertyName.InList(new string[] { "CodClassifFiscal", "DescClassifFiscal", "IdClassifFiscal" }))
                query = query.Select(r => new LookUpPrdItemFiscal()
                                         {
                                            IdItemFiscal = 0,
                                            CodItemFiscal = "",
                                            DescItemFiscal = "",
                                            CodClassifFiscal = r.CodClassifFiscal,
                                            DescClassifFiscal = r.DescClassifFiscal,
                                            CodOrigemMercadoria = "",
                                            DescOrigemMercadoria = "",
                                            DescFinalidade = "",
                                            NomeUnidade = "",
                                            CodigoBarraGtin = "",
                                            CodClassifFiscalServ = "",
                                            DescClassifFiscalServ = "",
                                            CodCest = "",
                                            DescCest = "",
                                            IdClassifFiscal = r.IdClassifFiscal,
                                            IdClassifFiscalServ = null,
                                            IdFinalidade = 0,
                                            IdOrigemMercadoria = 0,
                                            IdUnidadeMedida = 0,
                                            IndicaItemEstoque = false,
                                            IdCest = null,
                                            LxTipoItemFiscal = 0,
                                            IndicaProdutivo = false,
                                            SimboloUnidade = ""
                                        }).Distinct();
            // The item-level hook runs last and may replace the query by ref, including the
            // distinct form.
            LnfNotaFiscalItemSaida.OnLookingUpLookUpPrdItemFiscal(ref query, propertyName, entitySearch);
            return query;
        }
            
        /// <summary>
        /// Forwards with empty strings, so the item lookup gets no property clause and no
        /// serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookupItemNFEntrada> GetAllLookupItemNFEntrada()
        {
            return GetLookupItemNFEntrada(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the serialized search and property name with an empty value, so no
        /// single-property clause is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookupItemNFEntrada> GetLookupItemNFEntradaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookupItemNFEntrada(propertyName, string.Empty, serializedEntitySearch);
        }

    }
}
