/*
 * Declares an empty contract for the SKU product use case, with no members to implement.
 */
using System.Linq.Expressions;
using Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.UseCase.Interface {
    public interface ISkuProdutoUseCase {
        
    }
}
