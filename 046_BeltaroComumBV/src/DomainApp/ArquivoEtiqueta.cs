/*
 * Holds one label-file row: SKU code, optional SKU id, barcode and quantity.
 */
namespace Beltaro.Comum.BV.DomainApp
{
    public class ArquivoEtiqueta
    {
        public string CodSku { get; set; }
        /// <summary>
        /// Nullable, so a row may have no SKU id.
        /// </summary>
        public int? IdSku { get; set; }
        public string CodigoBarras { get; set; }
        /// <summary>
        /// Kept as text, not a number.
        /// </summary>
        public string Quantidade { get; set; }
    }
}
