/*
 * Supplies metadata and client-side resources for the FinReceberAnalitico entity from a partial
 * DashboardDomainService, with every method marked [Ignore]. GetMetaData serializes the list that
 * GetMetaDataObject builds. The client-domain and client-service methods choose a key and an
 * embedded resource by the erp flag. The factory methods return empty arrays, and
 * ClearFinReceberAnalitico backs the ClearMethodName recorded in the metadata.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using System.Collections.Generic;
using System.Reflection;

using Beltaro.Tools;
using static Beltaro.Tools.ObjectExtension;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
	public partial class DashboardDomainService : DomainService, IDataServiceContext
	{
		[Ignore]
		public string GetMetaData(string entityName,bool forceAll=false)
		{
			// forceAll is passed through, but removeParentComposition is not, so it keeps its
			// default of false here.
			return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName,forceAll));
		}
		[Ignore]
		public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName,bool forceAll=false, bool removeParentComposition = false)
		{
			var returnList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
			// Only a name that InList matches against the full type name adds an entry; any other
			// name leaves the list empty, and GetMetaData then serializes an empty list.
			if (entityName.InList("Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico"))
			{
								// Properties comes from GetFunctionalPoints(false, forceAll), so
								// forceAll only changes which functional points are listed, not
								// the fixed method names.
								returnList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {ClassName="FinReceberAnalitico", NameSpace ="Beltaro.Adm.Fin.Consulta.BV.Dashboard",  HasQuickSearch=false, ParentClassName = null, DisplayName="FinReceberAnalitico", ClearMethodName="ClearFinReceberAnalitico", QueryMethodName="GetPagedFinReceberAnalitico", CountingMethodName="GetFinReceberAnaliticoCounting", EdmEntityName = typeof(Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico).GetFunctionalPointOfType("EdmEntityName"), Properties=typeof(Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico).GetFunctionalPoints(false, forceAll)});
			}
			return returnList; 
		}

		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				// The result is a two-element array of key and resource text, and the resource is
				// read from the executing assembly, so it must be embedded there.
				return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res",Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] { "AdmFinConsulta_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res",Assembly.GetExecutingAssembly())};
			}
		}
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new string[] { "AdmFinConsulta_DashboardClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.DashboardClientErpService.res",Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] { "AdmFinConsulta_dashboardService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.dashboardService.res",Assembly.GetExecutingAssembly())};
			}
		}
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				// Both erp values yield an empty array, whatever entityName is.
				var resources = new List<string>();
				return resources.ToArray();
			}
			else
			{
				var resources = new List<string>();
				return resources.ToArray();
			}
		}
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
				var resources = new List<string>();
				return resources.ToArray();
			}
			else
			{
				var resources = new List<string>();
				return resources.ToArray();
			}
		}
		[Ignore]
		public IEnumerable<FinReceberAnalitico> ClearFinReceberAnalitico()
		{
			var returnList = new List<FinReceberAnalitico>();
			// A single default instance gives callers a blank record.
			returnList.Add(new FinReceberAnalitico());
			return returnList;
		}
	}
}
