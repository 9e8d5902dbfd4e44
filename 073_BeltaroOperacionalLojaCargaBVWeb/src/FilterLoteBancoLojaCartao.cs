/*
 * Data holder pairing a 16-bit key value with a one-byte operation type.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class FilterLoteBancoLojaCartao
    {
        public short FiltroChaveInt1 { get; set; }
        public byte LxTipoOperacao { get; set; }
    }
}
