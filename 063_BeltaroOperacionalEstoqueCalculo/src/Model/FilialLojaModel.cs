/*
 * Pairs a LojaModel with a FilialModel; each starts null until set.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class FilialLojaModel
    {
        public LojaModel Loja { get; set; }

        public FilialModel Filial { get; set; }
    }
}
