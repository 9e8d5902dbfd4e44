/*
 * Identifies a filial by an optional numeric id and a text code.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class FilialModel
    {
        public int? IdFilial { get; set; }

        public string CodigoFilial { get; set; }
    }
}
