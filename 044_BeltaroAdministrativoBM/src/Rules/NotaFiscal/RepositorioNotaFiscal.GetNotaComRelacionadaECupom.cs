// Member of RepositorioNotaFiscal that RegraNotaRelacionada calls and the first commit lacks.
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        /// <summary>The source invoice with the invoices and the fiscal coupons it references (ObterReferenciada, ObterCuponsRelacionados).</summary>
        public NFOrigem GetNotaComRelacionadaECupom(NFOrigem origem, bool indicaSaida)
        {
            origem.IndicaSaida = indicaSaida;
            origem.NFRelacionadas_LISTA = ObterReferenciada(origem.IDNF, indicaSaida);
            origem.NFCupom_LISTA = ObterCuponsRelacionados(origem.IDNF, indicaSaida);
            return origem;
        }
    }
}
