/*
 * Mutable struct carrying two nullable ids and a code string; assignment copies it, and a default
 * instance leaves all three fields null.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public struct ItemFiscalParametros
    {
        public int? IdBeltaroOrigem;
        public int? IdSkuOrigem;
        public string CodItemFiscal;

        public ItemFiscalParametros(int? idBeltaroOrigem, int? idSkuOrigem, string codItemFiscal)
        {
            IdBeltaroOrigem = idBeltaroOrigem;
            IdSkuOrigem = idSkuOrigem;
            CodItemFiscal = codItemFiscal;
        }
    }
}
