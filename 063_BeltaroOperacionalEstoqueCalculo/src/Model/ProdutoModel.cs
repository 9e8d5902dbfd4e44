/*
 * Identifies a SKU by its numeric id, code and description.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class ProdutoModel
    {
        public int idSku { get; set; }

        public string codSku { get; set; }

        public string descSku { get; set; }
    }
}
