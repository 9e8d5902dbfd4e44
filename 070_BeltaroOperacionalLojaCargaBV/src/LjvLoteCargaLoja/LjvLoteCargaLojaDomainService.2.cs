/*
 * Serves read-only lookup queries, entity metadata, client resource text and blank template
 * objects for the store load batch domain service. The three lookup builders share one pattern. A
 * serialized EntitySearch, or a fresh one aimed at the base table, may get one single-field test
 * appended. It is then turned into a dynamic LINQ predicate string plus an ObjectParameter list
 * and applied to the Entity Framework set, and the matches are projected into lookup rows. The
 * GetAll and ByEntitySearch variants only forward to the three-argument builder with empty
 * strings. Every public member carries [Ignore], which in WCF RIA Services keeps it out of the
 * exposed domain operations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {
        #region funcoes executaveis
        #region GetLookUpLjvTerminalArq
        /// <summary>
        /// Lists terminals joined to their store, optionally filtered by one property and a caller
        /// search. When the property asked about belongs to the store, it collapses the rows to one
        /// per store.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvTerminalArq> GetLookUpLjvTerminalArq(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search a new one is aimed at LJV_TERMINAL; otherwise the
            // caller's search is deserialized and extended below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_TERMINAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten in both cases so the later field rewrite works against
            // this lookup's name, not whatever the caller serialized.
            entitySearch.EntityName = "LookUpLjvTerminalArq";
            // The value is deserialized only when both a property name and a value are given;
            // otherwise it stays null and no field test is appended.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner goes in only when the search already holds expressions, so the
                // new test is ANDed with the caller's filter and an empty search does not start
                // with a joiner.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding a percent sign becomes a Like test, anything else an equality
                // test: "LJ%" gives Like, while "LJ01" or the number 5 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string where = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> arrayParam = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The search is rewritten against the LookUpLjvTerminalArq type, then
                // GetEntityQueryExpression fills where and arrayParam by reference.
                var filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvTerminalArq), true);
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref where, arrayParam);
            }
            // An empty predicate is replaced by the literal "true" because the string-based Where
            // needs an expression; "true" keeps every row.
            if (where.IsNullOrEmpty())
                where = "true";
            // The intermediate anonymous pair carries the LJV_LOJA navigation, so store columns
            // come from a join in the same query and not from a separate lookup.
            var result = this.DbContext.LJV_TERMINAL.Where(where, arrayParam.ToArray())            .Select(entity => new {entity , entityAl1 = entity.LJV_LOJA}).Select(r => new LookUpLjvTerminalArq
			{
				IdLoja = r.entityAl1.ID_LOJA, 
				CodLoja = r.entityAl1.COD_LOJA, 
				DescLoja = r.entityAl1.DESC_LOJA, 
				IdTerminal = r.entity.ID_TERMINAL, 
				CodTerminal = r.entity.COD_TERMINAL, 
				DescTerminal = r.entity.DESC_TERMINAL
			});
            // For a store property the terminal fields are blanked before Distinct, so terminals
            // sharing a store become identical rows. Example: store 1 with terminals 10 and 11
            // gives two rows, which collapse to one row for store 1.
            if (propertyName.InList(new string[] { "IdLoja", "CodLoja", "DescLoja" }))
            {
                result = result.Select(r => new LookUpLjvTerminalArq
                {
                    IdLoja = r.IdLoja,
                    CodLoja = r.CodLoja,
                    DescLoja = r.DescLoja,
                    IdTerminal = null,
                    CodTerminal = "",
                    DescTerminal = ""
                }).Distinct();
            }
            // The query is returned unexecuted, so a caller's further filtering, ordering or
            // paging is composed into the same SQL.
            return result;
        }
        #endregion GetLookUpLjvTerminalArq

        #region GetLookUpLjvLojaStep
        /// <summary>
        /// Returns every store lookup row: with empty strings no property test is added and a fresh
        /// search on LJV_LOJA is used.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvLojaStep> GetAllLookUpLjvLojaStep()
        {
            return this.GetLookUpLjvLojaStep(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only through the caller's serialized search; the empty value string makes the
        /// property value null, so propertyName adds no test here.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvLojaStep> GetLookUpLjvLojaStepByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLojaStep(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering pipeline as the terminal lookup above, but on LJV_LOJA, with no join and
        /// no Distinct step.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvLojaStep> GetLookUpLjvLojaStep(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvLojaStep";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string where = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> arrayParam = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvLojaStep), true);
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref where, arrayParam);
            }
            if (where.IsNullOrEmpty())
                where = "true";
            // Only the store id, code and description are projected; the query stays deferred for
            // the caller.
            return this.DbContext.LJV_LOJA.Where(where, arrayParam.ToArray())            .Select(entity => new LookUpLjvLojaStep
			{
				IdLoja = entity.ID_LOJA, 
				CodLoja = entity.COD_LOJA, 
				DescLoja = entity.DESC_LOJA
			});
        }
        #endregion GetLookUpLjvLojaStep

        #region GetLookUpLjvTerminal
        /// <summary>
        /// Returns all terminal ids, with no property test and a fresh search on LJV_TERMINAL.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvTerminal> GetAllLookUpLjvTerminal()
        {
            return this.GetLookUpLjvTerminal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only through the serialized search, because the empty value string leaves the
        /// property value null.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvTerminal> GetLookUpLjvTerminalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvTerminal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same search-to-predicate steps as the other lookups, on LJV_TERMINAL.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvTerminal> GetLookUpLjvTerminal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_TERMINAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvTerminal";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string where = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> arrayParam = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LookUpLjvTerminal), true);
                DbContextExtensions.GetEntityQueryExpression(filteredEntitySearches, ref where, arrayParam);
            }
            if (where.IsNullOrEmpty())
                where = "true";
            // Only IdTerminal is projected, unlike the Arq lookup, which also carries store and
            // terminal descriptions.
            return this.DbContext.LJV_TERMINAL.Where(where, arrayParam.ToArray())            .Select(entity => new LookUpLjvTerminal
			{
				IdTerminal = entity.ID_TERMINAL
			});
        }
        #endregion GetLookUpLjvTerminal

        #region metodos para projecao
        /// <summary>
        /// Delegates to EntityFilterHelper with this service's EDM, so property listing follows the
        /// same model the queries use.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
        #endregion metodos para projecao
        #endregion funcoes executaveis

        #region Metodos para build dos dados de clientDomains e clientServices
        #region GetMetaData
        /// <summary>
        /// Serializes the metadata list to a string; it always passes removeParentComposition as
        /// false, so step entries keep the ParentComposition suffix.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// Builds reference info for the entity whose full type name is given; an unmatched name
        /// yields an empty list.
        /// </summary>
        [Ignore]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            // Each block matches the full namespace-qualified type name, so a short class name
            // alone matches nothing.
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja" }))
            {
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {  ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLoja", ClearMethodName = "ClearLjvLoteBancoLoja", QueryMethodName = "GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLoja"), false, forceAll) });
            }
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo" }))
            {
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {  ClassName = "LjvLoteBancoLojaArquivo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLojaArquivo", ClearMethodName = "ClearLjvLoteBancoLojaArquivo", QueryMethodName = "GetPagedLjvLoteBancoLojaArquivo", CountingMethodName = "GetLjvLoteBancoLojaArquivoCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo"), false, forceAll) });
            }
            // Both the file entity name and the step entity name reach this block. Asking for
            // LjvLoteBancoLojaArquivo therefore returns two entries: the file, then its step child
            // with ParentClassName "LjvLoteBancoLojaArquivo".
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivo", "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep" }))
            {
                // The step names gain "ParentComposition" unless removeParentComposition is true.
                // With false, ClassName is "LjvLoteBancoLojaArquivoStepParentComposition" and the
                // counting method is "GetLjvLoteBancoLojaArquivoStepParentCompositionCounting".
                // EdmEntityName is always read from the base step type, while Properties come from
                // the suffixed type.
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {  ClassName = "LjvLoteBancoLojaArquivoStep" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja", HasQuickSearch = false, ParentClassName = "LjvLoteBancoLojaArquivo", DisplayName = "Arquivos Carga Etapas", ClearMethodName = "ClearLjvLoteBancoLojaArquivoStep" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvLoteBancoLojaArquivoStep" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLjvLoteBancoLojaArquivoStep" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaArquivoStep" + (removeParentComposition ? "" : "ParentComposition")), false, forceAll) });
            }
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig" }))
            {
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {  ClassName = "LjvLoteBancoLojaConfig", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLojaConfig", ClearMethodName = "ClearLjvLoteBancoLojaConfig", QueryMethodName = "GetPagedLjvLoteBancoLojaConfig", CountingMethodName = "GetLjvLoteBancoLojaConfigCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaConfig"), false, forceAll) });
            }
            if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload" }))
            {
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {  ClassName = "LjvLoteBancoLojaUpload", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLojaUpload", ClearMethodName = "ClearLjvLoteBancoLojaUpload", QueryMethodName = "GetPagedLjvLoteBancoLojaUpload", CountingMethodName = "GetLjvLoteBancoLojaUploadCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja.LjvLoteBancoLojaUpload"), false, forceAll) });
            }
            // Entries keep the order of the checks above, so a parent entry comes before its
            // child.
            return result;
        }
        #endregion

        #region GetClient
        /// <summary>
        /// Returns a two-element pair: a key name, then the text of the embedded resource from this
        /// assembly; the erp flag picks which key and resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The resource is read from the executing assembly, so the .res files must be embedded
            // in the same assembly as this service.
            return erp ? new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) } :
               new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Same key-and-content pair as GetClientDomains, picking the service script resource by
        /// the erp flag.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            return erp ? new string[] { "OperacionalLojaCarga_LjvLoteCargaLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.LjvLoteCargaLojaClientErpService.res", Assembly.GetExecutingAssembly()) } :
               new string[] { "OperacionalLojaCarga_ljvLoteCargaLojaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ljvLoteCargaLojaService.res", Assembly.GetExecutingAssembly()) };
        }
        #endregion GetClient

        #region Client Factories
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return erp ? new string[] { } : new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return erp ? new string[] { } : new string[] { };
        }
        #endregion Client Factories
        #endregion  Metodos para build dos dados de clientDomains e clientServices

        #region Métodos Clear para ObjetoTransferenciaUsuario
        /// <summary>
        /// Returns a one-element list holding a default instance, giving the client an empty object
        /// to start from.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            return new System.Collections.Generic.List<LjvLoteBancoLoja>(new LjvLoteBancoLoja[] { new LjvLoteBancoLoja() });
        }
        /// <summary>
        /// Builds a blank file object whose step list is seeded with one blank step, so the
        /// template already carries one child row.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.IEnumerable<LjvLoteBancoLojaArquivo> ClearLjvLoteBancoLojaArquivo()
        {
            // A new list is assigned before the cast on the next line, because the cast to List is
            // valid only for a List instance.
            var result = new System.Collections.Generic.List<LjvLoteBancoLojaArquivo>(new LjvLoteBancoLojaArquivo[] { new LjvLoteBancoLojaArquivo(false) });
            result[0].LjvLoteBancoLojaArquivoStepList = new System.Collections.Generic.List<LjvLoteBancoLojaArquivoStep>();
            ((System.Collections.Generic.List<LjvLoteBancoLojaArquivoStep>)(result[0].LjvLoteBancoLojaArquivoStepList)).Add(new LjvLoteBancoLojaArquivoStep(false));
            return result;
        }
        /// <summary>
        /// Returns a one-element list with a blank step, built with the same constructor argument
        /// as the step seeded under a blank file.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.IEnumerable<LjvLoteBancoLojaArquivoStep> ClearLjvLoteBancoLojaArquivoStep()
        {
            return new System.Collections.Generic.List<LjvLoteBancoLojaArquivoStep>(new LjvLoteBancoLojaArquivoStep[] { new LjvLoteBancoLojaArquivoStep(false) });
        }
        #endregion Métodos Clear para ObjetoTransferenciaUsuario
    }
}
