using System;
using System.Collections.Generic;
using System.Threading;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.Impostos;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The tax formula evaluator (CalculaOperacao.CalculaExpressao) on plain formulas, and the tax base and value
    /// that BaseImposto and the calculator compute from formula items. Results are whole numbers, so they do not depend on the
    /// culture's decimal separator.
    /// </summary>
    [TestFixture]
    public class TaxFormulaTests
    {
        /// <summary>The formula's value, or the exception's type name; evaluated on its own thread so endless recursion fails the case.</summary>
        private static string Evaluate(string formula)
        {
            string result = null;
            var thread = new Thread(() =>
            {
                try { result = new CalculaOperacao().CalculaExpressao(formula).ToString(System.Globalization.CultureInfo.InvariantCulture); }
                catch (Exception e) { result = e.GetType().Name; }
            }, 1 << 20);
            thread.Start();
            return thread.Join(20000) ? result : "Timeout";
        }

        private static void AssertFormulas(params string[] formulaAndResult)
        {
            var expected = new List<string>();
            var actual = new List<string>();
            for (int i = 0; i < formulaAndResult.Length; i += 2)
            {
                expected.Add(formulaAndResult[i] + " = " + formulaAndResult[i + 1]);
                actual.Add(formulaAndResult[i] + " = " + Evaluate(formulaAndResult[i]));
            }
            Assert.AreEqual(expected, actual);
        }

        [Test]
        public void ChainedDivisionsAreReducedLeftToRight()
        {
            AssertFormulas("10/2/5", "1", "100/5/2/2", "5", "64/2/2/2", "8", "1+8/2/2", "3");
        }

        [Test]
        public void SubtractionAndAdditionAreReducedLeftToRight()
        {
            AssertFormulas("10-2-3", "5", "1-2+3", "2", "10-2+3", "11", "10-2-3-1", "4", "1000-200-100+50", "750", "2*3-4/2", "4");
        }

        [Test]
        public void AFormulaStartingWithAMinusSignIsEvaluated()
        {
            AssertFormulas("-5+3", "-2", "-5-3", "-8", "-2*3", "-6", "-5+3*2", "1", "( - 10 - 4 )", "-14", "(-100-30)*2", "-260");
        }

        [Test]
        public void ComparisonsTakeTheLeftOperandFirst()
        {
            AssertFormulas("5>3", "1", "3>5", "0", "5<3", "0", "3<5", "1", "3<=2", "0", "2<=2", "1", "2>=3", "0", "1+2>2", "1");
        }

        [Test]
        public void AComparisonAfterAParenthesisIsEvaluated()
        {
            AssertFormulas("(1+1)<=2", "1", "(1+1)>=3", "0", "(2)==2", "1");
        }

        /// <summary>The tax base of formula ValorTotal - ValorDesconto + ValorFrete on an item of 100, discount 10 and freight 5 is 95.</summary>
        [Test]
        public void TheTaxBaseOfAFormulaSubtractsThenAdds()
        {
            var imposto = new ItemImposto { IdImposto = 10, ItemNF = new ItemNF { ValorTotal = 100, ValorDesconto = 10, ValorFrete = 5 } };
            var formula = new List<LCF_FORMULA_ITEM>
            {
                new LCF_FORMULA_ITEM { LX_OPERADOR = "+", LX_CAMPO = "ValorTotal", ORDEM = 1 },
                new LCF_FORMULA_ITEM { LX_OPERADOR = "-", LX_CAMPO = "ValorDesconto", ORDEM = 2 },
                new LCF_FORMULA_ITEM { LX_OPERADOR = "+", LX_CAMPO = "ValorFrete", ORDEM = 3 }
            };

            Assert.AreEqual(95m, new BaseImposto().Calcula(imposto, formula, new List<ItemImposto>()));
        }

        /// <summary>
        /// A formula whose after-base part starts with a minus sign (- ValorDesconto - ValorFrete) lowers the tax: base 100 at
        /// rate 18 with discount 10 and freight 5 gives 18 - 15 = 3.
        /// </summary>
        [Test]
        public void AnAfterBaseFormulaStartingWithAMinusSignLowersTheTax()
        {
            var imposto = new ItemImposto { IdImposto = 10, Aliquota = 18, ItemNF = new ItemNF { ValorTotal = 100, ValorDesconto = 10, ValorFrete = 5 } };
            var formula = new List<LCF_FORMULA_ITEM>
            {
                new LCF_FORMULA_ITEM { LX_OPERADOR = "+", LX_CAMPO = "ValorTotal", ORDEM = 1 },
                new LCF_FORMULA_ITEM { LX_OPERADOR = "-", LX_CAMPO = "ValorDesconto", ORDEM = 2, INCIDE_APOS_BASE = true },
                new LCF_FORMULA_ITEM { LX_OPERADOR = "-", LX_CAMPO = "ValorFrete", ORDEM = 3, INCIDE_APOS_BASE = true }
            };

            ItemImposto resultado = null;
            string erro = null;
            var thread = new Thread(() =>
            {
                try { resultado = new Beltaro.Administrativo.BM.Rules.Impostos.Calculadora.Calculos.Imposto().Calcular(imposto, formula, new List<ItemImposto>()); }
                catch (Exception e) { erro = e.GetType().Name; }
            }, 1 << 20);
            thread.Start();
            Assert.IsTrue(thread.Join(20000), "Timeout");

            Assert.AreEqual(new object[] { null, 100m, 3m }, new object[] { erro, resultado?.BaseImposto, resultado?.ValorImposto });
        }
    }
}
