/*
 * Declares STK_SALDO_SKU access: one row for an idSku and idFilial, or all rows for an idSku.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using Beltaro.Operacional.BM;
	
	public interface ISaldoSkuRepositoryRepository
	{
		Beltaro.Operacional.BM.STK_SALDO_SKU ObterSaldoSku(int idSku, int idFilial);
		System.Collections.Generic.List<Beltaro.Operacional.BM.STK_SALDO_SKU> ListarSaldoSkuPorIdSku(int idSku);
	}
}
