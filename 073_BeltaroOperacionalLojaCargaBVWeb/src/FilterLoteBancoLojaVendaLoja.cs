/*
 * Data holder pairing a 32-bit key value with a one-byte operation type.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class FilterLoteBancoLojaVendaLoja
    {
        public int FiltroChaveInt1 { get; set; }

        public byte LxTipoOperacao { get; set; }
    }
}
