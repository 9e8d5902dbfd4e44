/*
 * Declares listing STK_ROMANEIO_NF rows for a list of long ids and removing one record by long id,
 * returning a bool.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using Beltaro.Operacional.BM;
	
	public interface IEstoqueRomaneioNFRepository
	{
		System.Collections.Generic.List<Beltaro.Operacional.BM.STK_ROMANEIO_NF> ListarRomaneioNFPorIdStkRomaneioItem(System.Collections.Generic.List<long> idSkus);
		bool RemoverNotaFiscalEspelho(long idNotaFiscalSaida);
	}
}
