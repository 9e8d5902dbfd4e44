/*
 * Carries a romaneio's long id and int number as settable properties.
 */
namespace Beltaro.Operacional.Estoque.BV.Rules
{
    public class RetornoRomaneio
    {
        public long IdStkRomaneio { get; set; }
        public int NumeroRomaneio { get; set; }
    }
}
