using Beltaro.Adm.Configuracao.BM;
using System;
using System.Data.Common;
using System.Data.Entity.SqlServer;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Administrativo.BM.Rules.Impostos;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using Beltaro.Operacional.BM;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
    }
}
