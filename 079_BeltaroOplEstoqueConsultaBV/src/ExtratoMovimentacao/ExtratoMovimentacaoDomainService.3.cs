/*
 * Builds filtered queries over four entity types, StkSaldoSku, StkRomaneioItem, StkRomaneioItem2
 * and StkRomaneioItemPendente. Each type has a ByEntitySearch and a ByEntitySearchNoAssociations
 * method, and all of them follow one path. A method first runs an authorization check unless the
 * instance-wide IsSecure flag is already set. It then deserializes a list of EntitySearch filters,
 * adjusts and remaps it, and turns it into query text plus ObjectParameter values. It may join a
 * second filter taken from jEntitySearch, and it hands both to the entity's OnSearchingReplacement
 * over DbContext. The two ByKey methods build a one-condition equality search, serialize it and
 * pass it to the matching NoAssociations method, taking the first row or null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    /// <summary>
    /// Classe que prove os serviços de um StkSaldoSku, quando acessada está é criada uma nova instância de BeltaroOperacional para que todas as operações subsequentes utilizem o mesmo.
    /// </summary>
    public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
    {
        #region Interface Implementation
        /// <summary>
        /// Seleciona um único registro de StkRomaneioItem2 com base na chave primária dada.
        /// </summary>
        /// Propriedades de navegação não carregadas na consulta.
        /// <returns><para><c>null</c></para> caso nenhum registro seja encontrado.</returns>
        [Ignore]
        public StkRomaneioItem2 GetStkRomaneioItem2ByKey(long idStkRomaneioItem)
        {
            // The filter is a list holding one EntitySearch, the same serialized shape the search
            // methods accept, so the key lookup reuses their whole path, authorization included.
            var searchers = new List<EntitySearch>();
            var search = new EntitySearch("StkRomaneioItem2");
            // The three expressions read as field, operator, constant; for idStkRomaneioItem 42
            // they form IdStkRomaneioItem == 42, with 42 boxed as a long.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, (object)"IdStkRomaneioItem"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (object)"=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, (object)idStkRomaneioItem));
            searchers.Add(search);
            // The string built here is turned back into a list by
            // SerializationManager<List<EntitySearch>>.StringToObject inside the search method, so
            // both sides must use the same List<EntitySearch> type.
            var searcher = SerializationManager<List<EntitySearch>>.ObjectToString(searchers);
            // An empty jEntitySearch adds no second filter. FirstOrDefault runs the query and
            // yields null when no row matches; if several rows share the key, the first one
            // returned is taken. The Select(r => r) projection leaves rows unchanged.
            return GetStkRomaneioItem2ByEntitySearchNoAssociations(searcher, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Seleciona um único registro de StkRomaneioItemPendente com base na chave primária dada.
        /// </summary>
        /// Propriedades de navegação não carregadas na consulta.
        /// <returns><para><c>null</c></para> caso nenhum registro seja encontrado.</returns>
        [Ignore]
        public StkRomaneioItemPendente GetStkRomaneioItemPendenteByKey(long idStkRomaneioItem)
        {
            // Same construction as GetStkRomaneioItem2ByKey, but the search is named for
            // StkRomaneioItemPendente while still matching on the IdStkRomaneioItem field.
            var searchers = new List<EntitySearch>();
            var search = new EntitySearch("StkRomaneioItemPendente");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, (object)"IdStkRomaneioItem"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (object)"=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, (object)idStkRomaneioItem));
            searchers.Add(search);
            var searcher = SerializationManager<List<EntitySearch>>.ObjectToString(searchers);
            // Delegates to the Pendente NoAssociations search, so a refused authorization there
            // surfaces here as a DomainException rather than as a null result.
            return GetStkRomaneioItemPendenteByEntitySearchNoAssociations(searcher, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Seleciona todos os registros de StkSaldoSku que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkSaldoSku encontrados.</returns>
        [StkSaldoSkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // The check runs when this instance has not yet been authorized, unless the current
            // service operation is exactly this method (the framework has already checked it). A
            // call made from inside another operation, such as GetStkRomaneioItem2ByKey calling a
            // NoAssociations search, runs this block because the operation name differs. It is
            // skipped once IsSecure is already true.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkSaldoSkuByEntitySearch")))
            {
                // A fresh attribute instance checks this service; the same attribute type also
                // decorates the method.
                var authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws before any query text is built, carrying
                // the result's ErrorMessage, and IsSecure stays false so the next call checks
                // again.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure is shared by every query method on this instance, so once this check
                // passes, later calls on the same instance skip their own checks, including those
                // guarded by a different entity's attribute.
                this.IsSecure = true;
            }
            #endregion

            // A null or empty serializedEntitySearch becomes an empty list instead of reaching the
            // deserializer.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            // Any return value of AdjustExcludedFilters is discarded, so its effect reaches later
            // steps only through the list it is given; running it first means the remapping below
            // sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // The remapped list replaces entitySearchs and is the one passed on both to the
            // expression builder and to OnSearchingReplacement.
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkSaldoSku), true);
            // Writes the query text into entityQueryExpression through ref and adds the values it
            // needs to entityQueryParameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second filter is translated against the model from GetEDM and receives the
                // same parameter list, so any parameters it adds sit beside those of the first
                // filter in one collection.
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                // With a first filter E1 and a second filter E2 the text becomes "E1 And E2"; if
                // E1 is empty it is just E2, and an empty E2 leaves E1 untouched.
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            // If neither filter produced text, the literal true is used, so the query keeps every
            // row OnSearchingReplacement offers instead of receiving an empty condition.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The entity type's OnSearchingReplacement receives the DbContext, the text, the
            // parameters and the remapped list; its result is wrapped in an identity Select and
            // typed as IQueryable<StkSaldoSku>.
            IQueryable<StkSaldoSku> returnViewModel = StkSaldoSku.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            // The ref parameter lets OnSearching replace the query. This method passes false,
            // while GetStkSaldoSkuByEntitySearchNoAssociations passes true, and that is the only
            // difference between the two bodies apart from the operation name.
            StkSaldoSku.OnSearching(ref returnViewModel, false, entitySearchs);

            return returnViewModel;
        }

        /// <summary>
        /// Seleciona todos os registros de StkRomaneioItem que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkRomaneioItem encontrados.</returns>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // Skipped when IsSecure is true, or when an AuthorizationContext exists and the
            // operation being served is GetStkRomaneioItemByEntitySearch; a null
            // AuthorizationContext forces the check whenever IsSecure is false.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemByEntitySearch")))
            {
                // Uses the StkRomaneioItem attribute, matching the attribute on this method.
                var authorizationResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            #endregion

            // Same filter pipeline as the StkSaldoSku search, with typeof(StkRomaneioItem) guiding
            // the field remapping.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkRomaneioItem), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // Unlike the StkSaldoSku methods, no OnSearching step follows, so the query from
            // OnSearchingReplacement is returned as is apart from the identity Select.
            IQueryable<StkRomaneioItem> returnViewModel = StkRomaneioItem.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            return returnViewModel;
        }

        /// <summary>
        /// Seleciona todos os registros de StkRomaneioItem2 que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkRomaneioItem2 encontrados.</returns>
        [StkRomaneioItem2QueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // Authorization happens unless this method is the operation being served or the
            // instance is already marked secure.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItem2ByEntitySearch")))
            {
                // The StkRomaneioItem2 attribute is used here; if an earlier method on this
                // instance already set IsSecure, this line is not reached.
                var authorizationResult = new StkRomaneioItem2QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            #endregion

            // An empty serializedEntitySearch together with an empty jEntitySearch ends in the
            // filter true, returning every StkRomaneioItem2 row the replacement yields.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkRomaneioItem2), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The body matches GetStkRomaneioItem2ByEntitySearchNoAssociations step for step
            // except for the operation name checked above.
            IQueryable<StkRomaneioItem2> returnViewModel = StkRomaneioItem2.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            return returnViewModel;
        }

        /// <summary>
        /// Seleciona todos os registros de StkRomaneioItemPendente que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkRomaneioItemPendente encontrados.</returns>
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // Authorization happens unless this method is the operation being served or the
            // instance is already marked secure.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemPendenteByEntitySearch")))
            {
                // A refusal throws before deserialization, so the serialized input is never parsed
                // for a caller the Pendente attribute rejects.
                var authorizationResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            #endregion

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkRomaneioItemPendente), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // As in the other romaneio searches, no OnSearching step is applied after
            // OnSearchingReplacement.
            IQueryable<StkRomaneioItemPendente> returnViewModel = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            return returnViewModel;
        }
        #endregion
        #region Service Operations
        /// <summary>
        /// Seleciona todos os registros de StkSaldoSku que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkSaldoSku encontrados.</returns>
        [StkSaldoSkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // Compared against the NoAssociations operation name, so when this method is reached
            // from another operation the check runs unless IsSecure is already true.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkSaldoSkuByEntitySearchNoAssociations")))
            {
                var authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            #endregion

            // From here on the body equals GetStkSaldoSkuByEntitySearch up to the OnSearching
            // flag.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkSaldoSku), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            IQueryable<StkSaldoSku> returnViewModel = StkSaldoSku.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            // The true flag is handed to OnSearching along with the remapped list; what it changes
            // is decided inside StkSaldoSku, not in this method.
            StkSaldoSku.OnSearching(ref returnViewModel, true, entitySearchs);

            return returnViewModel;
        }

        /// <summary>
        /// Seleciona todos os registros de StkRomaneioItem que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkRomaneioItem encontrados.</returns>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // This checks the NoAssociations operation name. GetStkRomaneioItem2ByKey reaches the
            // matching NoAssociations search without this name, so the block runs for it.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemByEntitySearchNoAssociations")))
            {
                // Authorization uses the StkRomaneioItem attribute; neither ByKey method in this
                // class calls this search.
                var authorizationResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            #endregion

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkRomaneioItem), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // Result is the filtered StkRomaneioItem query with no further hook applied.
            IQueryable<StkRomaneioItem> returnViewModel = StkRomaneioItem.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            return returnViewModel;
        }

        /// <summary>
        /// Seleciona todos os registros de StkRomaneioItem2 que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkRomaneioItem2 encontrados.</returns>
        [StkRomaneioItem2QueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // When GetStkRomaneioItem2ByKey calls this method, the current operation name is not
            // this one, so authorization runs here.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItem2ByEntitySearchNoAssociations")))
            {
                // A refusal here propagates out of GetStkRomaneioItem2ByKey as a DomainException,
                // before any key lookup runs.
                var authorizationResult = new StkRomaneioItem2QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            #endregion

            // The string built by GetStkRomaneioItem2ByKey is deserialized here back into its
            // single equality search.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkRomaneioItem2), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // GetStkRomaneioItem2ByKey takes the first row of this query through FirstOrDefault.
            IQueryable<StkRomaneioItem2> returnViewModel = StkRomaneioItem2.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            return returnViewModel;
        }

        /// <summary>
        /// Seleciona todos os registros de StkRomaneioItemPendente que satisfaçam o critério (filtro) dado no parâmetro entitySearch.
        /// </summary>
        /// <returns>Uma lista com os registro de StkRomaneioItemPendente encontrados.</returns>
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // When GetStkRomaneioItemPendenteByKey calls this method, the current operation name
            // is not this one, so authorization runs here.
            if (this.IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemPendenteByEntitySearchNoAssociations")))
            {
                var authorizationResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            #endregion

            // For the key lookup the list holds one EntitySearch named StkRomaneioItemPendente and
            // jEntitySearch is empty, so only that equality condition filters the query.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkRomaneioItemPendente), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var JEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!JEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + JEntityQueryExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // GetStkRomaneioItemPendenteByKey runs this query through FirstOrDefault; other
            // callers receive the IQueryable itself.
            IQueryable<StkRomaneioItemPendente> returnViewModel = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs).Select(entity0 => entity0);

            return returnViewModel;
        }
        #endregion
    }
}
