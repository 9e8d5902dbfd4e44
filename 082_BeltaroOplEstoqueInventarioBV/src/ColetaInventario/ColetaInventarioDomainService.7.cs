/*
 * Query helpers for this partial domain service, covering the collection, collection item,
 * occurrence log and occurrence log detail entities. The ByExample methods turn an example entity
 * into a list of EntitySearch filters, serialize it, and pass the string to the matching
 * ByEntitySearch method. The ByKey methods build a single equality filter on the key field and
 * take the first match. The ByEntitySearch methods check authorization unless IsSecure is already
 * set, deserialize the filters, build a predicate string with parameters, optionally append a
 * second clause from jEntitySearch, and return an IQueryable. IsSecure is state shared by all
 * these methods on one instance, so a passed check lets later calls skip theirs.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a domain operation, so it can
        /// only be called from server code. ReadQueryFromEntityObject decides which of the
        /// example's values become filters.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem> GetStkColetaItemByExample(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem entity) {
            List<EntitySearch> entityQuerySearch = EntitySearch.ReadQueryFromEntityObject
                (entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            // The filters go through a serialized string so that the search method below handles
            // them exactly as it handles a string from a client. The empty second argument means
            // no extra clause is added, so the example alone narrows the result.
            return this.GetStkColetaItemByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same example-to-filter path as the method above, ending in the occurrence log search
        /// defined further down, which runs its own authorization check.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> GetAdtLogOcorrenciaByExample(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia entity) {
            List<EntitySearch> entityQuerySearch = EntitySearch.ReadQueryFromEntityObject
                (entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetAdtLogOcorrenciaByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Ends in the detail search below, which projects rows from the detail table directly.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByExample(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe entity) {
            List<EntitySearch> entityQuerySearch = EntitySearch.ReadQueryFromEntityObject
                (entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetAdtLogOcorrenciaDetalheByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// The NoAssociations variants follow the same path but call the NoAssociations search
        /// methods. Only the occurrence log one of these is defined in this file.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta> GetStkColetaByExampleNoAssociations(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta entity) {
            List<EntitySearch> entityQuerySearch = EntitySearch.ReadQueryFromEntityObject
                (entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem> GetStkColetaItemByExampleNoAssociations(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem entity) {
            List<EntitySearch> entityQuerySearch = EntitySearch.ReadQueryFromEntityObject
                (entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetStkColetaItemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> GetAdtLogOcorrenciaByExampleNoAssociations(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia entity) {
            List<EntitySearch> entityQuerySearch = EntitySearch.ReadQueryFromEntityObject
                (entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetAdtLogOcorrenciaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByExampleNoAssociations(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe entity) {
            List<EntitySearch> entityQuerySearch = EntitySearch.ReadQueryFromEntityObject
                (entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds a single filter reading as IdColeta == idColeta: a field token, an operator token
        /// and a constant token, in that order.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta GetStkColetaByKey(int idColeta) {
            List<EntitySearch> entityQuerySearch = new List<EntitySearch>();
            EntitySearch filter0 = new EntitySearch("StkColeta");
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdColeta"));
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The id is stored as a constant token and is serialized with the rest of the filter
            // before it reaches the search method.
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idColeta));
            entityQuerySearch.Add(filter0);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            // FirstOrDefault gives null when no row has this key. If several rows matched, the
            // first in query order would be returned. Select(r => r) passes each row through
            // unchanged.
            return this.GetStkColetaByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same single-field equality lookup as GetStkColetaByKey, on IdColetaItem. It returns null
        /// when nothing matches.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem GetStkColetaItemByKey(int idColetaItem) {
            List<EntitySearch> entityQuerySearch = new List<EntitySearch>();
            EntitySearch filter0 = new EntitySearch("StkColetaItem");
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdColetaItem"));
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idColetaItem));
            entityQuerySearch.Add(filter0);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetStkColetaItemByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup on IdLogOcorrencia. It goes through the NoAssociations search at the end of
        /// this file, so that method's authorization check applies.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia GetAdtLogOcorrenciaByKey(int idLogOcorrencia) {
            List<EntitySearch> entityQuerySearch = new List<EntitySearch>();
            EntitySearch filter0 = new EntitySearch("AdtLogOcorrencia");
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLogOcorrencia"));
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idLogOcorrencia));
            entityQuerySearch.Add(filter0);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetAdtLogOcorrenciaByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup on IdLogOcorrenciaDetalhe. It ends in the detail search, which is shown in
        /// this file only in its plain form.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe GetAdtLogOcorrenciaDetalheByKey(int idLogOcorrenciaDetalhe) {
            List<EntitySearch> entityQuerySearch = new List<EntitySearch>();
            EntitySearch filter0 = new EntitySearch("AdtLogOcorrenciaDetalhe");
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLogOcorrenciaDetalhe"));
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filter0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idLogOcorrenciaDetalhe));
            entityQuerySearch.Add(filter0);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuerySearch);
            return this.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(serialized, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Main search for occurrence logs. The filter string and the jEntitySearch clause are
        /// combined into one predicate, and the result comes from the entity's
        /// OnSearchingReplacement hook rather than from a table read here.
        /// </summary>
        [AdtLogOcorrenciaQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The check runs only when IsSecure is false and one of these holds: there is no
            // authorization context, no service context or no current operation, or the current
            // operation's name differs from this method's name. For example, a call from
            // GetAdtLogOcorrenciaByKey inside another operation has a different operation name, so
            // the check runs.
            if ((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetAdtLogOcorrenciaByEntitySearch"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaQueryCustomAuthorizationAutoAttribute
                            ().Authorize(this);
                // Any result other than Allowed throws a DomainException carrying the result's
                // message, before any query is built.
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // After a check passes, every later call on this instance skips the check,
                // including calls for other entity types.
                IsSecure = true;
            }
            // A null or empty string gives an empty filter list, which leads to the "true"
            // predicate below.
            List<EntitySearch> entityQuerySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string odataExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // GetExcludedFilters supplies the list used to adjust the deserialized filters before
            // anything is built from them.
            EntitySearch.AdjustExcludedFilters(entityQuerySearch, GetExcludedFilters());
            // Field-to-key replacement produces a separate list used only to build the predicate.
            // The unreplaced entityQuerySearch is what gets passed to OnSearchingReplacement.
            List<EntitySearch> entityQuerySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entityQuerySearch, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia), true);
            // Writes the predicate into odataExpression, with "it" as the row alias. The filter
            // values are added to parameters instead of being placed in the text.
            DbContextExtensions.GetEntityQueryExpression(entityQuerySearchAux, ref odataExpression, parameters, "", "it", 0);
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                // The clause is built against GetEDM() and adds its values to the same parameters
                // list, so one parameter array serves the combined predicate.
                string jSearchClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if ((jSearchClause.IsNullOrEmpty() == false)) {
                    // With an existing predicate A and a clause B, the result is "A And B". When A
                    // is empty, the result is just B.
                    odataExpression = (odataExpression + (((odataExpression.IsNullOrEmpty() == true) ? "" : " And ") 
                                + jSearchClause));
                }
            }
            // With no filters and no clause, "true" stands in so the query still gets a valid
            // predicate that keeps every row.
            if ((odataExpression.IsNullOrEmpty() == true)) {
                odataExpression = "true";
            }
            // The hook receives the context, the predicate, its parameters and the original filter
            // list, and it decides how the query is built. The identity Select leaves its result
            // as it is.
            IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> beltaroQueryable = 
                Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia.OnSearchingReplacement(this.DbContext, odataExpression, parameters, entityQuerySearch)
                .Select(entity0 => entity0)
                ;
            return beltaroQueryable;
        }
        
        /// <summary>
        /// Detail search. It uses the same authorization, filter and predicate steps as the
        /// occurrence log search, but it queries the detail table itself and projects each row into
        /// the service entity.
        /// </summary>
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Same skip rule as above, matched against this method's own name. A passed occurrence
            // log check earlier on this instance also skips this one.
            if ((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetAdtLogOcorrenciaDetalheByEntitySearch"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute
                            ().Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            List<EntitySearch> entityQuerySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string odataExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The same exclusion adjustment and key replacement are applied, using the detail
            // entity type for the replacement.
            EntitySearch.AdjustExcludedFilters(entityQuerySearch, GetExcludedFilters());
            List<EntitySearch> entityQuerySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entityQuerySearch, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe), true);
            DbContextExtensions.GetEntityQueryExpression(entityQuerySearchAux, ref odataExpression, parameters, "", "it", 0);
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jSearchClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if ((jSearchClause.IsNullOrEmpty() == false)) {
                    odataExpression = (odataExpression + (((odataExpression.IsNullOrEmpty() == true) ? "" : " And ") 
                                + jSearchClause));
                }
            }
            // An empty predicate again becomes "true", so the Where below matches every detail
            // row.
            if ((odataExpression.IsNullOrEmpty() == true)) {
                odataExpression = "true";
            }
            // The string predicate and parameter array filter the table before projection, so the
            // filter uses the table's names as resolved by the key replacement. IdLogOcorrencia is
            // read through the parent navigation and cast to int?, so the projected property is
            // nullable. The other three properties are copied directly.
            IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe> beltaroQueryable = 
                this.DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(odataExpression, parameters.ToArray())
                .Select(entity0 => 
                    new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe()
                    {
                        IdLogOcorrencia =((System.Nullable<int>)(entity0.ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA)),
                        IdLogOcorrenciaDetalhe = entity0.ID_LOG_OCORRENCIA_DETALHE,
                        LogDescricao = entity0.LOG_DESCRICAO,
                        LogDetalhe = entity0.LOG_DETALHE
                    })
                ;
            return beltaroQueryable;
        }
        
        /// <summary>
        /// NoAssociations variant of the occurrence log search. Its body matches
        /// GetAdtLogOcorrenciaByEntitySearch except for the operation name compared in the
        /// authorization condition, so it also returns the OnSearchingReplacement result.
        /// </summary>
        [AdtLogOcorrenciaQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The check is skipped only if IsSecure is already true, or if the current operation
            // carries this method's own name.
            if ((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetAdtLogOcorrenciaByEntitySearchNoAssociations"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaQueryCustomAuthorizationAutoAttribute
                            ().Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // Empty or null input again means no filters, and the filter list is built the same
            // way as in the method above.
            List<EntitySearch> entityQuerySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string odataExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityQuerySearch, GetExcludedFilters());
            List<EntitySearch> entityQuerySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entityQuerySearch, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia), true);
            DbContextExtensions.GetEntityQueryExpression(entityQuerySearchAux, ref odataExpression, parameters, "", "it", 0);
            // An extra clause is joined with " And " only when both parts are non-empty.
            if ((jEntitySearch.IsNullOrEmpty() == false)) {
                string jSearchClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if ((jSearchClause.IsNullOrEmpty() == false)) {
                    odataExpression = (odataExpression + (((odataExpression.IsNullOrEmpty() == true) ? "" : " And ") 
                                + jSearchClause));
                }
            }
            if ((odataExpression.IsNullOrEmpty() == true)) {
                odataExpression = "true";
            }
            // The NoAssociations name changes nothing here: the same hook and identity Select
            // produce the result.
            IQueryable<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia> beltaroQueryable = 
                Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia.OnSearchingReplacement(this.DbContext, odataExpression, parameters, entityQuerySearch)
                .Select(entity0 => entity0)
                ;
            return beltaroQueryable;
        }
    }
}
