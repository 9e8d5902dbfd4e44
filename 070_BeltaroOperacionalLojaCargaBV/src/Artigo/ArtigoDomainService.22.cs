/*
 * Builds a paged, filtered query over the LJV_LOTE_BANCO_LOJA rows and returns them as
 * LjvLoteBancoLoja objects. Serialized filters are deserialized, adjusted for excluded filters,
 * mapped to data keys and turned into an Entity SQL condition with parameters. An optional
 * jEntitySearch expression is translated and joined to that condition with " And ". The rows are
 * then sorted by registration time, projected, and cut to one page with Skip and Take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Transactions;
using Object = System.Object;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    /// <summary>
    /// Container for the service methods.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    { 
        #region MET100001 - BM0300
        /// <summary>
        /// Query method for the LjvLoteBancoLoja entity.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized filters.</param>
        /// <param name="skip">Number of entities to skip.</param>
        /// <param name="take">Number of entities to fetch.</param>
        /// <param name="jEntitySearch">AST for filtering.</param>
        /// <returns>The queryable entity.</returns>
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list rather than a deserialization
            // call, so the method then returns unfiltered pages.
            List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Each has/hasNo pair below depends on this array. With an empty array every hasX flag
			// is true. With ["Tabela"], hasTabela is true and hasNoTabela is false, while every
			// other property gets hasX false and hasNoX true.
			String[] validProperties = EntitySearch.GetValidProperties(entitySearchList);
			bool hasDataHoraRegistro = (validProperties.Length == 0) || validProperties.Contains("DataHoraRegistro");
			bool hasNoDataHoraRegistro = (validProperties.Length != 0) && !validProperties.Contains("DataHoraRegistro");
			bool hasFiltroChaveGuid1 = (validProperties.Length == 0) || validProperties.Contains("FiltroChaveGuid1");
			bool hasNoFiltroChaveGuid1 = (validProperties.Length != 0) && !validProperties.Contains("FiltroChaveGuid1");
			bool hasFiltroChaveGuid2 = (validProperties.Length == 0) || validProperties.Contains("FiltroChaveGuid2");
			bool hasNoFiltroChaveGuid2 = (validProperties.Length != 0) && !validProperties.Contains("FiltroChaveGuid2");
			bool hasFiltroChaveGuid3 = (validProperties.Length == 0) || validProperties.Contains("FiltroChaveGuid3");
			bool hasNoFiltroChaveGuid3 = (validProperties.Length != 0) && !validProperties.Contains("FiltroChaveGuid3");
			bool hasFiltroChaveInt1 = (validProperties.Length == 0) || validProperties.Contains("FiltroChaveInt1");
			bool hasNoFiltroChaveInt1 = (validProperties.Length != 0) && !validProperties.Contains("FiltroChaveInt1");
			bool hasFiltroChaveInt2 = (validProperties.Length == 0) || validProperties.Contains("FiltroChaveInt2");
			bool hasNoFiltroChaveInt2 = (validProperties.Length != 0) && !validProperties.Contains("FiltroChaveInt2");
			bool hasFiltroChaveInt3 = (validProperties.Length == 0) || validProperties.Contains("FiltroChaveInt3");
			bool hasNoFiltroChaveInt3 = (validProperties.Length != 0) && !validProperties.Contains("FiltroChaveInt3");
			bool hasIdLoteBancoLoja = (validProperties.Length == 0) || validProperties.Contains("IdLoteBancoLoja");
			bool hasNoIdLoteBancoLoja = (validProperties.Length != 0) && !validProperties.Contains("IdLoteBancoLoja");
			bool hasLxTipoOperacao = (validProperties.Length == 0) || validProperties.Contains("LxTipoOperacao");
			bool hasNoLxTipoOperacao = (validProperties.Length != 0) && !validProperties.Contains("LxTipoOperacao");
			bool hasNumeroLote = (validProperties.Length == 0) || validProperties.Contains("NumeroLote");
			bool hasNoNumeroLote = (validProperties.Length != 0) && !validProperties.Contains("NumeroLote");
			bool hasTabela = (validProperties.Length == 0) || validProperties.Contains("Tabela");
			bool hasNoTabela = (validProperties.Length != 0) && !validProperties.Contains("Tabela");
			
			// The condition text is filled through a ref argument, and the parameter list is
			// shared. Parameters from the filter list and from the jEntitySearch translation
			// therefore end up in the same array passed to Where.
			String entityQueryExpression = String.Empty;
            List<ObjectParameter> allParameters = new List<ObjectParameter>();            
            // This call is made on entitySearchList before the field-to-data-key resolution below.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> resolvedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLoja), true);
                          
            // "it" is the Entity SQL alias for the current row, so the generated condition refers
            // to columns as it.<column>.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(
                resolvedEntitySearchList
                , ref entityQueryExpression
                , allParameters
                , String.Empty
                , "it");
            IQueryable<LjvLoteBancoLoja> result;
                            
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The translation uses the model from GetEDM and receives allParameters, so any
                // parameters it creates join the same list.
                String jExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, allParameters);

                if (!String.IsNullOrEmpty(jExpression))
                    entityQueryExpression = entityQueryExpression + (String.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpression;
            }            
            // With no filters and no translated expression, "true" gives Where a valid predicate
            // that matches every row.
            if (String.IsNullOrEmpty(entityQueryExpression))
                entityQueryExpression = "true";

            // LINQ to Entities needs an ordering before Skip, so the sort on DATA_HORA_REGISTRO
            // must stay ahead of paging. Each property is read from its column when either flag of
            // its pair is set, and otherwise gets the shown default.
            result = DbContext
                .LJV_LOTE_BANCO_LOJA
                .Where(entityQueryExpression, allParameters.ToArray()).OrderBy(entity0 => entity0.DATA_HORA_REGISTRO).Select(entity0 => new LjvLoteBancoLoja { DataHoraRegistro = hasDataHoraRegistro || hasNoDataHoraRegistro ? entity0.DATA_HORA_REGISTRO : DateTime.MinValue, FiltroChaveGuid1 = hasFiltroChaveGuid1 || hasNoFiltroChaveGuid1 ? entity0.FILTRO_CHAVE_GUID1 : default(Guid?), FiltroChaveGuid2 = hasFiltroChaveGuid2 || hasNoFiltroChaveGuid2 ? entity0.FILTRO_CHAVE_GUID2 : default(Guid?), FiltroChaveGuid3 = hasFiltroChaveGuid3 || hasNoFiltroChaveGuid3 ? entity0.FILTRO_CHAVE_GUID3 : default(Guid?), FiltroChaveInt1 = hasFiltroChaveInt1 || hasNoFiltroChaveInt1 ? entity0.FILTRO_CHAVE_INT1 : default(Int64?), FiltroChaveInt2 = hasFiltroChaveInt2 || hasNoFiltroChaveInt2 ? entity0.FILTRO_CHAVE_INT2 : default(Int64?), FiltroChaveInt3 = hasFiltroChaveInt3 || hasNoFiltroChaveInt3 ? entity0.FILTRO_CHAVE_INT3 : default(Int64?), IdLoteBancoLoja = hasIdLoteBancoLoja || hasNoIdLoteBancoLoja ? entity0.ID_LOTE_BANCO_LOJA : 0, LxTipoOperacao = hasLxTipoOperacao || hasNoLxTipoOperacao ? entity0.LX_TIPO_OPERACAO : (Byte)0, NumeroLote = hasNumeroLote || hasNoNumeroLote ? entity0.NUMERO_LOTE : 0, Tabela = hasTabela || hasNoTabela ? entity0.TABELA : "" });
            // The query is still deferred here. For example, skip 20 and take 10 yield the 21st to
            // 30th rows in registration-time order once the caller enumerates the result.
            return result.Skip(skip).Take(take);
        }
        #endregion MET100001
    }
}
