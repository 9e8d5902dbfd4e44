using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.UI;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
	}
}
