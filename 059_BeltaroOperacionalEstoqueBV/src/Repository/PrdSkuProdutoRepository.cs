using System.Data.SqlClient;
using BM = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    /// <summary>
    /// Prd Sku produto
    /// </summary>
    public partial class PrdSkuProdutoRepository : Repository, Interfaces.IPrdSkuProdutoRepository
    {

    }
}
