/*
 * One inventory sector row, built by ImportacaoGenerica from three CSV columns.
 */
namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public class DadosSetor
    {
        public short? NumeroSetor { get; set; }

        public string DescSetor { get; set; }

        public string ObsSetor { get; set; }
    }
}
