/*
 * Pairs a long IdNfItem with an int IdOperacaoFinalidade; plain data.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    public class ListaItemXOperacaoFinalidade {

        public long IdNfItem { get; set; }
        public int IdOperacaoFinalidade { get; set; }
    }
}
