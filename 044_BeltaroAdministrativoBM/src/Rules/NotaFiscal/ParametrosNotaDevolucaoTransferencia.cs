/*
 * Holds one optional integer setting for callers to fill in and read.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public class ParametrosNotaDevolucaoTransferencia
    {
        /// <summary>
        /// Nullable, so an unset value is null rather than zero.
        /// </summary>
        public int? IdDocSerie { get; set; }
    }
}
