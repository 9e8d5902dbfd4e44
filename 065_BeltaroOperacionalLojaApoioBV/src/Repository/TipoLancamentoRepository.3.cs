using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
#region Legado
using System.Data.Objects;
#endregion
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Apoio.BV.Repository
{
	public partial class TipoLancamentoRepository
    {
    }
}
