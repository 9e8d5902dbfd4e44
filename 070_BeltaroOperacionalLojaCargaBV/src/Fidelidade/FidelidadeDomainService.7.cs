/*
 * Builds filtered, projected queries over the LJV_LOTE_BANCO_LOJA set that return LjvLoteBancoLoja
 * objects. Each method deserializes a list of EntitySearch filters, adjusts it against
 * GetExcludedFilters, maps field names to filter-data keys, and turns it into an Entity SQL where
 * string with ObjectParameter values. It can also append a clause built from jEntitySearch, then
 * projects each matching row column by column. The two methods have the same body line for line.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    public partial class FidelidadeDomainService : DomainService, IDataServiceContext
    {
        #region IQueryable<LjvLoteBancoLoja>
        /// <summary>
        /// The returned IQueryable is deferred, so the database is not queried until the caller
        /// enumerates or further composes it.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list instead of calling the
            // deserializer, so a caller can send no filters at all.
            var listFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var strWhere = string.Empty;
            // Both clause builders add their values to this one list, so the final Where call
            // receives every parameter that either clause refers to.
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(listFilters, GetExcludedFilters());
            listFilters = EntitySearch.ReplaceFieldToFilterDataKey(listFilters, typeof(LjvLoteBancoLoja));
            // strWhere is passed by ref and can stay empty when the list holds no usable filters.
            DbContextExtensions.GetEntityQueryExpression(listFilters, ref strWhere, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var strWhereFromJEntitySearch = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The clause is joined with " And " only when there is already some text, so "X"
                // plus "Y" becomes "X And Y", while an empty first part plus "Y" is just "Y".
                if (!strWhereFromJEntitySearch.IsNullOrEmpty())
                    strWhere = strWhere + ((strWhere.IsNullOrEmpty()) ? "" : " And ") + strWhereFromJEntitySearch;
            }
            // An empty where string is replaced with "true", so Where always gets a valid
            // predicate, and in that case every row matches.
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            // The projection copies eleven columns into LjvLoteBancoLoja. A property added to the
            // type stays at its default unless it is mapped here.
            var response = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja{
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
            });
            return response;
        }
        #endregion

        #region IQueryable<LjvLoteBancoLoja>
        /// <summary>
        /// The body matches the method above line for line, so any change to the filtering or the
        /// projection has to be made in both methods.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var listFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var strWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(listFilters, GetExcludedFilters());
            listFilters = EntitySearch.ReplaceFieldToFilterDataKey(listFilters, typeof(LjvLoteBancoLoja));
            DbContextExtensions.GetEntityQueryExpression(listFilters, ref strWhere, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var strWhereFromJEntitySearch = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!strWhereFromJEntitySearch.IsNullOrEmpty())
                    strWhere = strWhere + ((strWhere.IsNullOrEmpty()) ? "" : " And ") + strWhereFromJEntitySearch;
            }
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            // This projection uses only scalar columns, the same as the one in the method above.
            var response = DbContext.LJV_LOTE_BANCO_LOJA.Where(strWhere, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja{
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
            });
            return response;
        }
        #endregion
    }
}
