/*
 * Holds a price table's numeric id, description and code.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class TabelaPrecoModel
    {
        public int idTabPreco { get; set; }

        public string descTabelaPreco { get; set; }

        public string codTabelaPreco { get; set; }
    }
}
