
/*
 * Holds three TBC_PFJ records and one MVD_DOCUMENTO_SERIE_FILIAL record as settable properties,
 * with no logic of its own.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public class DadosNF
    {
        public TBC_PFJ EMISSOR { get; set; }
        public TBC_PFJ DESTINATARIO { get; set; }
        public TBC_PFJ FILIAL { get; set; }
        public MVD_DOCUMENTO_SERIE_FILIAL SEQUENCIAL { get; set; }
    }
}
