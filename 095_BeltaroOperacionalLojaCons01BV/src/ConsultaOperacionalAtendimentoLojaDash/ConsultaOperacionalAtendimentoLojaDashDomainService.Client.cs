using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// Members of the dashboard's service that its controllers call and no piece holds, written like the module's OLAP
    /// dashboard service: the client scripts of the screen (embedded resources of the assembly, absent here) and the
    /// seller view's lookup by key.
    /// </summary>
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService
    {
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            return erp ? new string[] { "OperacionalLojaCons01_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            return erp ? new string[] { "OperacionalLojaCons01_ConsultaOperacionalAtendimentoLojaDashClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ConsultaOperacionalAtendimentoLojaDashClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_consultaOperacionalAtendimentoLojaDashService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.consultaOperacionalAtendimentoLojaDashService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) { return new string[] { }; }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) { return new string[] { }; }

        /// <summary>The seller row of that key; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public AtendimentoVendedor GetAtendimentoVendedorByKey(Guid entityUniqueKey)
        {
            return GetAtendimentoVendedorByEntitySearchNoAssociations(null, "").ToList().FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }
    }

    public partial class AtendimentoVendedor
    {
        /// <summary>The filter record (navigation LjvAtendimentoDashList of the feed), read with no criteria.</summary>
        public List<LjvAtendimentoDash> LoadLjvAtendimentoDashList(ConsultaOperacionalAtendimentoLojaDashDomainService context)
        {
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>());
            return context.GetLjvAtendimentoDashByEntitySearchNoAssociations(entitySearch, "").ToList();
        }
    }
}
