/*
 * Declares a lookup that returns LJV_ATENDIMENTO_ITEM rows for a list of nullable romaneio ids.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using System;
	using Beltaro.Operacional.BM;
	
	public interface IAtendimentoItemRepository
	{
		System.Collections.Generic.List<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM> ObterAtendimentoItemPorIdRomaneio(System.Collections.Generic.List<Nullable<System.Int64>> idRomaneio);
	}
}
