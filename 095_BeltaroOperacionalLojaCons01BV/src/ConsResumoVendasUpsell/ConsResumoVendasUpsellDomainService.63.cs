#pragma warning disable 1591
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;

	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
	}
}
#pragma warning restore 1591
