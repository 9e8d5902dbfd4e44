using Beltaro.Tools;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    [MetadataType(typeof(InventarioConsultaDomainService.StkInventarioSetorMetadata))]
    public partial class StkInventarioSetor: IHaveChangedMemberList
    {
    }
}
