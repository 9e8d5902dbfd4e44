/*
 * Declares a lookup that returns one ProdutoDepositoRemanejamento for a single string code.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using Beltaro.Operacional.BM;
	using Beltaro.Operacional.Estoque.BV;

	
	public interface IPrdSkuProdutoRepository
	{
		Beltaro.Operacional.Estoque.BV.DomainApp.ProdutoDepositoRemanejamento getPrdSkuProdutoByCodSkuCodBarra(string cod);
	}
}
