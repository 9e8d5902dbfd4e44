/*
 * Holds a romaneio status and a document status as integer codes.
 */
namespace Beltaro.Operacional.BM.Rules.Estoque
{
    public class SituacaoRomaneio
    {
        public int LX_STATUS_ROMANEIO { get; set; }
        public int LX_STATUS_DOCUMENTO { get; set; }
    }
}
