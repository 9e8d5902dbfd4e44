/*
 * Provides query helpers on the partial FidelidadeDomainService, and every one of them ends in a
 * ByEntitySearch or ByEntitySearchNoAssociations query for its entity. The EntitySearchId variants
 * read a cached search and pass its first two entries on. The ByExample variants turn a sample
 * entity into an EntitySearch list and serialize it to the string those queries take. The ByKey
 * variants build a one-condition equality search on the key field and take the first match. The
 * OperacaoVenda search methods deserialize the filter, build an Entity SQL predicate with
 * parameters, optionally AND a second JSON expression onto it, and project the rows into DTOs.
 */
using System;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    public partial class FidelidadeDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Loads the search stored under entitySearchId in the user-service cache and runs the
        /// associated message query with it; the cached value must hold at least two entries,
        /// because indexes 0 and 1 are read without a length check.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchId(Guid entitySearchId)
        {
            // Entry 0 goes in as the serialized search and entry 1 as the second argument, so the
            // order in which the cache stores them matters.
            var entityProperties = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            var retorno = GetLjvFidelidadeProgramaMensagemByEntitySearch(entityProperties[0], entityProperties[1]);

            return retorno;
        }
        /// <summary>
        /// Same cache lookup as the method above, but it hands off to the NoAssociations message
        /// query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entityProperties = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            var retorno = GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(entityProperties[0], entityProperties[1]);

            return retorno;
        }

        /// <summary>
        /// Query-by-example for LjvFidelidadeOperacaoVenda: the entity's values become search
        /// conditions, and the associated query runs with them.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByExample(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda entity)
        {
            // ReadQueryFromEntityObject derives the list of EntitySearch conditions from the
            // sample entity's values.
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized because the downstream query takes a string, which it
            // deserializes again before use.
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvFidelidadeOperacaoVendaByEntitySearch(paramEntitySearch);

            return retorno;
        }
        /// <summary>
        /// Same example-to-search conversion as GetLjvFidelidadeOperacaoVendaByExample, but it
        /// routes to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeOperacaoVenda entity)
        {
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(paramEntitySearch);

            return retorno;
        }
        /// <summary>
        /// Query-by-example for LjvFidelidadePrograma; it follows the same convert, serialize and
        /// delegate steps as the OperacaoVenda version.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByExample(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma entity)
        {
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvFidelidadeProgramaByEntitySearch(paramEntitySearch);

            return retorno;
        }
        /// <summary>
        /// NoAssociations counterpart of GetLjvFidelidadeProgramaByExample.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadePrograma entity)
        {
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvFidelidadeProgramaByEntitySearchNoAssociations(paramEntitySearch);

            return retorno;
        }
        /// <summary>
        /// Query-by-example for LjvLoteBancoLoja, built with the same EntitySearch conversion and
        /// serialization.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja entity)
        {
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvLoteBancoLojaByEntitySearch(paramEntitySearch);

            return retorno;
        }
        /// <summary>
        /// NoAssociations counterpart of GetLjvLoteBancoLojaByExample.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvLoteBancoLoja entity)
        {
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvLoteBancoLojaByEntitySearchNoAssociations(paramEntitySearch);

            return retorno;
        }
        /// <summary>
        /// Query-by-example for LjvFidelidadeProgramaMensagem; it passes a single serialized search
        /// string to the associated query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByExample(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem entity)
        {
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvFidelidadeProgramaMensagemByEntitySearch(paramEntitySearch);

            return retorno;
        }
        /// <summary>
        /// NoAssociations counterpart of GetLjvFidelidadeProgramaMensagemByExample.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.LjvFidelidadeProgramaMensagem entity)
        {
            var jParamEntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var paramEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jParamEntitySearch);
            var retorno = GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(paramEntitySearch);

            return retorno;
        }

        /// <summary>
        /// Looks up one LjvFidelidadeOperacaoVenda by its Int32 key through the NoAssociations
        /// query, and returns null when no row matches.
        /// </summary>
        [Ignore]
        public LjvFidelidadeOperacaoVenda GetLjvFidelidadeOperacaoVendaByKey(Int32 idLjvFidelidadeOperacaoVenda)
        {
            // The search is built as a one-element list because the serializer and the query both
            // work with List<EntitySearch>.
            var jEntitySearch = new List<Beltaro.Tools.EntitySearch>();
            var entityProperties = new Beltaro.Tools.EntitySearch("LjvFidelidadeOperacaoVenda");

            // The three expressions form one condition as field name, operator and value; for an
            // id of 42 they read IdLjvFidelidadeOperacaoVenda, ==, 42.
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FieldName, "IdLjvFidelidadeOperacaoVenda"));
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operation, "=="));
            // The value is added as the typed Int32, not as text.
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idLjvFidelidadeOperacaoVenda));

            jEntitySearch.Add(entityProperties);

            // Serializing the list lets the key lookup reuse the same string-based query path as
            // the other search methods.
            var entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jEntitySearch);

            // FirstOrDefault runs the deferred query and yields the default, null, when the key
            // has no row.
            return GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(entitySearch).Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Key lookup for LjvFidelidadePrograma on the Int16 field IdFidelidadePrograma; it is
        /// built the same way as the OperacaoVenda lookup.
        /// </summary>
        [Ignore]
        public LjvFidelidadePrograma GetLjvFidelidadeProgramaByKey(Int16 idFidelidadePrograma)
        {
            var jEntitySearch = new List<Beltaro.Tools.EntitySearch>();
            var entityProperties = new Beltaro.Tools.EntitySearch("LjvFidelidadePrograma");

            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FieldName, "IdFidelidadePrograma"));
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operation, "=="));
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idFidelidadePrograma));

            jEntitySearch.Add(entityProperties);

            var entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jEntitySearch);

            return GetLjvFidelidadeProgramaByEntitySearchNoAssociations(entitySearch).Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Key lookup for LjvLoteBancoLoja on the Int64 field IdLoteBancoLoja, through the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(Int64 idLoteBancoLoja)
        {
            var jEntitySearch = new List<Beltaro.Tools.EntitySearch>();
            var entityProperties = new Beltaro.Tools.EntitySearch("LjvLoteBancoLoja");

            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FieldName, "IdLoteBancoLoja"));
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operation, "=="));
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idLoteBancoLoja));

            jEntitySearch.Add(entityProperties);

            var entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jEntitySearch);

            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch).Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Key lookup for LjvFidelidadeProgramaMensagem on the Int32 field
        /// IdFidelidadeProgramaMensagem, returning null when nothing matches.
        /// </summary>
        [Ignore]
        public LjvFidelidadeProgramaMensagem GetLjvFidelidadeProgramaMensagemByKey(Int32 idFidelidadeProgramaMensagem)
        {
            var jEntitySearch = new List<Beltaro.Tools.EntitySearch>();
            var entityProperties = new Beltaro.Tools.EntitySearch("LjvFidelidadeProgramaMensagem");

            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FieldName, "IdFidelidadeProgramaMensagem"));
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operation, "=="));
            entityProperties.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idFidelidadeProgramaMensagem));

            jEntitySearch.Add(entityProperties);

            var entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(jEntitySearch);

            return GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(entitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Builds the filtered LjvFidelidadeOperacaoVenda query from a serialized EntitySearch list
        /// and an optional JSON expression. Either one or both may be empty.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // A null or empty string becomes an empty list, so no conditions come from the first
            // argument in that case.
            var _entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            // _param accumulates the Entity SQL predicate text, and _objArray collects the
            // parameters that the predicate refers to.
            var _param = String.Empty;
            var _objArray = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The return value is discarded, so the excluded filters from GetExcludedFilters can
            // affect the query only through changes to the list that is passed in.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_entitySearch, GetExcludedFilters());
            // Maps the search's field names against the LjvFidelidadeOperacaoVenda type before the
            // predicate is built; the resolved list, not the original, is used from here on.
            var _resolveEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LjvFidelidadeOperacaoVenda), true);
            // Fills _param through ref and adds parameters to _objArray, using "it", the default
            // alias that Entity SQL Where predicates use for the current row.
            DbContextExtensions.GetEntityQueryExpression(_resolveEntitySearch, ref _param, _objArray, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same _objArray, so the parameters for both parts of the predicate
                // end up in one collection for the Where call.
                var _query = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _objArray);
                if (!_query.IsNullOrEmpty())
                    _param += (_param.IsNullOrEmpty() ? "" : " And ") + _query;
            }

            // When neither input produced a condition, the predicate "true" lets Where run and
            // return every row, because an empty predicate string would not be valid.
            if (_param.IsNullOrEmpty())
                _param = "true";

            // Returns a deferred query that projects each row's four columns into a new
            // LjvFidelidadeOperacaoVenda, and only those four fields are filled.
            return DbContext.LJV_FIDELIDADE_OPERACAO_VENDA.Where(_param, _objArray.ToArray()).Select(entity => new LjvFidelidadeOperacaoVenda()
            {
                IdFidelidadePrograma = entity.ID_FIDELIDADE_PROGRAMA,
                IdLjvFidelidadeOperacaoVenda = entity.ID_LJV_FIDELIDADE_OPERACAO_VENDA,
                IdOperacaoVenda = entity.ID_OPERACAO_VENDA,
                Inativo = entity.INATIVO,
            });
        }
        /// <summary>
        /// Runs exactly the same steps and projection as
        /// GetLjvFidelidadeOperacaoVendaByEntitySearch, and the ByKey and ByExampleNoAssociations
        /// methods call it.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // As in the method above, a null or empty serialized search means no conditions from
            // this argument.
            var _entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            var _param = String.Empty;
            var _objArray = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_entitySearch, GetExcludedFilters());
            var _resolveEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LjvFidelidadeOperacaoVenda), true);
            DbContextExtensions.GetEntityQueryExpression(_resolveEntitySearch, ref _param, _objArray, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares _objArray with the predicate built above so the Where call gets every
                // parameter.
                var _query = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _objArray);
                if (!_query.IsNullOrEmpty())
                    _param += (_param.IsNullOrEmpty() ? "" : " And ") + _query;
            }

            // Falls back to the always-true predicate so an unfiltered call returns all rows.
            if (_param.IsNullOrEmpty())
                _param = "true";

            return DbContext.LJV_FIDELIDADE_OPERACAO_VENDA.Where(_param, _objArray.ToArray()).Select(entity => new LjvFidelidadeOperacaoVenda()
            {
                IdFidelidadePrograma = entity.ID_FIDELIDADE_PROGRAMA,
                IdLjvFidelidadeOperacaoVenda = entity.ID_LJV_FIDELIDADE_OPERACAO_VENDA,
                IdOperacaoVenda = entity.ID_OPERACAO_VENDA,
                Inativo = entity.INATIVO,
            });
        }
    }
}
