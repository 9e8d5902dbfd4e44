/*
 * Builds query requests for several lookup entities and runs one of them against the database.
 * Example-based lookups turn a filled-in entity into a list of EntitySearch criteria. Key-based
 * lookups build a single equality criterion by hand. Both kinds serialize that list to a string
 * and pass it to the matching ByEntitySearch method, so the string form is the shared input
 * format. For CrmSegmentoCliente, the ByEntitySearch method deserializes the string, adds the
 * excluded filters, turns the criteria into an Entity SQL predicate with parameters, and projects
 * the matching rows into CrmSegmentoCliente objects.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    using Beltaro.Administrativo.BM;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;

    public partial class ClienteDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #pragma warning disable 1591
        /// <summary>
        /// Query by example for GeoPais. The filled-in entity becomes search criteria, which go to
        /// GetGeoPaisByEntitySearch, the variant without the NoAssociations suffix.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<GeoPais> GetGeoPaisByExample(GeoPais entity)
        {
            // The criteria list is built from the example entity and passed on unchecked, so what
            // a null or empty entity produces is decided inside ReadQueryFromEntityObject.
            var q = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized because the ByEntitySearch methods take a string and
            // deserialize it again before building the query.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(q);
            return GetGeoPaisByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Identical to GetGeoPaisByExample except that the serialized criteria go to
        /// GetGeoPaisByEntitySearchNoAssociations.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<GeoPais> GetGeoPaisByExampleNoAssociations(GeoPais entity)
        {
            var q = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(q);
            return GetGeoPaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query by example for LjvLoteBancoLoja, built the same way as the GeoPais version: entity
        /// values become criteria, the criteria become a string, and the string goes to the
        /// ByEntitySearch method.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var q = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(q);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Differs from the previous method only in calling
        /// GetLjvLoteBancoLojaByEntitySearchNoAssociations.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var q = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(q);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Looks up one CrmSegmentoCliente by its key through the generic search path instead of a
        /// direct key query. The key therefore passes through the same deserialization, excluded
        /// filters and predicate building as any other criterion.
        /// </summary>
        [IgnoreAttribute()]
        public CrmSegmentoCliente GetCrmSegmentoClienteByKey(int idCrmSegmentoCliente)
        {
            // The criterion is a flat sequence of three expressions (member name, operator,
            // constant) that together read as IdCrmSegmentoCliente == idCrmSegmentoCliente. For
            // key 7 it reads IdCrmSegmentoCliente == 7.
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("CrmSegmentoCliente");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdCrmSegmentoCliente"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idCrmSegmentoCliente));
            ess.Add(es);
            // The hand-built list is serialized because the search method accepts only the string
            // form.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            // The NoAssociations variant is used. FirstOrDefault returns null when no row has the
            // key and the first row if the query yields several.
            return GetCrmSegmentoClienteByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup as GetCrmSegmentoClienteByKey, using entity name CrmClassificacaoCliente
        /// and member IdCrmClassificacaoCliente; the result is null when nothing matches.
        /// </summary>
        [IgnoreAttribute()]
        public CrmClassificacaoCliente GetCrmClassificacaoClienteByKey(int idCrmClassificacaoCliente)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("CrmClassificacaoCliente");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdCrmClassificacaoCliente"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idCrmClassificacaoCliente));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetCrmClassificacaoClienteByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup pattern for CrmFaixaRenda, comparing IdCrmFaixaRenda with the given int.
        /// </summary>
        [IgnoreAttribute()]
        public CrmFaixaRenda GetCrmFaixaRendaByKey(int idCrmFaixaRenda)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("CrmFaixaRenda");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdCrmFaixaRenda"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idCrmFaixaRenda));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetCrmFaixaRendaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup pattern for CrmTipoCliente, comparing IdCrmTipoCliente with the given
        /// int.
        /// </summary>
        [IgnoreAttribute()]
        public CrmTipoCliente GetCrmTipoClienteByKey(int idCrmTipoCliente)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("CrmTipoCliente");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdCrmTipoCliente"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idCrmTipoCliente));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetCrmTipoClienteByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup pattern for CrmSubtipoCliente, comparing IdCrmSubtipoCliente with the
        /// given int.
        /// </summary>
        [IgnoreAttribute()]
        public CrmSubtipoCliente GetCrmSubtipoClienteByKey(int idCrmSubtipoCliente)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("CrmSubtipoCliente");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdCrmSubtipoCliente"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idCrmSubtipoCliente));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetCrmSubtipoClienteByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup pattern for CrmProfissao, comparing IdCrmProfissao with the given int.
        /// </summary>
        [IgnoreAttribute()]
        public CrmProfissao GetCrmProfissaoByKey(int idCrmProfissao)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("CrmProfissao");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdCrmProfissao"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idCrmProfissao));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetCrmProfissaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same key lookup pattern for CrmEscolaridade, comparing IdCrmEscolaridade with the given
        /// int.
        /// </summary>
        [IgnoreAttribute()]
        public CrmEscolaridade GetCrmEscolaridadeByKey(int idCrmEscolaridade)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("CrmEscolaridade");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdCrmEscolaridade"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idCrmEscolaridade));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetCrmEscolaridadeByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup for GeoPais. Unlike the int-keyed lookups above, the key is a short and the
        /// member name is IdPais rather than an Id-prefixed entity name.
        /// </summary>
        [IgnoreAttribute()]
        public GeoPais GetGeoPaisByKey(short idPais)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("GeoPais");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdPais"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            // The constant expression receives the short value as passed, so its type travels with
            // the serialized criterion.
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idPais));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetGeoPaisByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup for LjvLoteBancoLoja with a long key compared against IdLoteBancoLoja; it
        /// goes through the NoAssociations search like the other key lookups.
        /// </summary>
        [IgnoreAttribute()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            var ess = new List<EntitySearch>();
            var es = new EntitySearch("LjvLoteBancoLoja");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.MemberName, "IdLoteBancoLoja"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idLoteBancoLoja));
            ess.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ess);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary >
        /// Consulta as entidades CrmSegmentoCliente através de uma pesquisa de estrutura dinâmica
        /// </summary >
        [IgnoreAttribute()]
        public IQueryable<CrmSegmentoCliente> GetCrmSegmentoClienteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty criteria list. In that case the result is
            // limited only by the excluded filters and by jEntitySearch.
            var entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            var objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Anexa o filtro nos parâmetros de pesquisa das entidades.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The criteria are rewritten against typeof(CrmSegmentoCliente) with stored filter
            // group names before they are turned into query text.
            var entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CrmSegmentoCliente), useStoredFilterGroupName: true);
            // Fills entitySql and objectParameters by reference. The text uses "it" as the name
            // for the current row, and an empty string is passed for collection redirection to the
            // root entity.
            entitySearches.GetEntityQueryExpression(ref entitySql, objectParameters, redirectPropertyNameCollectionToRootEntity: string.Empty, parameterName: "it");
            // jEntitySearch is optional; with its default empty string this block is skipped and
            // only the structured criteria apply.
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // Parameters for this clause are added to the same objectParameters list, so both
                // parts of the predicate are bound from one parameter array.
                var jExpressionWhereClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objectParameters);
                // The extra clause is joined with " And " only when entitySql already holds text.
                // For example, "it.A = @p0" followed by the clause "it.B = @p1" becomes "it.A =
                // @p0 And it.B = @p1", while an empty entitySql takes the clause alone.
                if (!String.IsNullOrEmpty(jExpressionWhereClause)) entitySql = entitySql + (String.IsNullOrEmpty(entitySql) ? "" : " And ") + jExpressionWhereClause;
            }
            // Para queries vazias é necessário declarar entitySql como "true", se houverem parametros mas a query estiver vazia...
            if (String.IsNullOrEmpty(entitySql)) entitySql = "true";
            // Filters CRM_SEGMENTO_CLIENTE with the text predicate and its parameters, then pairs
            // each row with its TBC_BANDEIRA_REDE navigation and projects both into a new
            // CrmSegmentoCliente. IdBandeiraRede is read from the related row; the description,
            // segment id and IdBeltaro come from the segment row itself.
            return DbContext.CRM_SEGMENTO_CLIENTE.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.TBC_BANDEIRA_REDE }).Select(joined => new CrmSegmentoCliente()
            {
                DescSegmentoCliente = joined.entity0.DESC_SEGMENTO_CLIENTE,
                IdBandeiraRede = joined.entity0Al1.ID_BANDEIRA_REDE,
                IdCrmSegmentoCliente = joined.entity0.ID_CRM_SEGMENTO_CLIENTE,
                IdBeltaro = joined.entity0.ID_BELTARO
            });
        }
        #pragma warning restore 1591
    }
}
