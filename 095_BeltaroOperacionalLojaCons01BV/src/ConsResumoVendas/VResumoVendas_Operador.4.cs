using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class VResumoVendas_Operador : Entity
    {
    }
}
