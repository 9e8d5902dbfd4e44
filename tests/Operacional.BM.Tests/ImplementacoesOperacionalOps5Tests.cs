using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.BM.Tests
{
    /// <summary>
    /// The operational implementation (ImplementacoesOperacional) as Administrativo's invoice repository finds it by name at run
    /// time (ImplementationHelper&lt;IOperacional&gt;) to copy an operational payment condition.
    /// </summary>
    [TestFixture]
    public class ImplementacoesOperacionalOps5Tests
    {
        private SiteHost host;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start("{\"users\":[]}");
            SqlServerStoreTypes.Register();
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        [Test]
        public void NotaFiscalReadsTheOperationalPaymentConditionWithItsInstallments()
        {
            int id;
            using (var context = new BeltaroOperacional())
            {
                var condicao = new Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO
                {
                    ID_DOCUMENTO_TIPO = 1003, ID_DOCUMENTO_TIPO_PARCELA = 1003, CODIGO_COND_PAGTO = "30/60", DESC_CONDICAO_PGTO = "30 e 60 dias", PARCELAS_MAXIMO = 2,
                    LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = new[]
                    {
                        new Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_PARCELA { ID_DOCUMENTO_TIPO = 1003, PARCELA = 1, DIAS_PARCELA = 30, PORC_PARCELA = 50 },
                        new Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_PARCELA { ID_DOCUMENTO_TIPO = 1003, PARCELA = 2, DIAS_PARCELA = 60, PORC_PARCELA = 50 }
                    }.ToList()
                };
                context.LNF_CONDICAO_PAGAMENTO.Add(condicao);
                context.ChangeTracker.DetectChanges();
                context.SaveChanges();
                id = condicao.ID_CONDICAO_PAGAMENTO;
            }

            var copia = new RepositorioNotaFiscal(new BeltaroAdministrativo()).GetCondicaoPagamentoOperacional(id);

            Assert.AreEqual("30/60", copia.CODIGO_COND_PAGTO);
            Assert.AreEqual((short?)2, copia.PARCELAS_MAXIMO);
            Assert.AreEqual(new int?[] { 30, 60 }, copia.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.OrderBy(p => p.PARCELA).Select(p => p.DIAS_PARCELA).ToArray());
        }

        /// <summary>
        /// A check row inserted without a payment type is a credit-notice row of the kind given; with a payment type it is a
        /// payment row (kind 1) whatever kind is given. Each is found by the same combination and deleted by its id.
        /// </summary>
        [Test]
        public void CheckRowsOfAControlAreKeptByPaymentTypeAndKind()
        {
            var oper = Beltaro.Tools.ImplementationHelper<Beltaro.Operacional.BM.Contracts.IOperacional>.GetInstance("ImplementacoesOperacional", "*.Implementations*");
            var dia = new System.DateTime(2026, 3, 2);
            oper.InserirControleDeTipoPagamento(77, null, 2, dia);
            oper.InserirControleDeTipoPagamento(77, 1, 2, dia);

            Assert.AreEqual((byte)2, oper.BuscaControleDeTipoPagamento(77, null, 2).LX_TIPO_CTRL_TIPO_PGTO);
            var pagamento = oper.BuscaControleDeTipoPagamento(77, 1, 1);
            Assert.IsFalse(oper.ExisteControleDeTipoPagamento(77, 1, 2));

            oper.ExcluirControleDeTipoPagamento(pagamento.ID_CTRL_CONFERENCIA);
            Assert.IsFalse(oper.ExisteControleDeTipoPagamento(77, 1, 1));
            Assert.IsTrue(oper.ExisteControleDeTipoPagamento(77, null, 2));
        }
    }
}
