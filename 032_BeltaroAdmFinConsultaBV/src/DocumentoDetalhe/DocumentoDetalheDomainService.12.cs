#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
	using Beltaro.Business.Tools;
    using Beltaro.Financeiro.BM;

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewDocumentoDetalheDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class DocumentoDetalheDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
    }
}
