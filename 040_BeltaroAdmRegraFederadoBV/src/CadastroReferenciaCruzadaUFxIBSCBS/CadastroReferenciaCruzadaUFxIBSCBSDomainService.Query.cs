/*
 * Gives clients the resource text and metadata they need. GetClientDomains and GetClientService
 * each return a two-item array: a name and the text of an embedded resource, with the flag
 * choosing between the ERP and mobile resources. The factory methods return empty arrays for
 * either flag value. GetMetaData serializes the list built by GetMetaDataObject.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.ServiceModel;
using System.Reflection;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;

#region 'CadastroReferenciaCruzadaUFxIBSCBS'

namespace Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS
{
	public partial class CadastroReferenciaCruzadaUFxIBSCBSDomainService
	{
		#region 'Methods'

		#region 'Rule Class Post Methods'

		[Ignore]
		public String[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				// The first item is the name for the content. The second is read from a manifest
				// resource in the executing assembly.
				return new String[] { "AdmRegraFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else 
			{
				return new String[] { "AdmRegraFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore]
		public String[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new String[] { "AdmRegraFederado_CadastroReferenciaCruzadaUFxIBSCBSClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.CadastroReferenciaCruzadaUFxIBSCBSClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else 
			{
				return new String[] { "AdmRegraFederado_cadastroReferenciaCruzadaUFxIBSCBSService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Regra.Federado.BV.ClientResources.cadastroReferenciaCruzadaUFxIBSCBSService.res", Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore]
		public String[] GetClientFactory(String entityName, bool erp)
		{
			if (erp) 
			{
				// Both branches return an empty array.
				return new String[] { };		
			}
			else
			{
				return new String[] { };		
			}
		}

		[Ignore]
		public String[] GetClientFactoryCustomEvents(String entityName, bool erp)
		{
			if (erp)
			{
				return new String[] { };		
			}
			else
			{
				return new String[] { };		
			}
		}

		#endregion 'Rule Class Post Methods'

		#region 'Metadata Methods'

		[Ignore]
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to the data context, which is created on first access if needed.
			return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
		}

		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// forceAll is passed through, while removeParentComposition keeps its default of
			// false.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}

		#endregion 'Metadata Methods'
		#endregion 'Methods'
	}
}

#endregion 'CadastroReferenciaCruzadaUFxIBSCBS'
