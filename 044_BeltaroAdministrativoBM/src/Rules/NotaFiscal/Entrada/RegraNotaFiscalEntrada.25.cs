using Beltaro.Administrativo.BM.Contracts.NotaFiscal.Entrada;
using Beltaro.CadastroBase.BM.Contracts.Cadastros;
using Beltaro.CadastroBase.BM.Filters.Cadastros;
using Beltaro.CadastroBase.BM.Rules.Cadastros;
using Beltaro.CadastroBase.BM.Rules.Parametros;
using Beltaro.CadastroBase.BM.ValueObjects.Cadastros;
using Beltaro.Financeiro.BM.Rules.ChequeBordero;
using Beltaro.Financeiro.BM.Rules.Financeiro;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using BeltaroFiscal.Interfaces.ProcessarNota.Entrada;
using System.Data.Entity;
using System.Data.SqlClient;
using Beltaro.Resources;
using Beltaro.Administrativo.BM.Contracts.NotaFiscal.EntradaBase;
using Beltaro.Administrativo.BM.Rules.ParametroAdm;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    /// <summary>
    /// Não incluir aqui os métodos genéricos <seealso cref="RegraNotaFiscalEntradaBase"/>
    /// </summary>
    public partial class RegraNotaFiscalEntrada
    { 
    }
}
