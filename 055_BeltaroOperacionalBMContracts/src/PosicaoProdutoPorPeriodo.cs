using System;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// The stock position of a product in a store over a period, as IOperacional.GetPosicaoProdutoPorPeriodo answers
    /// it; it carries the keys of the question (product, economic group, store, period).
    /// </summary>
    public class PosicaoProdutoPorPeriodo
    {
        public int IdProduto { get; set; }
        public int IdGrupoEconomico { get; set; }
        public int IdLoja { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }
}
