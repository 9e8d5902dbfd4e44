namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// A cash entry of a store till (LJV_CAIXA_LANCAMENTO) as the finance module receives it, with its entry type,
    /// purpose, currency and the branch that owns the till.
    /// </summary>
    public class Lancamento
    {
        public int ID_BELTARO_LANC { get; set; }
        public long ID_CONTROLE { get; set; }
        public long ID_CAIXA_LANCAMENTO { get; set; }
        public short ID_LANCAMENTO_TIPO { get; set; }
        public string DESC_LANCAMENTO { get; set; }
        public decimal? VALOR { get; set; }
        public int? ID_OPERACAO_FINALIDADE { get; set; }
        public short? ID_MOEDA_INDICADOR { get; set; }
        public int? ID_MATRIZ_CONTABIL_PFJ { get; set; }
        public string FILIAL_CPF_CNPJ { get; set; }
    }
}
