/*
 * Supplies metadata and client-side resources for one entity type, LnfOperacaoFiltroW, through a
 * partial domain service whose methods are all marked [Ignore], so they are not exposed as domain
 * operations. GetMetaData serializes the list built by GetMetaDataObject. The client-domain and
 * client-service lookups pick an embedded resource by the erp flag. The factory lookups return
 * empty arrays on both branches, and ClearLnfOperacaoFiltroW yields one blank record.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
	public partial class FiltroOperacaoFinalidadeDomainService
	{
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// The model from GetEDM is cast to DbContext, and the name and parent path go
			// unchanged to the shared helper.
			return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)this.GetEDM(), entityName, parentDataPath);
		}

		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// removeParentComposition is passed as false, so the serialized text comes from the
			// same list GetMetaDataObject would build with that default.
			return (SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false)));
		}

		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> retorno = new List<BeltaroEntityReferenceInfo>();

			// InList is given a single candidate, so only the exact fully qualified name matches.
			if (entityName.InList("Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW"))
                retorno.Add(new BeltaroEntityReferenceInfo{ClassName = "LnfOperacaoFiltroW", NameSpace = "Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade", HasQuickSearch = false, ParentClassName = null, DisplayName = "LnfOperacaoFiltroW", ClearMethodName = "ClearLnfOperacaoFiltroW", QueryMethodName = "GetPagedLnfOperacaoFiltroW", CountingMethodName = "GetLnfOperacaoFiltroWCounting", EdmEntityName = Type.GetType("Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade.LnfOperacaoFiltroW").GetFunctionalPoints(false, forceAll)});

            // Any other entity name, including a short class name, returns an empty list rather
            // than failing.
            return retorno;
		}

		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			if(erp)
            {
                // The array is a pair: element 0 is the client key, element 1 is the text of a
                // resource read from this same executing assembly.
                return new string[]{"AdmCadastroBase_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"AdmCadastroBase_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
		}

		[Ignore]
		public string[] GetClientService(bool erp)
		{
			if(erp)
            {
                // Same pair layout as GetClientDomains: the key name first, then the resource
                // content.
                return new string[]{"AdmCadastroBase_FiltroOperacaoFinalidadeClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.FiltroOperacaoFinalidadeClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"AdmCadastroBase_filtroOperacaoFinalidadeService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Adm.CadastroBase.BV.ClientResources.filtroOperacaoFinalidadeService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
		}

		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array, so callers get no factory for any entity or
			// mode.
			if(erp)
			{
                return new string[]{};
			}
			else
			{
                return new string[]{};
			}
		}

		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
            {
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
		}

        [Ignore]
        public IEnumerable<LnfOperacaoFiltroW> ClearLnfOperacaoFiltroW()
        {
            List<LnfOperacaoFiltroW> registros = new List<LnfOperacaoFiltroW>();
            // The record is default-constructed, so a clear returns exactly one row with every
            // property at its default.
            registros.Add(new LnfOperacaoFiltroW());
            return registros;
        }
	}
}
