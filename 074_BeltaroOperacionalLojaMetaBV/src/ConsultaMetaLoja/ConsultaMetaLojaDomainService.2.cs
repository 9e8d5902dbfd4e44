/*
 * Builds a lookup query over store commission periods and implements IDataServiceContext members
 * that describe this service's entities and client resources. The lookup takes an optional
 * serialized EntitySearch, can add an equality or Like filter on one property, and turns the
 * search into a condition string and ObjectParameter list. It then applies that condition to
 * DbContext.LJV_COMISSAO_PERIODO_LOJA and projects each row into LookUpLjvComissaoPeriodoLoja.
 * GetMetaDataObject builds reference entries for WLjvMetaComparaLoja and its two child entities,
 * GetMetaData serializes that same list, and the client methods pair a key name with embedded
 * resource text chosen by the erp flag.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.ServiceModel;
using Beltaro.Operacional.BM;
using System.Data;
using System.Collections;
using Beltaro.Tools;
using Beltaro.Data;
using System.Dynamic;
using System.ComponentModel;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns an IQueryable rather than a list, so callers can add paging or ordering before
        /// the query is enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvComissaoPeriodoLoja> GetLookUpLjvComissaoPeriodoLoja( string propertyName, string serializedPropertyValue,  string serializedEntitySearch  )
        {
            #region Determinar filtro inicial
            EntitySearch search;

            // A deserialized search keeps whatever EdmEntityName it carried. Only a freshly built
            // search is pointed at LJV_COMISSAO_PERIODO_LOJA here.
            if (!serializedEntitySearch.IsNullOrEmpty())
                search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                search = new EntitySearch();
                search.EdmEntityName = "LJV_COMISSAO_PERIODO_LOJA";
            }
            #endregion

            #region "Definir filtro inicial adicional
            // EntityName is set in both cases, so a deserialized search always ends up naming the
            // lookup type.
            search.EntityName = "LookUpLjvComissaoPeriodoLoja";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. If either is missing, it stays null and no key filter is added.
            object primaryKeyFilterValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!primaryKeyFilterValue.IsNullOrEmpty())
            {
                // "&&" is added only after existing expressions, so a search that arrives empty
                // starts directly with the Field, Operator and Value triple.
                if (search.Expressions.Count > 0)
                    search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%", such as "01%", selects Like. Any other value,
                // such as 12 or "012", selects ==.
                search.Expressions.Add(new EntitySearchExpression("Operator", primaryKeyFilterValue != null && primaryKeyFilterValue is string && ((string)primaryKeyFilterValue).Contains("%") ? "Like" : "=="));
                search.Expressions.Add(new EntitySearchExpression("Value", primaryKeyFilterValue));
            }
            #endregion

            #region "Prepara condition para obter os dados referentes ao filtro inicial(EntityProcessor)
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions, the condition builders are skipped and condition stays empty.
            if (search.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>() { search };
                // The single search is wrapped in a list because both helpers work on lists. The
                // helper is given the lookup type, so field names are resolved against
                // LookUpLjvComissaoPeriodoLoja.
                searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpLjvComissaoPeriodoLoja), true);
                // Fills condition and parameters through ref and the shared list, using "it" as
                // the alias of the queried rows.
                DbContextExtensions.GetEntityQueryExpression(searchs, ref condition, parameters, "", "it", 0);
            }

            // "true" keeps Where valid when nothing was generated, so every row of the entity set
            // is returned.
            if (condition.IsNullOrEmpty())
                condition = "true";
            #endregion

            #region Ação de consulta EntityProcessor
            IQueryable<LookUpLjvComissaoPeriodoLoja> queryResult =
                    (from entity in this.DbContext.LJV_COMISSAO_PERIODO_LOJA.Where(condition, parameters.ToArray())
                    select new LookUpLjvComissaoPeriodoLoja
                    {
                        // Fields come through the LJV_COMISSAO_PERIODO and LJV_LOJA navigation
                        // properties, so each lookup row merges period, store and premium-flag
                        // data.
                        DescComissaoPeriodo = entity.LJV_COMISSAO_PERIODO.DESC_COMISSAO_PERIODO,
                        CodLoja = entity.LJV_LOJA.COD_LOJA,
                        DescLoja = entity.LJV_LOJA.DESC_LOJA,
                        IdLoja = entity.LJV_LOJA.ID_LOJA,
                        DataInicialPeriodo = entity.DATA_INICIAL_PERIODO,
                        DataFinalPeriodo = entity.DATA_FINAL_PERIODO,
                        IndicaPremioVendedor = entity.LJV_COMISSAO_PERIODO.INDICA_PREMIO_VENDEDOR
                    });
            return queryResult;

            #endregion
        }

        #region IDataServiceContext Implementations
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates entirely to the EDM returned by GetEDM.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject. removeParentComposition is not passed,
            // so it keeps its default of false.
            return this.GetMetaDataObject(entityName,forceAll).ObjectToString();
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false,  bool removeParentComposition = false)
        {
            // entityName must be a full type name. For example, the WLjvMetaComparaLoja name
            // matches all three blocks and yields parent, vendor and grouped entries in that
            // order. A child's name yields only that child, and any other name yields an empty
            // list.
            var metaData = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja).ToString() ))
            {
                // EdmEntityName and Properties come from the type's functional points, resolved by
                // its full name. forceAll is passed through to GetFunctionalPoints.
                metaData.Add(new BeltaroEntityReferenceInfo 
                {
                    ClassName = "WLjvMetaComparaLoja", 
                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja", 
                    HasQuickSearch = false, 
                    ParentClassName = null, 
                    DisplayName = "WLjvMetaComparaLoja", 
                    ClearMethodName = "ClearWLjvMetaComparaLoja", 
                    QueryMethodName = "GetPagedWLjvMetaComparaLoja",
                    CountingMethodName = "GetWLjvMetaComparaLojaCounting", 
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja").GetFunctionalPointOfType("EdmEntityName"), 
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja").GetFunctionalPoints(false, forceAll)
                });
            }

            // This block also matches the parent name, so the vendor entry is listed beneath it
            // through ParentClassName.
            if (entityName.InList(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja).ToString() , typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor).ToString() ))
            {
                metaData.Add(new BeltaroEntityReferenceInfo 
                {
                    ClassName = "WLjvMetaComparaLojaVendedor", 
                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja", 
                    HasQuickSearch = false, 
                    ParentClassName = "WLjvMetaComparaLoja", 
                    DisplayName = "Vendedores x Loja", 
                    ClearMethodName = "ClearWLjvMetaComparaLojaVendedor", 
                    QueryMethodName = "GetPagedWLjvMetaComparaLojaVendedor",
                    CountingMethodName = "GetWLjvMetaComparaLojaVendedorCounting", 
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor").GetFunctionalPointOfType("EdmEntityName"), 
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor").GetFunctionalPoints(false, forceAll)
                });
            }

            // Like the vendor block, this matches the parent or the grouped type itself, and it is
            // recorded as a child of WLjvMetaComparaLoja.
            if (entityName.InList(typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja).ToString() , typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada).ToString() ))
            {
                metaData.Add(new BeltaroEntityReferenceInfo 
                {
                    ClassName = "WLjvMetaComparaLojaAgrupada", 
                    NameSpace = "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja", 
                    HasQuickSearch = false, 
                    ParentClassName = "WLjvMetaComparaLoja", 
                    DisplayName = "Agrupado por Loja", 
                    ClearMethodName = "ClearWLjvMetaComparaLojaAgrupada", 
                    QueryMethodName = "GetPagedWLjvMetaComparaLojaAgrupada",
                    CountingMethodName = "GetWLjvMetaComparaLojaAgrupadaCounting", 
                    EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada").GetFunctionalPointOfType("EdmEntityName"), 
                    Properties = Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada").GetFunctionalPoints(false, forceAll)
                });
            }

            return metaData;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each result is a two-element array: a key name, then the text of an embedded
            // resource read from this assembly. true selects the ERP data domains and false the
            // mobile ones.
            if (erp == true)
            {
                return new string[] { "OperacionalLojaMeta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaMeta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp == true)
            {
                // Same pairing as GetClientDomains, choosing the ERP or the mobile service
                // resource.
                return new string[] { "OperacionalLojaMeta_ConsultaMetaLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ConsultaMetaLojaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "OperacionalLojaMeta_consultaMetaLojaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.consultaMetaLojaService.res", Assembly.GetExecutingAssembly()) };
            }

        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no client factory is supplied for any entity
            // name.
            if (erp == true)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches are empty here too, whatever entityName is.
            if (erp == true)
            {
                return new string[] {};
            }
            else
            {
                return new string[] {};
            }
        }

        [Ignore]
        public IEnumerable<WLjvMetaComparaLoja> ClearWLjvMetaComparaLoja()
        {
            // Returns one blank parent whose vendor list already holds one blank vendor, giving
            // the client a template that includes a child row.
            var result = new List<WLjvMetaComparaLoja>();
            result.Add(new WLjvMetaComparaLoja()); 
			// The list is created before the vendor is added, because the new parent is not shown
			// to initialize it.
			result[0].WLjvMetaComparaLojaVendedorList = new List<WLjvMetaComparaLojaVendedor>();
            ((List<WLjvMetaComparaLojaVendedor>)result[0].WLjvMetaComparaLojaVendedorList).Add(new WLjvMetaComparaLojaVendedor());
			return result;
        }

        [Ignore]
        public IEnumerable<WLjvMetaComparaLojaVendedor> ClearWLjvMetaComparaLojaVendedor()
        {
            // Returns a single blank vendor for clearing that child grid on its own.
            var result = new List<WLjvMetaComparaLojaVendedor>();
            result.Add(new WLjvMetaComparaLojaVendedor()); 
			return result;
        }

        #endregion

    }
}
