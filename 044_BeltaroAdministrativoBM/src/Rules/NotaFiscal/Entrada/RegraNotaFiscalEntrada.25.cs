using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    /// <summary>
    /// Não incluir aqui os métodos genéricos <seealso cref="RegraNotaFiscalEntradaBase"/>
    /// </summary>
    public partial class RegraNotaFiscalEntrada
    { 
    }
}
