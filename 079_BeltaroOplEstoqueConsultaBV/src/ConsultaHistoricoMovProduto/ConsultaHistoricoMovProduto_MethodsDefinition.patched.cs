using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
	/// <summary>
	/// Processmentor implementation.
	/// </summary>
    public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext
    {

		//########RANGE#START#To add your custom code of the GetStkRomaneioItemDataByKey service method#CODE#BEGIN

        [IgnoreAttribute()]
		public StkRomaneioItemData GetStkRomaneioItemDataByKey(long idItem)
		{
			
			// The key lookup is expressed as a one-entry filter list: field IdItem, operator "==",
			// value idItem. It then goes through the same serialized search path that clients use.
			System.Collections.Generic.List<EntitySearch> entitySearchs = new System.Collections.Generic.List<EntitySearch>();
			EntitySearch entitySearchEntity0 = new EntitySearch("StkRomaneioItemData");
			entitySearchEntity0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdItem"));
			entitySearchEntity0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchEntity0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Values, idItem));
			entitySearchs.Add(entitySearchEntity0);
			
			// The filter is serialized to a string because the search method accepts only its
			// serialized form, which it deserializes again before building the query.
			string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchs);
			// This calls the variant without associations. Its authorization check runs on this
			// instance because the current operation name differs from that method's name.
			// FirstOrDefault returns null when no item has this IdItem.
			return this.GetStkRomaneioItemDataByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

		}

		//########RANGE#END#To add your custom code of the GetStkRomaneioItemDataByKey service method#CODE#END

		//########RANGE#START#Methods that are exposed by the service#CODE#BEGIN



		/// <summary>
        /// Method to search and stkRomaneioItemDetalhe with filters and
		/// load all associations and their inclusions too.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemDetalheQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemDetalheByEntitySearch"))))
            {
                // This branch runs only when the call did not arrive as this exact operation
                // through the domain service pipeline, for example when another method of this
                // class calls it directly. The attribute on the method is then applied by hand, so
                // an internal call gets the same check as a client call.
                AuthorizationResult authorizationResult = new StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // The flag is set only after the check passes. Any later call on this same service
                // instance skips the block above, so nested calls made from here are not
                // re-authorized.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty filter list, so the query is not narrowed by
            // this parameter. Any other text must deserialize to a list of EntitySearch.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The adjusted list is also kept unchanged in entitySearch. The replaced copy feeds
            // the expression builder below, while OnSearchingReplacement receives the original
            // list.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            // The expression filter is optional. When present, it is translated against the same
            // EDM and writes its parameters into the same queryParameters list. Parameter names
            // from both sources therefore end up in one collection for a single query.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // " And " is inserted only when the first builder produced text. Example:
                    // "it.A = @p0" plus "it.B > @p1" gives "it.A = @p0 And it.B > @p1". With no
                    // key filters, the result is just "it.B > @p1".
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // With no filters from either source, the literal "true" stands in for an empty
                // predicate. The query then matches every row instead of carrying an empty
                // condition.
                entityQueryExpression = "true";
            }

            // The result is returned as an IQueryable and is not executed here. Paging, ordering
            // and execution happen in the caller or the hosting pipeline. The identity Select
            // leaves the sequence unchanged.
            IQueryable<StkRomaneioItemDetalhe> meta_result = StkRomaneioItemDetalhe.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }



		/// <summary>
        /// Method to search and stkRomaneioItemPendente with filters and
		/// load all associations and their inclusions too.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemPendenteByEntitySearch"))))
            {
                // As above, the authorization attribute is applied explicitly only when this
                // method is reached other than as its own operation, or when no authorization
                // context exists.
                AuthorizationResult authorizationResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once set, IsSecure lets every later call on this instance skip the explicit
                // check.
                this.IsSecure = true;
            }

            // An empty or null filter string yields no key filters. Otherwise the string must
            // deserialize to a list of EntitySearch.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are mapped to filter data keys for StkRomaneioItemPendente. The unmapped
            // list still goes to OnSearchingReplacement below.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemPendente), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            // Parameters from the expression filter are added to the same list used by the key
            // filters.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // The two filter sources are joined with " And " only when both produced text.
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // "true" keeps the predicate valid when there are no filters at all, so all rows
                // match.
                entityQueryExpression = "true";
            }

            // The query is deferred. Nothing runs against the database until the caller enumerates
            // it.
            IQueryable<StkRomaneioItemPendente> meta_result = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }



		/// <summary>
        /// Method to search and stkRomaneioItemData with filters and
		/// load all associations and their inclusions too.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemDataQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemDataByEntitySearch"))))
            {
                // The explicit authorization runs only when this method is not the current
                // operation, for example when it is called through a chain of this instance's own
                // methods.
                AuthorizationResult authorizationResult = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Setting IsSecure lets later calls on this instance bypass the check.
                this.IsSecure = true;
            }

            // This is the same empty-string rule as the other searches: no text means no key
            // filters.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The mapping targets StkRomaneioItemData. The original, unmapped list is passed on
            // separately below.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemData), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The translated expression filter shares queryParameters with the key-filter
                // expression.
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // " And " is added only when a key-filter expression already exists.
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // The fallback "true" selects every row when no filter was supplied.
                entityQueryExpression = "true";
            }

            // This returns a deferred query. GetStkRomaneioItemDataByKey narrows it with
            // FirstOrDefault through the no-associations variant.
            IQueryable<StkRomaneioItemData> meta_result = StkRomaneioItemData.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }



		/// <summary>
        /// Method to search and stkRomaneioItemOperacao with filters and
		/// load all associations and their inclusions too.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemOperacaoQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemOperacaoByEntitySearch"))))
            {
                // The explicit authorization check applies here when the call did not come in as
                // this operation.
                AuthorizationResult authorizationResult = new StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Later calls on the same instance skip the check once this flag is set.
                this.IsSecure = true;
            }

            // Null or empty input gives an empty filter list.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The mapping targets StkRomaneioItemOperacao.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemOperacao), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The expression filter adds its parameters to the shared list.
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // Both filter parts are combined with " And " only when each is non-empty.
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // With no filters, "true" keeps the query valid and unrestricted.
                entityQueryExpression = "true";
            }

            // This returns a deferred query, with filtering applied by OnSearchingReplacement.
            IQueryable<StkRomaneioItemOperacao> meta_result = StkRomaneioItemOperacao.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }



		/// <summary>
        /// Method to search and stkRomaneioItemDetalhe with filters.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemDetalheQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemDetalheByEntitySearchNoAssociations"))))
            {
                // The operation-name test uses the NoAssociations name. A call to this method from
                // the variant with associations therefore still triggers an explicit check, unless
                // IsSecure is already set.
                AuthorizationResult authorizationResult = new StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure holds for the rest of this instance's lifetime.
                this.IsSecure = true;
            }

            // Null or empty input gives no key filters.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The mapping is the same as in the variant with associations. This method differs
            // only in its name and its documented intent.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The expression filter shares queryParameters with the key-filter expression.
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // The " And " join is skipped when the key-filter expression is empty.
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // "true" is the predicate used when no filter exists.
                entityQueryExpression = "true";
            }

            // This returns a deferred query for StkRomaneioItemDetalhe.
            IQueryable<StkRomaneioItemDetalhe> meta_result = StkRomaneioItemDetalhe.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }



		/// <summary>
        /// Method to search and stkRomaneioItemPendente with filters.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemPendenteByEntitySearchNoAssociations"))))
            {
                // The check applies when the current operation is not
                // GetStkRomaneioItemPendenteByEntitySearchNoAssociations.
                AuthorizationResult authorizationResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Setting this flag lets later calls on this instance bypass the check.
                this.IsSecure = true;
            }

            // An empty string means no key filters.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are mapped for StkRomaneioItemPendente.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemPendente), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // Parameters from the expression filter join the shared list.
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // The two parts are joined only when both are present.
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // With no filters, all rows match.
                entityQueryExpression = "true";
            }

            // This returns a deferred query.
            IQueryable<StkRomaneioItemPendente> meta_result = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }



		/// <summary>
        /// Method to search and stkRomaneioItemData with filters.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemDataQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemDataByEntitySearchNoAssociations"))))
            {
                // GetStkRomaneioItemDataByKey reaches this method directly. That call always has a
                // different operation name, so it authorizes here unless IsSecure is already true.
                AuthorizationResult authorizationResult = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // This flag is set after a successful check and is never reset by this class.
                this.IsSecure = true;
            }

            // Null or empty input means no key filters.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are mapped for StkRomaneioItemData.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemData), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The expression filter adds its parameters to the same list.
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // " And " is added only when a key-filter expression exists.
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // "true" is the fallback predicate, which matches all rows.
                entityQueryExpression = "true";
            }

            // This returns a deferred query. The key lookup takes at most the first row from it.
            IQueryable<StkRomaneioItemData> meta_result = StkRomaneioItemData.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }



		/// <summary>
        /// Method to search and stkRomaneioItemOperacao with filters.
        /// Low trust level is required, since method is protected via
        /// Custom authorization attribute to ensure the support of
        /// associate's entities strongly typed custom filters.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch"></param>
        /// <exception cref="DomainException">
        /// </exception>
        /// <returns>
        /// queryable of the entity being asked.
        /// </returns>
        [IgnoreAttribute()]
        [StkRomaneioItemOperacaoQueryCustomAuthorizationAuto()]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Checks method's security.
            if (!this.IsSecure &&
                ((this.AuthorizationContext == null) ||
                 ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetStkRomaneioItemOperacaoByEntitySearchNoAssociations"))))
            {
                // The check applies when the current operation is not this method's own name.
                AuthorizationResult authorizationResult = new StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Later calls on this instance skip the explicit check.
                this.IsSecure = true;
            }

            // An empty string means no key filters.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            System.Collections.Generic.List<ObjectParameter> queryParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Adjust and remove domain DataKey's that start with excludeProperties, so they are not part of the query expression.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are mapped for StkRomaneioItemOperacao.
            List<Beltaro.Tools.EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemOperacao), true);

            // Turns Filter's DataKeys into an Entity query filter. Adds only if we have a non empty filter.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, queryParameters, "", "it");
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // Parameters from the expression filter join the shared list.
                string jExpressionFilters = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParameters);

                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionFilters))
                {
                    // The two parts are joined with " And " only when both are non-empty.
                    entityQueryExpression = entityQueryExpression + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression) ? "" : " And ") + jExpressionFilters;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression))
            {
                // With no filters, every row matches.
                entityQueryExpression = "true";
            }

            // This returns a deferred query for StkRomaneioItemOperacao.
            IQueryable<StkRomaneioItemOperacao> meta_result = StkRomaneioItemOperacao.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameters, entitySearch).Select(entity0 => entity0);

            return meta_result;
        }

		//########RANGE#END#Methods that are exposed by the service#CODE#END
    }
}
