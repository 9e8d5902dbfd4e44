#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.ServiceModel.DomainServices.Server;

    public partial class NotaFiscalSaidaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
	}
}

#pragma warning restore 1591
