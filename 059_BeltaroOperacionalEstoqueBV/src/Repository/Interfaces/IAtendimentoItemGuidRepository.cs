/*
 * Declares one method that takes an item Guid and returns a long.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using Beltaro.Operacional.BM;
	
	public interface IAtendimentoItemGuidRepository
	{
		long CriaGuidAindaNaoExistenteDoAtendimento(System.Guid guidAtendimentoItem);
	}
}
