/*
 * Supplies the metadata and client resources for one entity, FinPagarAnalitico, as part of the
 * partial domain service. GetMetaData serializes the list that GetMetaDataObject builds. That list
 * has a single reference entry when the requested name matches the entity's full type name, with
 * its EDM name and properties read through reflection helpers. GetClientDomains and
 * GetClientService return a name plus embedded resource text, picked by the erp flag. The factory
 * methods return empty arrays, and ClearFinPagarAnalitico returns one blank entity.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
	public partial class DashboardContaPagarDomainService : DomainService, IDataServiceContext
	{
        #region Geracao de Metadata
        [Ignore()]
        public string GetMetaData(string entityName
		                         ,bool forceAll = false)
        {
			// forceAll is passed through unchanged, while removeParentComposition is always false
			// on this path.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName
			                                                                                            ,forceAll
			                                                                                            ,false));
		}

		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName
		                                                      ,bool forceAll = false
		                                                      ,bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> output = new List<BeltaroEntityReferenceInfo>();
			// The name must match the full namespace-qualified type name; any other name, such as
			// the bare "FinPagarAnalitico", gives an empty list.
			if (entityName.InList("Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico" 
			                                                                                      ))
		    {
			    // The clear, query and counting method names are stored only as text, so renaming
			    // those methods without updating these strings breaks the lookup. EdmEntityName
			    // and Properties both come from resolving the type by its string name.
			    output.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "FinPagarAnalitico"
					,NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar"
					,HasQuickSearch = false
					,ParentClassName = null
					,DisplayName = "FinPagarAnalitico"
					,ClearMethodName = "ClearFinPagarAnalitico"
					,QueryMethodName = "GetPagedFinPagarAnalitico"
					,CountingMethodName = "GetFinPagarAnaliticoCounting"
				    ,EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico")
					                                                         ,"EdmEntityName")
					,Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico")
					                                                 ,false
					                                                 ,forceAll)
				});
		    }
			return output;
		}			

		[Ignore()]
		public string[] GetClientDomains(bool erp)
		{
		    // The result is always a two-element array: index 0 is a fixed key and index 1 is the
		    // content of an embedded resource in this assembly. For example, erp true gives the
		    // ClientErpDataDomainsFactory resource text.
		    if (erp)
            {
                return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory"
                                     ,AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmFinConsulta_MobileDataDomains"
                                     ,AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
		}

		[Ignore()]
		public string[] GetClientService(bool erp)
		{
		    // Follows the same key-plus-resource shape as GetClientDomains, but reads the service
		    // resources instead.
		    if (erp) 
            {
                return new string[] { "AdmFinConsulta_DashboardContaPagarClientErpService"
                                     ,AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.DashboardContaPagarClientErpService.res", Assembly.GetExecutingAssembly()) }; 
            }
            else
            {
                return new string[] { "AdmFinConsulta_dashboardContaPagarService"
                                     ,AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.dashboardContaPagarService.res", Assembly.GetExecutingAssembly()) }; 
            }
		}		
				
        
        [Ignore()]
		public string[] GetClientFactory(string entityName
										,bool erp)
		{
		    // Both branches return an empty array, so the result depends on neither entityName nor
		    // erp.
		    if (erp) 
            {
                return new string[0]; 
            }
            else
            {
                return new string[0]; 
            }
		}        
        #endregion Geracao de Metadata





		        #region GetMetaData
		        [Ignore()]
				public string[] GetClientFactoryCustomEvents(string entityName
												            ,bool erp)
				{
					// As with GetClientFactory, both branches return an empty array for any input.
					if (erp) 
		            {
						return new string[0]; 
		            }
		            else
		            {
						return new string[0]; 
		            }
				}
				        #endregion GetMetaData
		#region Clear Linq 

        [Ignore()]
		public IEnumerable<FinPagarAnalitico> ClearFinPagarAnalitico()
    	{
    		// The list is declared as IEnumerable but created as a List, which is why the cast on
    		// the next line succeeds. Each call returns a new list holding one default-constructed
    		// FinPagarAnalitico.
    		IEnumerable<FinPagarAnalitico> output = new List<FinPagarAnalitico>(); 
    		((List<FinPagarAnalitico>)output).Add(new FinPagarAnalitico());

    		return output; 
    	}
        #endregion Clear Linq
	}
}
