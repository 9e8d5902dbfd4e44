/*
 * Pairs an entrada operation and a saida operation, each with a numeric id and a description.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class OperacaoFinalidadeModel
    {
        public int idOpEntrada { get; set; }

        public int idOpSaida { get; set; }

        public string descOpEntrada { get; set; }

        public string descOpSaida { get; set; }
    }
}
