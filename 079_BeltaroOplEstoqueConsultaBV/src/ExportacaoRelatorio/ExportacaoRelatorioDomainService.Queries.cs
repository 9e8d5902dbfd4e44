/*
 * Serves the report export screen: a branch lookup over TBC_FILIAL driven by a serialized search,
 * entity metadata and client resources for the UI, blank templates, and the read operations for
 * the filter form and its preview grid. Every Filtros query goes through SearchFiltros, and every
 * preview query goes through GetPagedMovimentoItemPorPeriodoPreview. AuthorizeQuery runs the
 * attributes from the other file by hand and sets IsSecure once a check passes, so later checks on
 * the same service instance are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    // The queries and metadata of the report export service that its pieces, controllers and report data source call and the
    // first commit lacks, in the generated shape of the module's other services. Filtros (the filter form) and
    // MovimentoItemPorPeriodoPreview (its preview grid) have no table: the form's query gives the one blank form, narrowed by
    // the search's business filter, and the preview's query gives what the paged preview gives.
    public partial class ExportacaoRelatorioDomainService
    {
        /// <summary>
        /// Turns an optional serialized search, plus an optional single property filter, into a
        /// dynamic where clause over TBC_FILIAL and projects each row to the lookup shape; the
        /// result stays an IQueryable, so the database is queried only when it is enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one is made for the TBC_FILIAL EDM entity; either
            // way EntityName is then set to the lookup type's name.
            EntitySearch objEntitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? serializedEntitySearch.StringToObject<Beltaro.Tools.EntitySearch>() : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            objEntitySearch.EntityName = "LookUpTbcFilial";

            // The property filter applies only when both the name and the serialized value are
            // present; otherwise the value stays null and the block below is skipped.
            object propertyValue = (!(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())) ? serializedPropertyValue.StringToObject<object>() : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // An && condition joins the new filter to any expressions the search already
                // holds, so a row must match both.
                if (objEntitySearch.Expressions.Count > 0) objEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                objEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like, and any other value with ==.
                // For example, property CodigoFilial with value 01% adds Field CodigoFilial,
                // Operator Like and Value 01%.
                objEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                objEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> tmpParameters = new List<ObjectParameter>();

            if (objEntitySearch.Expressions.Count > 0)
            {
                // Field names are mapped against LookUpTbcFilial before the where text and its
                // ObjectParameter list are built.
                var replacedList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { objEntitySearch }, typeof(LookUpTbcFilial));
                replacedList.GetEntityQueryExpression(ref where, tmpParameters);
            }

            // A search with no expressions yields no where text; "true" keeps the dynamic Where
            // valid and lets every branch through.
            if (where.IsNullOrEmpty()) where = "true";

            return this.DbContext.TBC_FILIAL.Where(where, tmpParameters.ToArray()).Select(entity => new LookUpTbcFilial
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                NomeFilial = entity.NOME_FILIAL,
            });
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // String form of GetMetaDataObject; removeParentComposition stays false here.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // A name matching neither entity gives an empty list. For Filtros the list holds two
            // entries, the form first and the grid second; the Clear, Query and Counting method
            // names set here are the ones the client calls for each entity.
            var toReturn = new List<BeltaroEntityReferenceInfo>();

            // The filter form's metadata comes with its preview grid's; the grid's alone.
            if (entityName.InList(new[] { "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros" }))
                toReturn.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "Filtros",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio",
                    HasQuickSearch = false,
                    ParentClassName = (string)null,
                    DisplayName = "Filtros",
                    ClearMethodName = "ClearFiltros",
                    QueryMethodName = "GetFiltrosByEntitySearchNoAssociations",
                    CountingMethodName = "",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(Filtros), "EdmEntityName"),
                    Properties = typeof(Filtros).GetFunctionalPoints(false, forceAll)
                });

            // removeParentComposition sets the grid's parent to null instead of Filtros.
            if (entityName.InList(new[] { "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros", "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview" }))
                toReturn.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "MovimentoItemPorPeriodoPreview",
                    NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio",
                    HasQuickSearch = false,
                    ParentClassName = removeParentComposition ? null : "Filtros",
                    DisplayName = "MovimentoItemPorPeriodoPreview",
                    ClearMethodName = "ClearMovimentoItemPorPeriodoPreview",
                    QueryMethodName = "GetPagedMovimentoItemPorPeriodoPreview",
                    CountingMethodName = "GetMovimentoItemPorPeriodoPreviewCounting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(MovimentoItemPorPeriodoPreview), "EdmEntityName"),
                    Properties = typeof(MovimentoItemPorPeriodoPreview).GetFunctionalPoints(false, forceAll)
                });

            return toReturn;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each client-resource method returns a pair: a registration name and the text of a
            // resource embedded in this assembly, with the erp flag choosing which one.
            if (erp)
                return new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OplEstoqueConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "OplEstoqueConsulta_ExportacaoRelatorioClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ExportacaoRelatorioClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            return new string[] { "OplEstoqueConsulta_exportacaoRelatorioService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.exportacaoRelatorioService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both factory methods always return an empty array, whatever the arguments.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Ignore]
        public IEnumerable<Filtros> ClearFiltros()
        {
            // The template is one blank form whose preview list already holds one blank row, so
            // the client gets the whole composition in a single object.
            var toReturn = new List<Filtros> { new Filtros() };
            toReturn[0].MovimentoItemPorPeriodoPreviewList = new List<MovimentoItemPorPeriodoPreview> { new MovimentoItemPorPeriodoPreview() };
            return toReturn;
        }

        [Ignore]
        public IEnumerable<MovimentoItemPorPeriodoPreview> ClearMovimentoItemPorPeriodoPreview()
        {
            return new List<MovimentoItemPorPeriodoPreview> { new MovimentoItemPorPeriodoPreview() };
        }

        /// <summary>
        /// Runs an authorization attribute by hand. The check is skipped when the service is
        /// already secure, or when the current ServiceContext operation has the given name, because
        /// that operation carries the same attribute. A denial throws DomainException with the
        /// attribute's message; success sets IsSecure.
        /// </summary>
        private void AuthorizeQuery<TAttribute>(string operationName, Func<TAttribute, AuthorizationResult> authorize) where TAttribute : new()
        {
            // For example, when the framework dispatches GetFiltros, Operation.Name is GetFiltros
            // and the check is skipped; a call from other code, with no context or another
            // operation name, runs it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = authorize(new TAttribute());
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        private IQueryable<Filtros> SearchFiltros(string operationName, string serializedEntitySearch)
        {
            AuthorizeQuery<FiltrosQueryCustomAuthorizationAutoAttribute>(operationName, a => a.Authorize(this));
            // A null or empty search string gives an empty filter list without deserializing
            // anything.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The source is one blank form held in memory; SetFiltrosBusinessFilter receives it by
            // ref and may replace it with a narrowed query.
            var query = new List<Filtros> { new Filtros() }.AsQueryable();
            SetFiltrosBusinessFilter(ref query, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = false)]
        [FiltrosQueryCustomAuthorizationAuto]
        public IQueryable<Filtros> GetFiltros()
        {
            // Each Filtros query passes its own method name, which lets AuthorizeQuery tell a
            // framework dispatch of that operation from a call by other code.
            return SearchFiltros("GetFiltros", null);
        }

        [Ignore]
        [FiltrosQueryCustomAuthorizationAuto]
        public IQueryable<Filtros> GetFiltrosNoAssociations()
        {
            return SearchFiltros("GetFiltrosNoAssociations", null);
        }

        [Ignore]
        [FiltrosQueryCustomAuthorizationAuto]
        public IQueryable<Filtros> GetFiltrosByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchFiltros("GetFiltrosByEntitySearch", serializedEntitySearch);
        }

        [Ignore]
        [FiltrosQueryCustomAuthorizationAuto]
        public IQueryable<Filtros> GetFiltrosByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchFiltros("GetFiltrosByEntitySearchNoAssociations", serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [MovimentoItemPorPeriodoPreviewQueryCustomAuthorizationAuto]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreview()
        {
            // The preview queries pass no search here and zero for both paging arguments of
            // GetPagedMovimentoItemPorPeriodoPreview, returning its result as a queryable.
            return GetPagedMovimentoItemPorPeriodoPreview(null, 0, 0).AsQueryable();
        }

        [Ignore]
        [MovimentoItemPorPeriodoPreviewQueryCustomAuthorizationAuto]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreviewNoAssociations()
        {
            return GetPagedMovimentoItemPorPeriodoPreview(null, 0, 0).AsQueryable();
        }

        [Ignore]
        [MovimentoItemPorPeriodoPreviewQueryCustomAuthorizationAuto]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreviewByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPagedMovimentoItemPorPeriodoPreview(serializedEntitySearch, 0, 0, jEntitySearch).AsQueryable();
        }

        [Ignore]
        [MovimentoItemPorPeriodoPreviewQueryCustomAuthorizationAuto]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPagedMovimentoItemPorPeriodoPreview(serializedEntitySearch, 0, 0, jEntitySearch).AsQueryable();
        }
    }
}
