using Beltaro.Operacional.Loja.Apoio.BV.Repository.Contracts;
using Beltaro.Operacional.BM;
using System.Data.Objects;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;

namespace Beltaro.Operacional.Loja.Apoio.BV.Repository
{
    /// <summary>
    /// Classe de acesso a métodos, criado para customizar o sistema.
    /// </summary>
    public partial class TipoLancamentoRepository : Repository, ITipoLancamentoRepository
    {
    }
}
