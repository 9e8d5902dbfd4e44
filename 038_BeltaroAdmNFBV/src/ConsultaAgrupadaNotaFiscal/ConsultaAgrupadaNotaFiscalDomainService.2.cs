/*
 * Serves lookup, metadata and client-resource requests for the WLnfNotaFiscal query.
 * GetLookUpTbcPfjEmissor combines an optional serialized EntitySearch with one optional property
 * filter, turns them into a dynamic where clause over TBC_PFJ, and projects each row to a code and
 * a name. GetMetaDataObject describes WLnfNotaFiscal and names ClearWLnfNotaFiscal,
 * GetPagedWLnfNotaFiscal and GetWLnfNotaFiscalCounting as its entry points; GetMetaData serializes
 * that description. The GetClient* methods choose between ERP and mobile results with the erp
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using AdmProxy = Beltaro.Adm.Proxy.Entidades;

// Namespace: Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal {
    // Classe: ConsultaAgrupadaNotaFiscalDomainService
    public partial class ConsultaAgrupadaNotaFiscalDomainService : DomainService, IDataServiceContext {

         [IgnoreAttribute]
         public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
         {
         	// With no serialized search, a new one aimed at EDM entity TBC_PFJ is created;
         	// otherwise the deserialized search is used with its existing expressions.
         	var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
         	
         	// EntityName is overwritten in both cases, so the search always targets the lookup
         	// projection rather than the raw entity.
         	entitySearch.EntityName = "LookUpTbcPfjEmissor";
         	
         	// The value is deserialized only when both the property name and the value are
         	// non-empty; otherwise it stays null and no field filter is added below.
         	var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
         	
         	if (!propertyValue.IsNullOrEmpty())
         	{
         		// The "&&" condition keeps any filter already in the search, so an existing filter
         		// plus CodigoPfjEmissor == 5 must both match.
         		if (entitySearch.Expressions.Count > 0)
         			entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
         	
         		entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
         		// A string containing %, such as "ABC%", gives a Like comparison; every other
         		// value, strings without % and non-strings alike, gives ==.
         		entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
         		entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
         	}
         	
         	var whereClause = string.Empty;
         	var parameters = new List<ObjectParameter>();
         	
         	// ReplaceFieldToFilterDataKey maps the field names against LookUpTbcPfjEmissor, then
         	// GetEntityQueryExpression fills whereClause and parameters through ref and the list.
         	if (entitySearch.Expressions.Count > 0)
         		DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcPfjEmissor), true), ref whereClause, parameters);
         	
         	// "true" keeps the dynamic Where valid when no filter was produced, so every TBC_PFJ
         	// row is returned.
         	if (whereClause.IsNullOrEmpty())
         		whereClause = "true";
         	
         	// The query stays deferred; the filter runs against TBC_PFJ before the projection, and
         	// the caller decides when it executes.
         	var iQueryable = DbContext.TBC_PFJ.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpTbcPfjEmissor
         	{
         		CodigoPfjEmissor = entity.CODIGO_PFJ,
         		NomeFantasiaApelidoEmissor = entity.NOME_FANTASIA_APELIDO
         	});
         	
         	return iQueryable;
         }
    	[IgnoreAttribute]
    	public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    	{
    		// The EDM is cast to DbContext so the helper can read entity properties under the
    		// given parent path.
    		return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
    	}    
        [IgnoreAttribute]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // removeParentComposition keeps its default of false here.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        [IgnoreAttribute]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> GetMetaDataObjectResult = new List<BeltaroEntityReferenceInfo>();
            #region Carga de referencias
            // Only the fully qualified WLnfNotaFiscal name produces an entry; any other name
            // returns an empty list, and removeParentComposition is not consulted.
            if (entityName.InList("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal"))
            {
                GetMetaDataObjectResult.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "WLnfNotaFiscal",
                    NameSpace = "Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal",
                    DisplayName = "WLnfNotaFiscal",
                    HasQuickSearch = false,
                    ClearMethodName = "ClearWLnfNotaFiscal",
                    QueryMethodName = "GetPagedWLnfNotaFiscal",
                    CountingMethodName = "GetWLnfNotaFiscalCounting",
                    ParentClassName = null,
                    EdmEntityName = typeof(WLnfNotaFiscal).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(WLnfNotaFiscal).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            #endregion Carga de referencias
            return GetMetaDataObjectResult;
        }
        [IgnoreAttribute]
        public string[] GetClientDomains(bool erp)
        {
            // Each branch returns two elements: a registration name followed by the text of an
            // embedded resource from this assembly.
            if (erp)
            {
                return new String[] {
                        "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                    };
            }
            else
            {
                return new String[] {
                        "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                    };
            }
        }
        [IgnoreAttribute]
        public string[] GetClientService(bool erp)
        {
            // Same two-element shape as GetClientDomains, with a different resource and name for
            // each flag value.
            if (erp)
            {
                return new String[] {
                        "AdmNF_ConsultaAgrupadaNotaFiscalClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ConsultaAgrupadaNotaFiscalClientErpService.res", Assembly.GetExecutingAssembly())
                    };
            }
            else
            {
                return new String[] {
                        "AdmNF_consultaAgrupadaNotaFiscalService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.consultaAgrupadaNotaFiscalService.res", Assembly.GetExecutingAssembly())
                    };
            }
        }
        [IgnoreAttribute]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                #region Factory registers ERP

                // Both branches return empty arrays, and entityName is not consulted.
                return new String[]
                {

                };

                #endregion Factory registers ERP
            }
            else
            {
                #region Factory registers Mobile

                return new String[]
                {

                };

                #endregion Factory registers Mobile
            }
        }
        [IgnoreAttribute]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                #region Custom Events ERP

                // As in GetClientFactory, both branches return empty arrays whatever entityName
                // is.
                return new String[]
                {

                };

                #endregion Custom Events ERP
            }
            else
            {
                #region Custom Events Mobile

                return new String[]
                {

                };

                #endregion Custom Events Mobile
            }
        }

        [IgnoreAttribute]
        public IEnumerable<WLnfNotaFiscal> ClearWLnfNotaFiscal()
        {
            // The result is a one-element list holding a default-constructed WLnfNotaFiscal, which
            // serves as the cleared record named in the metadata.
            var WLnfNotaFiscalList = new List<WLnfNotaFiscal>();
            
            var WLnfNotaFiscal = new WLnfNotaFiscal();
            
            WLnfNotaFiscalList.Add(WLnfNotaFiscal);

            return WLnfNotaFiscalList;
        }
    }
}
