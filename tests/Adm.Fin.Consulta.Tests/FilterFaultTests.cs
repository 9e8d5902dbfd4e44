/*
 * Seeds person 31 of tenant 1 through raw SQL, together with one payable (T511) and one receivable
 * (R611) in the analytic views, both on branch 10 and cash account 1.02. It then runs the payable
 * and receivable analytic searches in-process with ana's headers. Each search is a single
 * Field/Operator/Value expression, serialized as a list of searches. The tests check that a name
 * matching nobody returns nothing, and that a name or a cash account code selects only the seeded
 * title. They also check that the treasury totals answer a Query-only user and refuse a write-only
 * one.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar;
using Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria;
using Beltaro.Tools;
using NUnit.Framework;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>
    /// Searches that went wrong on plain input, in-process as ana (tenant 1): the analytic searches by a person's name
    /// and by a cash account's code, over a person of tenant 1 ("Alfa Comercio Ltda", trade name "Alfa") who is the supplier of
    /// payable T511 and the customer of receivable R611, both of branch 10 on cash account 1.02 (removed again after the fixture);
    /// and the treasury totals' query permission.
    /// </summary>
    [TestFixture]
    public class FilterFaultTests
    {
        /// <summary>
        /// This person id is used both for the TBC_PFJ row and as ID_CLIENTE of both titles.
        /// </summary>
        private const int Alfa = 31;

        [OneTimeSetUp]
        public void InsertRows()
        {
            int conta;
            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                // Account 1.02 is the off-dashboard account Program seeds. Its generated id
                // becomes the titles' cash account id.
                conta = fin.Set<Beltaro.Financeiro.BM.FIN_CONTA>().Single(c => c.CONTA_FINANCEIRA == "1.02").ID_CONTA_FINANCEIRA;
                // The six values bind to the {0} to {5} placeholders as command parameters.
                fin.Database.ExecuteSqlCommand("INSERT INTO \"TBC_PFJ\" (\"ID_BELTARO\", \"ID_PFJ\", \"CODIGO_PFJ\", \"CNPJ_CPF\", \"RAZAO_SOCIAL_NOME_COMPLETO\", \"NOME_FANTASIA_APELIDO\") VALUES ({0}, {1}, {2}, {3}, {4}, {5})",
                    1, Alfa, "C31", "00000000031", "Alfa Comercio Ltda", "Alfa");
            }
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                // The title stores only the trade name "Alfa" as NOME_CLIENTE. The full name "Alfa
                // Comercio Ltda" exists only in the TBC_PFJ row.
                fin.FIN_PAGAR_ANALITICO.Add(new Beltaro.Financeiro.View.BM.FIN_PAGAR_ANALITICO { ID_BELTARO = 1, LX_TIPO = 1, ID_DOCUMENTO = 511, ID_MOVIMENTO = 1, ID_FILIAL_PFJ = 10, NOME_FILIAL = "Filial Centro", ID_CLIENTE = Alfa, NOME_CLIENTE = "Alfa",
                    ID_CONTA_CAIXA_CORRENTE = conta, CODIGO_CONTA_CAIXA_CORRENTE = "1.02", NR_DOCUMENTO = "T511", EMISSAO = Program.Day1, VENCIMENTO = Program.Day2, VENCIMENTO_REAL = Program.Day2, DATA_COMPETENCIA = Program.Day1, VALOR_ORIGINAL = 100 });
                fin.FIN_RECEBER_ANALITICO.Add(new Beltaro.Financeiro.View.BM.FIN_RECEBER_ANALITICO { ID_BELTARO = 1, LX_TIPO = 1, ID_DOCUMENTO = 611, ID_MOVIMENTO = 1, ID_FILIAL_PFJ = 10, NOME_FILIAL = "Filial Centro", ID_CLIENTE = Alfa, NOME_CLIENTE = "Alfa",
                    ID_CONTA_CAIXA_CORRENTE = conta, CODIGO_CONTA_CAIXA_CORRENTE = "1.02", NR_DOCUMENTO = "R611", EMISSAO = Program.Day1, VENCIMENTO = Program.Day2, VENCIMENTO_REAL = Program.Day2, DATA_COMPETENCIA = Program.Day1, VALOR_ORIGINAL = 100 });
                fin.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes the two analytic titles by document id. Program's titles use other ids and stay.
        /// </summary>
        [OneTimeTearDown]
        public void RemoveRows()
        {
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                fin.FIN_PAGAR_ANALITICO.RemoveRange(fin.FIN_PAGAR_ANALITICO.Where(r => r.ID_DOCUMENTO == 511));
                fin.FIN_RECEBER_ANALITICO.RemoveRange(fin.FIN_RECEBER_ANALITICO.Where(r => r.ID_DOCUMENTO == 611));
                fin.SaveChanges();
            }
        }

        /// <summary>
        /// Example: Search("FinPagarAnalitico", "NomeCliente", "Alfa") returns a one-element list
        /// whose filter holds Field NomeCliente, Operator == and Value Alfa.
        /// </summary>
        private static string Search(string entityName, string field, object value)
        {
            var filter = new EntitySearch(entityName);
            filter.Expressions.Add(new EntitySearchExpression("Field", field));
            filter.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            filter.Expressions.Add(new EntitySearchExpression("Value", value));
            // The list is serialized because the domain services take their searches as a string.
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { filter });
        }

        /// <summary>
        /// A new service is built for each call, so nothing carries over between searches.
        /// </summary>
        private static string[] Receivables(string field, object value) =>
            new ConsultaAnaliticaContaReceberDomainService(Program.Headers()).GetFinReceberAnaliticoByEntitySearch(Search("FinReceberAnalitico", field, value)).Select(r => r.NrDocumento).ToArray();

        private static string[] Payables(string field, object value) =>
            new ConsultaAnaliticaContasPagarDomainService(Program.Headers()).GetFinPagarAnaliticoByEntitySearch(Search("FinPagarAnalitico", field, value)).Select(r => r.NrDocumento).ToArray();

        [Test]
        public void ConsultaAnaliticaContaReceberListsNoReceivablesForACustomerNameOfNobodyAndOnlyTheNamedCustomers()
        {
            // The answer must be empty, not every row: an unmatched name must not make the filter
            // drop out.
            Assert.IsEmpty(Receivables("NomeCliente", "Cliente Inexistente"), "a name of nobody must not widen to every customer");
            // This matches on the full name, which the receivable title itself does not store.
            Assert.AreEqual(new[] { "R611" }, Receivables("NomeCliente", "Alfa Comercio Ltda"));
        }

        [Test]
        public void ConsultaAnaliticaContasPagarListsNoPayablesForASupplierNameOfNobodyAndOnlyTheNamedSuppliers()
        {
            Assert.IsEmpty(Payables("NomeCliente", "Fornecedor Inexistente"), "a name of nobody must not widen to every supplier");
            // The payable side is searched by the trade name that the title does store.
            Assert.AreEqual(new[] { "T511" }, Payables("NomeCliente", "Alfa"));
        }

        [Test]
        public void ConsultaAnaliticaContasPagarFiltersByTheCashAccountCodeAlone()
        {
            // Only the code is given, not the account id, so the filter must work from the code by
            // itself.
            Assert.AreEqual(new[] { "T511" }, Payables("CodigoContaCaixaCorrente", "1.02"));
        }

        [Test]
        public void ConsultaAnaliticaContaReceberFiltersByTheCashAccountCodeAlone()
        {
            Assert.AreEqual(new[] { "R611" }, Receivables("CodigoContaCaixaCorrente", "1.02"));
        }

        [Test]
        public void DashboardTesourariaTotalsNeedTheQueryRightNotAWriteRight()
        {
            // leo has only the Query operation. The call must succeed and yield an empty list.
            Assert.IsEmpty(new DashboardTesourariaDomainService(Program.Headers("leo", "pw3")).GetTesourariaTotais().ToList(), "a user with only the Query operation reads the totals");
            // ToList sits inside the lambda so that any deferred query runs, and throws, within
            // Assert.Throws.
            Assert.Throws<DomainException>(() => new DashboardTesourariaDomainService(Program.Headers("gil", "pw4")).GetTesourariaTotais().ToList(), "a user with only write operations is refused");
        }
    }
}
