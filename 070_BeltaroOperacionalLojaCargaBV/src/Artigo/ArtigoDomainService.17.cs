/*
 * Builds a deferred query over the LJV_LOTE_BANCO_LOJA set and projects each row into a new
 * LjvLoteBancoLoja. A serialized list of EntitySearch filters and an optional JSON-style
 * expression are turned into one string predicate with its ObjectParameter list, and that
 * predicate is applied with Where. The property names taken from the filters then decide which
 * columns are copied. Every other column gets a fixed default value.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    /// <summary>
    /// DomainService
    /// </summary>
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation. An empty
        /// serializedEntitySearch means no filters, so all rows are matched and all columns are
        /// filled.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list rather than a deserialization
            // call. propertiesPlus then holds the property names that
            // EntitySearch.GetValidProperties finds in that list.
            var parameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); var propertiesPlus = EntitySearch.GetValidProperties(parameters);
            // Each property gets a pair of opposite meta conditions. When propertiesPlus is empty,
            // every property counts as selected. For example, with propertiesPlus =
            // ["NumeroLote"], hasNumeroLote is true and hasTabela is false.
            var hasDataHoraRegistro = (propertiesPlus.Length == 0 || propertiesPlus.Contains("DataHoraRegistro")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataHoraRegistro = (propertiesPlus.Length == 0 || propertiesPlus.Contains("DataHoraRegistro")) ? _falseMetaCondition : _trueMetaCondition;
            var hasFiltroChaveGuid1 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveGuid1")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFiltroChaveGuid1 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveGuid1")) ? _falseMetaCondition : _trueMetaCondition;
            var hasFiltroChaveGuid2 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveGuid2")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFiltroChaveGuid2 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveGuid2")) ? _falseMetaCondition : _trueMetaCondition;
            var hasFiltroChaveGuid3 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveGuid3")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFiltroChaveGuid3 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveGuid3")) ? _falseMetaCondition : _trueMetaCondition;
            var hasFiltroChaveInt1 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveInt1")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFiltroChaveInt1 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveInt1")) ? _falseMetaCondition : _trueMetaCondition;
            var hasFiltroChaveInt2 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveInt2")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFiltroChaveInt2 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveInt2")) ? _falseMetaCondition : _trueMetaCondition;
            var hasFiltroChaveInt3 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveInt3")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoFiltroChaveInt3 = (propertiesPlus.Length == 0 || propertiesPlus.Contains("FiltroChaveInt3")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdLoteBancoLoja = (propertiesPlus.Length == 0 || propertiesPlus.Contains("IdLoteBancoLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdLoteBancoLoja = (propertiesPlus.Length == 0 || propertiesPlus.Contains("IdLoteBancoLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var hasLxTipoOperacao = (propertiesPlus.Length == 0 || propertiesPlus.Contains("LxTipoOperacao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxTipoOperacao = (propertiesPlus.Length == 0 || propertiesPlus.Contains("LxTipoOperacao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasNumeroLote = (propertiesPlus.Length == 0 || propertiesPlus.Contains("NumeroLote")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNumeroLote = (propertiesPlus.Length == 0 || propertiesPlus.Contains("NumeroLote")) ? _falseMetaCondition : _trueMetaCondition;
            var hasTabela = (propertiesPlus.Length == 0 || propertiesPlus.Contains("Tabela")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoTabela = (propertiesPlus.Length == 0 || propertiesPlus.Contains("Tabela")) ? _falseMetaCondition : _trueMetaCondition;
            // queryString and objectParameters are filled together. Each parameter named in the
            // predicate must be present in the list passed to Where.
            var queryString = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Filters named by GetExcludedFilters are adjusted before any field is mapped, so they
            // never reach the predicate.
            EntitySearch.AdjustExcludedFilters(parameters, GetExcludedFilters());
            // Field names are mapped to the filter data keys of LjvLoteBancoLoja, so the predicate
            // refers to the entity's own members.
            var entityParameters = EntitySearch.ReplaceFieldToFilterDataKey(parameters, typeof(LjvLoteBancoLoja));
            // queryString is written through ref, and objectParameters receives the matching
            // parameters.
            entityParameters.GetEntityQueryExpression(ref queryString, objectParameters);
            IQueryable<LjvLoteBancoLoja> Query;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is converted against the EDM into Entity SQL. Any parameters
                // it needs are added to the same list.
                var whereStatement = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // The extra clause is joined with " And " only when a filter predicate already
                // exists, so it never starts with a dangling operator.
                if (!whereStatement.IsNullOrEmpty())
                    queryString += (queryString.IsNullOrEmpty() ? "" : " And ") + whereStatement;
            }
                
            // Where needs a non-empty predicate. "true" matches every row when no filter or
            // expression was given.
            if (queryString.IsNullOrEmpty())
                queryString = "true";
            // Nothing runs here. The query executes only when the caller enumerates the result.
            var queryableReturn = DbContext.LJV_LOTE_BANCO_LOJA.Where(queryString, objectParameters.ToArray());
            
// A column is copied when its condition holds. Otherwise it gets a default: DateTime.MinValue for
// the date, null for the Guid and long keys, 0 for the id, the byte and NumeroLote, and "" for
// Tabela. With propertiesPlus = ["NumeroLote"], only NumeroLote carries data and IdLoteBancoLoja
// comes back as 0.
Query = queryableReturn.Select(entity0 => new LjvLoteBancoLoja()
{
DataHoraRegistro = (((hasDataHoraRegistro.Contains(true))) || (!(hasNoDataHoraRegistro.Contains(true))) ? entity0.DATA_HORA_REGISTRO : DateTime.MinValue),
FiltroChaveGuid1 = (((hasFiltroChaveGuid1.Contains(true))) || (!(hasNoFiltroChaveGuid1.Contains(true))) ? entity0.FILTRO_CHAVE_GUID1 : (System.Guid?)null),
FiltroChaveGuid2 = (((hasFiltroChaveGuid2.Contains(true))) || (!(hasNoFiltroChaveGuid2.Contains(true))) ? entity0.FILTRO_CHAVE_GUID2 : (System.Guid?)null),
FiltroChaveGuid3 = (((hasFiltroChaveGuid3.Contains(true))) || (!(hasNoFiltroChaveGuid3.Contains(true))) ? entity0.FILTRO_CHAVE_GUID3 : (System.Guid?)null),
FiltroChaveInt1 = (((hasFiltroChaveInt1.Contains(true))) || (!(hasNoFiltroChaveInt1.Contains(true))) ? entity0.FILTRO_CHAVE_INT1 : (long?)null),
FiltroChaveInt2 = (((hasFiltroChaveInt2.Contains(true))) || (!(hasNoFiltroChaveInt2.Contains(true))) ? entity0.FILTRO_CHAVE_INT2 : (long?)null),
FiltroChaveInt3 = (((hasFiltroChaveInt3.Contains(true))) || (!(hasNoFiltroChaveInt3.Contains(true))) ? entity0.FILTRO_CHAVE_INT3 : (long?)null),
IdLoteBancoLoja = (((hasIdLoteBancoLoja.Contains(true))) || (!(hasNoIdLoteBancoLoja.Contains(true))) ? entity0.ID_LOTE_BANCO_LOJA : 0L),
LxTipoOperacao = (((hasLxTipoOperacao.Contains(true))) || (!(hasNoLxTipoOperacao.Contains(true))) ? entity0.LX_TIPO_OPERACAO : (byte)0),
NumeroLote = (((hasNumeroLote.Contains(true))) || (!(hasNoNumeroLote.Contains(true))) ? entity0.NUMERO_LOTE : 0),
Tabela = (((hasTabela.Contains(true))) || (!(hasNoTabela.Contains(true))) ? entity0.TABELA : "")
});
            // The result is built with new LjvLoteBancoLoja objects and not loaded as entities, so
            // it carries no associations.
            return Query;
        }
    }
}
