/*
 * Builds filtered, projected queries over two entity sets for the SKU domain service, turning
 * client search input into an Entity SQL predicate and mapping each entity row onto a DTO. Every
 * method follows the same pipeline: it deserializes a list of EntitySearch filters, adjusts and
 * rekeys them, and lets GetEntityQueryExpression write an Entity SQL string and its parameters. It
 * then optionally ANDs on a condition converted from a JSON expression and falls back to "true"
 * when no filter is left. It applies the predicate to the DbContext set and projects each row into
 * the DTO with a hand-built expression tree. The two filter steps share one parameter list, and
 * the returned IQueryable stays unexecuted until the caller enumerates it.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps RIA Services from exposing this method as a client query
        /// operation, so it can only be called from server code that composes or wraps the returned
        /// IQueryable.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal> GetCatRegraFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch yields an empty list rather than reaching
            // StringToObject, so a call with no filters still flows through the rest of the
            // pipeline and ends with the "true" predicate.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listEntitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled by reference in GetEntityQueryExpression; an empty value
            // at the end of both filter steps is the signal that no predicate was produced.
            string entitySql = string.Empty;
            // One shared parameter list collects the ObjectParameters from both the EntitySearch
            // filters and the JSON condition, so every placeholder either part writes into
            // entitySql is passed to Where in a single array.
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Runs before the rekeying step, so the adjustment driven by GetExcludedFilters
            // applies to the list as the client sent it.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listEntitySearch, this.GetExcludedFilters());
            // From here on only the returned list is used; it is built against the CatRegraFiscal
            // DTO type, which is the type the projection below produces.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listWithFilterKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(CatRegraFiscal), true);
            // Writes the predicate text into entitySql and appends matching ObjectParameters to
            // parameters; this must run before the JSON step so that step appends to, rather than
            // replaces, the existing filter.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listWithFilterKey, ref entitySql, parameters);

            // Despite its name, this holds the projected query that the method returns; nothing
            // else is assigned to it.
            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal> queryWithAssociations;
            // The JSON expression is optional; skipping it when null or empty leaves the
            // EntitySearch predicate as the only filter.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The EDM from GetEDM is passed so the JSON expression can be resolved against the
                // model, and the same parameters list is passed so its values sit beside those
                // already added.
                string condition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                // Joins only a non-empty condition. With entitySql "A" and condition "B" the
                // result is "A And B"; with entitySql empty and condition "B" it is just "B",
                // which avoids a leading " And ".
                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(condition))
                    entitySql += (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql) ? "" : " And ") + condition;
            }

            // When neither step produced text, the literal Entity SQL predicate true is used so
            // the string-based Where still receives a valid expression and returns every row of
            // the set.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql))
                entitySql = "true";

            // Applies the text predicate and the parameter array to the LJV_REGRA_FISCAL set; the
            // result is still a query, so no database call happens here.
            var queryNoAssociations = this.DbContext.LJV_REGRA_FISCAL.Where(entitySql, parameters.ToArray());
            // Single lambda parameter of the entity type; every property read in the projection
            // below is taken from it, and it is passed again as the lambda's parameter list.
            var path_entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL), "entity0");
            // Builds entity0 => new CatRegraFiscal { HashRegraFiscal = entity0.HASH_REGRA_FISCAL,
            // IdRegraFiscal = entity0.ID_REGRA_FISCAL, Inativo = entity0.INATIVO } as an
            // expression tree, so the mapping is composed into the query instead of running on
            // materialized rows. Setters are looked up by name and exact parameter type (string,
            // int, bool) among public members, getters also among non-public ones; if a name or
            // type no longer matches, GetMethod returns null and Bind or Property throws when this
            // method runs, not at compile time.
            queryWithAssociations = queryNoAssociations.Select(System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_REGRA_FISCAL, Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal>>(System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal)), System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal).GetMethod("set_HashRegraFiscal", new System.Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL).GetMethod("get_HASH_REGRA_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal).GetMethod("set_IdRegraFiscal", new System.Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL).GetMethod("get_ID_REGRA_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal).GetMethod("set_Inativo", new System.Type[] { typeof(bool) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL).GetMethod("get_INATIVO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
), new System.Linq.Expressions.ParameterExpression[] { path_entity0 }));

            // Returned unexecuted; callers may add further operators such as ordering or paging
            // before it is enumerated against the database.
            return queryWithAssociations;
        }

        /// <summary>
        /// Hidden from RIA Services clients like the method above; its body builds the same filter
        /// and the same three-property projection, so both return equivalent queries for the same
        /// input.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal> GetCatRegraFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same null-or-empty guard: no serialized filters means an empty list and, unless a
            // JSON condition is supplied, the "true" predicate further down.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listEntitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listEntitySearch, this.GetExcludedFilters());
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listWithFilterKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(CatRegraFiscal), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listWithFilterKey, ref entitySql, parameters);

            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal> queryWithAssociations;
            // As above, only a non-empty jEntitySearch adds a condition, and the condition's
            // parameters go into the same list that GetEntityQueryExpression filled.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string condition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(condition))
                    entitySql += (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql) ? "" : " And ") + condition;
            }

            // Fallback that keeps the string predicate valid when both the serialized filters and
            // the JSON condition came out empty.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql))
                entitySql = "true";

            // Filters LJV_REGRA_FISCAL with the combined predicate; any placeholder in entitySql
            // without a matching entry in parameters would only surface when the query is
            // executed.
            var queryNoAssociations = this.DbContext.LJV_REGRA_FISCAL.Where(entitySql, parameters.ToArray());
            var path_entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL), "entity0");
            // Same reflective MemberInit projection onto CatRegraFiscal as above; a change to
            // either the entity or the DTO properties has to be mirrored in both methods because
            // each builds its own tree.
            queryWithAssociations = queryNoAssociations.Select(System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_REGRA_FISCAL, Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal>>(System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal)), System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal).GetMethod("set_HashRegraFiscal", new System.Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL).GetMethod("get_HASH_REGRA_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal).GetMethod("set_IdRegraFiscal", new System.Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL).GetMethod("get_ID_REGRA_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal).GetMethod("set_Inativo", new System.Type[] { typeof(bool) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_REGRA_FISCAL).GetMethod("get_INATIVO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
), new System.Linq.Expressions.ParameterExpression[] { path_entity0 }));

            // The query is returned without being run, so errors in the Entity SQL text appear at
            // enumeration time in the caller.
            return queryWithAssociations;
        }

        /// <summary>
        /// Hidden from RIA clients; the same pipeline as the CatRegraFiscal methods, but over the
        /// LJV_LOTE_BANCO_LOJA set and projecting into LjvLoteBancoLoja.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Empty or null serialized input becomes an empty filter list instead of being
            // deserialized.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listEntitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listEntitySearch, this.GetExcludedFilters());
            // Rekeying is done against the LjvLoteBancoLoja DTO type, matching the type produced
            // by the projection below.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listWithFilterKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjvLoteBancoLoja), true);
            // Fills entitySql and parameters from the rekeyed filters before the optional JSON
            // condition is appended.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listWithFilterKey, ref entitySql, parameters);

            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja> queryWithAssociations;
            // The JSON expression is optional here as well; when it is absent the predicate comes
            // solely from the serialized filters.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string condition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(condition))
                    entitySql += (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql) ? "" : " And ") + condition;
            }

            // With no predicate from either source, "true" makes the query return every
            // LJV_LOTE_BANCO_LOJA row.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql))
                entitySql = "true";

            // The predicate and parameters are applied to the LJV_LOTE_BANCO_LOJA set; execution
            // is still deferred.
            var queryNoAssociations = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySql, parameters.ToArray());
            // Lambda parameter shared by all eleven property reads in the projection that follows.
            var path_entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), "entity0");
            // Maps eleven entity properties onto the DTO: the registration timestamp, three
            // nullable Guid and three nullable long filter keys, the lot id, the operation type
            // byte, the lot number and the table name. Each setter is found by its exact parameter
            // type, for example set_FiltroChaveInt1 with Nullable<long>; if the DTO property
            // became a plain long, GetMethod would return null and Expression.Bind would throw.
            // The entity getter's return type must also be assignable to the DTO property type, or
            // Bind throws an ArgumentException.
            queryWithAssociations = queryNoAssociations.Select(System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja>>(System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja)), System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new System.Type[] { typeof(System.DateTime) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new System.Type[] { typeof(System.Nullable<System.Guid>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new System.Type[] { typeof(System.Nullable<System.Guid>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new System.Type[] { typeof(System.Nullable<System.Guid>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new System.Type[] { typeof(System.Nullable<long>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new System.Type[] { typeof(System.Nullable<long>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new System.Type[] { typeof(System.Nullable<long>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new System.Type[] { typeof(long) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new System.Type[] { typeof(byte) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_NumeroLote", new System.Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_Tabela", new System.Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
), new System.Linq.Expressions.ParameterExpression[] { path_entity0 }));

            // Returns the projected query for the caller to compose further or enumerate.
            return queryWithAssociations;
        }

        /// <summary>
        /// Not exposed to RIA clients; its filter steps and eleven-property projection onto
        /// LjvLoteBancoLoja match the method above, so both give the same query for the same
        /// arguments.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Null or empty serializedEntitySearch yields an empty list, keeping the later steps
            // valid with no input.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listEntitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are applied to the deserialized list before it is rekeyed for the
            // DTO type.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listEntitySearch, this.GetExcludedFilters());
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> listWithFilterKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjvLoteBancoLoja), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listWithFilterKey, ref entitySql, parameters);

            IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja> queryWithAssociations;
            // The JSON condition is only converted and joined when jEntitySearch has content.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string condition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(condition))
                    entitySql += (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql) ? "" : " And ") + condition;
            }

            // Guarantees a non-empty predicate string for the Where call, so a search without
            // filters returns all rows.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySql))
                entitySql = "true";

            // Combined predicate and the shared parameter array are applied to LJV_LOTE_BANCO_LOJA
            // without running the query.
            var queryNoAssociations = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(entitySql, parameters.ToArray());
            var path_entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), "entity0");
            // Same expression-tree projection as the previous method; a renamed or retyped column
            // on LJV_LOTE_BANCO_LOJA or property on LjvLoteBancoLoja must be updated here too,
            // because a failed reflection lookup only throws when this method is called.
            queryWithAssociations = queryNoAssociations.Select(System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA, Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja>>(System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja)), System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_DataHoraRegistro", new System.Type[] { typeof(System.DateTime) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_DATA_HORA_REGISTRO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid1", new System.Type[] { typeof(System.Nullable<System.Guid>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid2", new System.Type[] { typeof(System.Nullable<System.Guid>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveGuid3", new System.Type[] { typeof(System.Nullable<System.Guid>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_GUID3", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt1", new System.Type[] { typeof(System.Nullable<long>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt2", new System.Type[] { typeof(System.Nullable<long>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_FiltroChaveInt3", new System.Type[] { typeof(System.Nullable<long>) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_FILTRO_CHAVE_INT3", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_IdLoteBancoLoja", new System.Type[] { typeof(long) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_ID_LOTE_BANCO_LOJA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_LxTipoOperacao", new System.Type[] { typeof(byte) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_LX_TIPO_OPERACAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_NumeroLote", new System.Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_NUMERO_LOTE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
, System.Linq.Expressions.Expression.Bind(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja).GetMethod("set_Tabela", new System.Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(path_entity0, typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA).GetMethod("get_TABELA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
), new System.Linq.Expressions.ParameterExpression[] { path_entity0 }));

            // The deferred query goes back to the caller, which decides when it runs against the
            // database.
            return queryWithAssociations;
        }
    }
}
