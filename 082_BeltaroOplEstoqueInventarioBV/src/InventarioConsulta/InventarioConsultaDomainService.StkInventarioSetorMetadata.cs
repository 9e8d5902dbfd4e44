namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    public partial class InventarioConsultaDomainService
    {
        /// <summary>
        /// The metadata class that StkInventarioSetor.2 names for the sector view. Nothing in the first commit shows
        /// members or attributes of it, so it adds none: the view's own attributes stay what describes it.
        /// </summary>
        internal sealed class StkInventarioSetorMetadata
        {
            private StkInventarioSetorMetadata()
            {
            }
        }
    }
}
