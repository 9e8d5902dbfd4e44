/*
 * Adds server-side lookup helpers to the romaneio domain service that turn either an example
 * entity or a single key value into a serialized EntitySearch filter and hand it to the matching
 * ByEntitySearch query. The example-based methods let EntitySearch.ReadQueryFromEntityObject
 * derive the filter from the entity's values, while the key-based ones build one field == value
 * expression by hand and keep only the first row returned. Every method carries [Ignore], so RIA
 * Services does not publish it as a client domain operation and it is reachable only from server
 * code. All but the first method route through the NoAssociations query variants.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    #region Namespaces

    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Data.SqlClient;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Transactions;
    using System.Web;
    using System.Web.Security;
    using Beltaro.Administrativo.BM;
    using Beltaro.Administrativo.BM.Contracts;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions;

    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Operacional.BM;


    #endregion

    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Query by example for the return/devolution notes; unlike every other helper in this file
        /// it calls the ByEntitySearch variant without the NoAssociations suffix.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByExample(StkRomaneioNotasRetornoDevolucao entity)
        {
            // The filter is derived from the example entity itself, so which fields end up
            // constrained is decided by ReadQueryFromEntityObject, not by this method.
            List<EntitySearch> _entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The search list is flattened to a string because the ByEntitySearch queries accept
            // only the serialized form; the same serializer must be used on both sides.
            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            // The query is returned unexecuted, so callers can compose further LINQ operators
            // before it runs.
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(serializedEntitySearches, "");
        }

        /// <summary>
        /// Same example-to-filter path as above, but for romaneio headers and through the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
        {
            List<EntitySearch> _entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            // The second argument is passed as an empty string here and in every other call in
            // this file.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearches, "");
        }

        /// <summary>
        /// Example lookup for romaneio items; the result stays an IQueryable, so nothing is read
        /// until it is enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            List<EntitySearch> _entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearches, "");
        }

        /// <summary>
        /// Example lookup for item relations, following the same serialize-and-delegate steps.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExampleNoAssociations(StkRomaneioItemRelacao entity)
        {
            List<EntitySearch> _entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearches, "");
        }

        /// <summary>
        /// Example lookup for related notes, through the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByExampleNoAssociations(StkRomaneioNotasRelacionadas entity)
        {
            List<EntitySearch> _entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearches, "");
        }

        /// <summary>
        /// Example lookup for item critiques, through the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByExampleNoAssociations(StkRomaneioItemCriticas entity)
        {
            List<EntitySearch> _entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearches, "");
        }

        /// <summary>
        /// Example lookup for return/devolution notes that differs from the first method only in
        /// using the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByExampleNoAssociations(StkRomaneioNotasRetornoDevolucao entity)
        {
            List<EntitySearch> _entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearches, "");
        }

        /// <summary>
        /// Loads one romaneio by its id. If no row matches, FirstOrDefault yields the type's
        /// default value instead of throwing.
        /// </summary>
        [Ignore]
        public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio)
        {
            List<EntitySearch> _entitySearches = new List<EntitySearch>();

            // The entity name passed to EntitySearch identifies which entity the expressions below
            // apply to.
            EntitySearch _keyEntitySearch = new EntitySearch("StkRomaneio");
            // The filter is appended as field, operator and value, in that order, giving the
            // single condition IdStkRomaneio == idStkRomaneio.
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The long key is stored in the expression as is; for id 42 the serialized filter
            // reads IdStkRomaneio == 42.
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            _entitySearches.Add(_keyEntitySearch);

            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            // Only the first row is materialized, so the query is executed here rather than
            // deferred.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearches, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Loads one romaneio item by IdStkRomaneioItem, using the same three-expression filter as
        /// GetStkRomaneioByKey.
        /// </summary>
        [Ignore]
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
        {
            List<EntitySearch> _entitySearches = new List<EntitySearch>();

            EntitySearch _keyEntitySearch = new EntitySearch("StkRomaneioItem");
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            _entitySearches.Add(_keyEntitySearch);

            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            // Returns the first matching item, or the default value when the key is absent.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearches, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// The filter field is IdRomaneioItemRelacao, so the key expected here is an item-relation
        /// id rather than a note id.
        /// </summary>
        [Ignore]
        public StkRomaneioNotasRelacionadas GetStkRomaneioNotasRelacionadasByKey(long idRomaneioItemRelacao)
        {
            List<EntitySearch> _entitySearches = new List<EntitySearch>();

            EntitySearch _keyEntitySearch = new EntitySearch("StkRomaneioNotasRelacionadas");
            // The field name is matched by name against StkRomaneioNotasRelacionadas, so it must
            // exist on that entity.
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRomaneioItemRelacao"));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRomaneioItemRelacao));
            _entitySearches.Add(_keyEntitySearch);

            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearches, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Loads one item relation by IdRomaneioItemRelacao.
        /// </summary>
        [Ignore]
        public StkRomaneioItemRelacao GetStkRomaneioItemRelacaoByKey(long idRomaneioItemRelacao)
        {
            List<EntitySearch> _entitySearches = new List<EntitySearch>();

            EntitySearch _keyEntitySearch = new EntitySearch("StkRomaneioItemRelacao");
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRomaneioItemRelacao"));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRomaneioItemRelacao));
            _entitySearches.Add(_keyEntitySearch);

            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            // If the key is absent, the default value comes back and callers must handle it.
            return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearches, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Looks up critiques by the romaneio item id, not by an id of their own.
        /// </summary>
        [Ignore]
        public StkRomaneioItemCriticas GetStkRomaneioItemCriticasByKey(long idStkRomaneioItem)
        {
            List<EntitySearch> _entitySearches = new List<EntitySearch>();

            EntitySearch _keyEntitySearch = new EntitySearch("StkRomaneioItemCriticas");
            // If several critiques share the same IdStkRomaneioItem, only the first one the query
            // yields is returned.
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));
            _entitySearches.Add(_keyEntitySearch);

            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearches, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Return/devolution notes are keyed by IdRomaneioItemRelacao, the same field used for
        /// related notes and item relations.
        /// </summary>
        [Ignore]
        public StkRomaneioNotasRetornoDevolucao GetStkRomaneioNotasRetornoDevolucaoByKey(long idRomaneioItemRelacao)
        {
            List<EntitySearch> _entitySearches = new List<EntitySearch>();

            EntitySearch _keyEntitySearch = new EntitySearch("StkRomaneioNotasRetornoDevolucao");
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdRomaneioItemRelacao"));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            _keyEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idRomaneioItemRelacao));
            _entitySearches.Add(_keyEntitySearch);

            string serializedEntitySearches = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearches);
            // Executes the NoAssociations query and returns its first row, or the default value
            // when none matches.
            return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearches, "").Select(r => r).FirstOrDefault();
        }
    }
}
