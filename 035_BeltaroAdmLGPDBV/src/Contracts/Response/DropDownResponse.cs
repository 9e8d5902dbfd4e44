/*
 * Generic integer id and description pair, with nothing else attached.
 */
namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    public class DropDownResponse
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }
}
