namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.SqlClient;

    public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
    }
}
