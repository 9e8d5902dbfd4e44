/*
 * Plain data holder for an order number with supplier code, branch code and status description.
 */
namespace Beltaro.Adm.NF.BV.Models
{
    public class GalralioPedido
    {
        public int NumeroPedido { get; set; }
        public string CodFornecedor { get; set; }
        public string CodFilial { get; set; }
        public string DescStatus { get; set; }
    }
}
