using Beltaro.Opl.Estoque.Inventario.BV.Rules;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface
{
    /// <summary>
    /// Looks up the table by its code rather than by a numeric id.
    /// </summary>
    public interface ITabelaPrecoRepository
	{
		/// <summary>
		/// Buscar Tabela de Preço pelo código
		/// </summary>
		PRD_TABELA_PRECO GetTabelaPreco(string codTabPreco);
	}
}
