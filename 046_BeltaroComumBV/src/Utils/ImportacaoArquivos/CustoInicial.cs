/*
 * One initial-cost row, built by ImportacaoGenerica from CSV columns.
 */
namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public class CustoInicial
    {
        public string CodSku { get; set; }

        public decimal Custo { get; set; }
    }
}
