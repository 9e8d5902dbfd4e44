/*
 * Implements the empty SKU product contract. It declares no members, so it holds no state and adds
 * no behaviour of its own.
 */
using System.Linq.Expressions;
using Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface;
using Beltaro.Opl.Estoque.Inventario.BV.Repository;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;
using Beltaro.Opl.Estoque.Inventario.BV.UseCase.Interface;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.UseCase {
    public class SkuProdutoUseCase : Interface.ISkuProdutoUseCase {
        
    }
}
