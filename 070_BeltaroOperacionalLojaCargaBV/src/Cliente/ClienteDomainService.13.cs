/*
 * Builds paged, filtered read queries and matching row counts over four tables, projecting rows
 * into CrmProfissao, CrmEscolaridade, GeoPais and LjvLoteBancoLoja. Each paged method and its
 * counting twin run the same pipeline: deserialize a list of EntitySearch criteria, adjust it by
 * this service's excluded filters, remap field names through ReplaceFieldToFilterDataKey, then
 * turn it into an Entity SQL predicate string plus ObjectParameter values. Paged methods may add a
 * second predicate from jEntitySearch, order by primary key and apply Skip/Take, while counting
 * methods use only the first predicate. No query reaches the database until the returned
 * IQueryable is enumerated or Count is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {    
        /// <summary>
        /// IgnoreAttribute keeps RIA Services from publishing this method as a domain operation, so
        /// it is reachable only by calling it directly on the service.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmProfissao> GetPagedCrmProfissao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string yields an empty criteria list instead of a deserialization
            // attempt, which later leads to the match-all predicate.
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are applied before field names are remapped, so the remapping only
            // sees criteria that survive this step.
            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(CrmProfissao));
            // filter is filled through ref and parameters in place; the same parameters list then
            // goes to the JSON step, so both predicate parts share one parameter set.
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            IQueryable<CrmProfissao> crmProfissaoList;

            // The JSON expression is optional; when it is empty, filter stays as produced from the
            // criteria list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string innerFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Joins with " And " only when both parts are present: criteria giving A and JSON
                // giving B produce "A And B"; no criteria and JSON giving B produce just B.
                if (!innerFilter.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + innerFilter;
            }
            // "true" stands in for an empty predicate so Where still receives a valid expression
            // and selects every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
			// OrderBy on the key precedes Skip because LINQ to Entities rejects Skip on an
			// unordered query, and a fixed order keeps pages from overlapping; with skip 20 and
			// take 10 the caller gets the 21st to 30th rows by ID_CRM_PROFISSAO. The Select is
			// translated to SQL, so only the three mapped columns are read.
			var query = DbContext.CRM_PROFISSAO.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_CRM_PROFISSAO).Select(entity0 => new CrmProfissao()
			{
				DescProfissao = entity0.DESC_PROFISSAO,
				IdCrmProfissao = entity0.ID_CRM_PROFISSAO,
				IdBeltaro = entity0.ID_BELTARO
			}
			).Skip(skip).Take(take);
			// The query is returned unexecuted; it runs when enumerated, so DbContext must still
			// be alive at that point.
			crmProfissaoList=query;
            return crmProfissaoList;
        }

        /// <summary>
        /// Gives the total for the same criteria as GetPagedCrmProfissao so callers can work out
        /// page counts; it takes no jEntitySearch, so a JSON filter used when paging is not
        /// reflected in this number.
        /// </summary>
        [IgnoreAttribute()]
        public int GetCrmProfissaoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(CrmProfissao));
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";
            // Projecting each row to the constant 1 before Count lets the database count without
            // reading columns; no ordering is needed since only the total matters.
            return DbContext.CRM_PROFISSAO.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Same pipeline as GetPagedCrmProfissao, over CRM_ESCOLARIDADE and ordered by
        /// ID_CRM_ESCOLARIDADE.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmEscolaridade> GetPagedCrmEscolaridade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            // The type passed here decides how field names are remapped, so it has to match the
            // entity queried below.
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(CrmEscolaridade));
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            IQueryable<CrmEscolaridade> crmEscolaridadeList;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string innerFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!innerFilter.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + innerFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
			// DescEscolaridade, IdCrmEscolaridade and IdBeltaro are the only fields filled in each
			// returned object.
			var query = DbContext.CRM_ESCOLARIDADE.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_CRM_ESCOLARIDADE).Select(entity0 => new CrmEscolaridade()
			{
				DescEscolaridade = entity0.DESC_ESCOLARIDADE,
				IdCrmEscolaridade = entity0.ID_CRM_ESCOLARIDADE,
				IdBeltaro = entity0.ID_BELTARO
			}
			).Skip(skip).Take(take);
			crmEscolaridadeList=query;
            return crmEscolaridadeList;
        }

        /// <summary>
        /// Counts CRM_ESCOLARIDADE rows matching the serialized criteria alone, as the total for
        /// GetPagedCrmEscolaridade.
        /// </summary>
        [IgnoreAttribute()]
        public int GetCrmEscolaridadeCounting(string serializedEntitySearch)
        {
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(CrmEscolaridade));
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";
            return DbContext.CRM_ESCOLARIDADE.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Pages GEO_PAIS rows; unlike the two CRM methods the projection carries no IdBeltaro,
        /// only DescPais and IdPais.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<GeoPais> GetPagedGeoPais(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(GeoPais));
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            IQueryable<GeoPais> geoPaisList;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string innerFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!innerFilter.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + innerFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
			// Ordered by ID_PAIS before paging; take 0 yields an empty page, and a skip beyond the
			// last row returns an empty result rather than failing.
			var query = DbContext.GEO_PAIS.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_PAIS).Select(entity0 => new GeoPais()
			{
				DescPais = entity0.DESC_PAIS,
				IdPais = entity0.ID_PAIS
			}
			).Skip(skip).Take(take);
			geoPaisList=query;
            return geoPaisList;
        }

        /// <summary>
        /// With the match-all fallback, an empty criteria string counts every GEO_PAIS row.
        /// </summary>
        [IgnoreAttribute()]
        public int GetGeoPaisCounting(string serializedEntitySearch)
        {
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(GeoPais));
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";
            return DbContext.GEO_PAIS.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Pages LJV_LOTE_BANCO_LOJA rows with the widest projection in this group: eleven fields,
        /// including three GUID and three integer filter-key columns.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(LjvLoteBancoLoja));
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            IQueryable<LjvLoteBancoLoja> ljvLoteBancoLojaList;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string innerFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!innerFilter.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + innerFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
			// The sort key ID_LOTE_BANCO_LOJA is also copied into IdLoteBancoLoja, so callers can
			// see from the results where each page starts and ends.
			var query = DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja()
			{
				DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
				FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
				FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
				FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
				FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
				FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
				FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
				IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
				LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
				NumeroLote = entity0.NUMERO_LOTE,
				Tabela = entity0.TABELA
			}
			).Skip(skip).Take(take);
			ljvLoteBancoLojaList=query;
            return ljvLoteBancoLojaList;
        }

        /// <summary>
        /// Counting counterpart of GetPagedLjvLoteBancoLoja, built from the same criteria steps and
        /// the typeof(LjvLoteBancoLoja) mapping.
        /// </summary>
        [IgnoreAttribute()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> serializedEntitySearchInternal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            serializedEntitySearchInternal.AdjustExcludedFilters(this.GetExcludedFilters());
            List<EntitySearch> serializedEntitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchInternal, typeof(LjvLoteBancoLoja));
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchReplaced, ref filter, parameters);

            if (filter.IsNullOrEmpty())
                filter = "true";
            // An empty filtered set gives 0 here.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }
    }
}
