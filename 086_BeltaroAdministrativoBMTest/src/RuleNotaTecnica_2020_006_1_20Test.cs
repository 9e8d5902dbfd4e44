/*
 * Holds nullable-date fixtures for a rule test, grouped by the outcome their field names expect: a
 * null parameter that should count as enabled, dates up to today (down to DateTime.MinValue), and
 * dates after now (up to DateTime.MaxValue).
 */
using Beltaro.Administrativo.BM.Common;
using Moq;
using NUnit.Framework;
using NUnit.Framework.Interfaces;
using System;

namespace Beltaro.Administrativo.BM.Test
{
    [TestFixture]
    public class RuleNotaTecnica_2020_006_1_20Test
    {
        private static readonly DateTime?[] _parametroNaoConfiguradaDeveFuncionarComoHabilitado = new DateTime?[] { null };
        private static readonly DateTime?[] _parametroComDataInferiorHojeDeveRetornarHabilitado =
            new DateTime?[] { DateTime.Now.Date,
                DateTime.Now.AddMilliseconds(-1),
                DateTime.Now.Date.AddDays(-2),
                DateTime.MinValue
                };
        private static readonly DateTime?[] _parametroComDataMaiorHojeDeveRetornarDesabilitado =
            new DateTime?[] { DateTime.Now,
                DateTime.Now.Date.AddDays(1),
                DateTime.MaxValue
                };
    }
}
