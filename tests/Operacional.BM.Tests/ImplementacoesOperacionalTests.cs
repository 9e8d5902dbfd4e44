/*
 * Exercises the operational implementation through ImplementationHelper, without HTTP. First, an
 * operational payment condition with installments is saved and read back through Administrativo's
 * invoice repository. Second, check rows of one control are inserted, found and deleted by payment
 * type and kind. Third, raw SQL builds a sale with one payment changed twice, and the store
 * conference is read. The host is started with no users, because no test sends a request.
 */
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
    public class ImplementacoesOperacionalTests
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
                // Qualified with the operational namespace because both model namespaces are
                // imported.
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
                // The id is read after SaveChanges so it holds the value the save assigned, and it
                // is the only link to the copy read below.
                id = condicao.ID_CONDICAO_PAGAMENTO;
            }

            // The read goes through a new Administrativo context and repository, so it cannot use
            // the operational context's tracked objects.
            var copia = new RepositorioNotaFiscal(new BeltaroAdministrativo()).GetCondicaoPagamentoOperacional(id);

            Assert.AreEqual("30/60", copia.CODIGO_COND_PAGTO);
            // The expected value is cast to short? to match the type of PARCELAS_MAXIMO.
            Assert.AreEqual((short?)2, copia.PARCELAS_MAXIMO);
            // The installments are sorted by number, so the days come out as 30 and then 60
            // whatever order the copy holds them in.
            Assert.AreEqual(new int?[] { 30, 60 }, copia.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.OrderBy(p => p.PARCELA).Select(p => p.DIAS_PARCELA).ToArray());
        }

        /// <summary>
        /// A check row inserted without a payment type is a credit-notice row of the kind given; with a payment type it is a
        /// payment row (kind 1) whatever kind is given. Each is found by the same combination and deleted by its id.
        /// </summary>
        [Test]
        public void CheckRowsOfAControlAreKeptByPaymentTypeAndKind()
        {
            // The implementation is found by class name and a search pattern at run time.
            var oper = Beltaro.Tools.ImplementationHelper<Beltaro.Operacional.BM.Contracts.IOperacional>.GetInstance("ImplementacoesOperacional", "*.Implementations*");
            var dia = new System.DateTime(2026, 3, 2);
            // Control 77 with no payment type and kind 2 gives a credit-notice row of kind 2.
            oper.InserirControleDeTipoPagamento(77, null, 2, dia);
            // Payment type 1 with kind 2 gives a payment row stored as kind 1.
            oper.InserirControleDeTipoPagamento(77, 1, 2, dia);

            Assert.AreEqual((byte)2, oper.BuscaControleDeTipoPagamento(77, null, 2).LX_TIPO_CTRL_TIPO_PGTO);
            var pagamento = oper.BuscaControleDeTipoPagamento(77, 1, 1);
            // No row of type 1 and kind 2 exists, which shows the given kind was replaced by 1.
            Assert.IsFalse(oper.ExisteControleDeTipoPagamento(77, 1, 2));

            // Deleting by id removes only the payment row; the credit-notice row of the same
            // control stays, as the next two assertions check.
            oper.ExcluirControleDeTipoPagamento(pagamento.ID_CTRL_CONFERENCIA);
            Assert.IsFalse(oper.ExisteControleDeTipoPagamento(77, 1, 1));
            Assert.IsTrue(oper.ExisteControleDeTipoPagamento(77, null, 2));
        }

        /// <summary>
        /// A payment changed twice at the store's conference is read as two payments, each with the sale's items once and the card
        /// company that its change names.
        /// </summary>
        [Test]
        public void ConferenceReadsEachChangeOfAPaymentWithTheSaleItemsOnceAndTheChangesCardCompany()
        {
            using (var context = new BeltaroOperacional())
            {
                // The statements insert branch 501, payment type 3, card company 7 (VISA), sale
                // 900 with items 9001 and 9002, payment 9100 of 100, and two changes of that
                // payment, of 60 and 40, that both name card company 7.
                foreach (var sql in new[]
                {
                    "INSERT INTO TBC_FILIAL (ID_BELTARO, ID_GPECON, ID_FILIAL_PFJ, INDICA_MATRIZ_CONTABIL, INDICA_LOJA, INATIVO, INDICA_HUBFISCAL, INDICA_HUBFISCAL_ATUALIZADO) VALUES (1, 1, 501, 0, 1, 0, 0, 0)",
                    "INSERT INTO LJV_TIPO_PGTO (LX_ID_TIPO_PGTO, SIGLA_TIPO_PGTO, TIPO_A_VISTA, POSSUI_TEF, PERMITE_DEVOLUCAO, INATIVO) VALUES (3, 'CC', 0, 1, 1, 0)",
                    "INSERT INTO LJV_ADM_CARTAO (ID_BELTARO, ID_ADM_CARTAO, ID_TEF_REDE_BANDEIRA, COD_ADM_CARTAO, DESC_ADM_CARTAO, LX_TIPO_CARTAO, INATIVO, INDICA_CARTEIRA_DIGITAL) VALUES (1, 7, 1, 'VISA', 'Visa', 1, 0, 0)",
                    "INSERT INTO LJV_ATENDIMENTO (ID_BELTARO, ID_GPECON, ID_ATENDIMENTO, ID_LOJA, ID_FILIAL_PFJ, ID_CAIXA_CTRL, LX_TIPO_ATENDIMENTO, NUMERO_ATENDIMENTO, DATA_ATENDIMENTO, ATENDIMENTO_CANCELADO, ATENDIMENTO_CANCELADO_ECF, LX_STATUS_ATENDIMENTO, LX_STATUS_REGISTRO, LX_TIPO_FISCAL, LX_PEDIDO_ORIGEM, LX_ATENDIMENTO_ORIGEM, DATA_HORA_INTEGRACAO, ATENDIMENTO_GERA, LX_TIPO_OMS, INDICA_DEVOLUCAO_OMS, INDICA_UP_SELL, INDICA_SOMENTE_TROCA) VALUES (1, 1, 900, 101, 501, 1, 1, '900', '2026-03-02 10:00:00', 0, 0, 1, 1, 1, 1, 1, '2026-03-02 10:00:00', 0, 0, 0, 0, 0)",
                    "INSERT INTO LJV_ATENDIMENTO_ITEM (ID_BELTARO, ID_ATENDIMENTO_ITEM, ID_ATENDIMENTO, INDICA_ITEM_SOLICITADO, INDICA_ITEM_PEDIDO, INDICA_ITEM_VENDA, INDICA_ITEM_FISCAL, SEQ_ITEM, SEQ_ITEM_ECF, LX_TIPO_ITEM, QTDE_ITEM, ITEM_CANCELADO, ITEM_CANCELADO_ECF, LX_STATUS_CONFERENCIA, LX_SITUACAO_DEVOLUCAO_OMS, INDICA_PRESENTE) VALUES (1, 9001, 900, 0, 0, 1, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0), (1, 9002, 900, 0, 0, 1, 1, 2, 2, 1, 1, 0, 0, 1, 0, 0)",
                    "INSERT INTO LJV_ATENDIMENTO_PGTO (ID_BELTARO, ID_ATENDIMENTO_PGTO, ID_ATENDIMENTO, LX_ID_TIPO_PGTO, PARCELA, VENCIMENTO, PARCELAS_CARTAO, LX_STATUS_CONFERENCIA, VALOR, ID_MOEDA_INDICADOR) VALUES (1, 9100, 900, 3, 1, '2026-03-02 00:00:00', 1, 1, 100, 1)",
                    "INSERT INTO LJV_ATENDIMENTO_PGTO_ALTERACAO (LX_ID_TIPO_PGTO, ID_ATENDIMENTO_PGTO, ID_ADM_CARTAO, VALOR) VALUES (3, 9100, 7, 60), (3, 9100, 7, 40)"
                })
                    context.Database.ExecuteSqlCommand(sql);
            }
            var oper = Beltaro.Tools.ImplementationHelper<Beltaro.Operacional.BM.Contracts.IOperacional>.GetInstance("ImplementacoesOperacional", "*.Implementations*");

            // The conference is read for tenant 1 and group 1, restricted to payment 9100.
            var pagamentos = oper.BuscaConferenciaLoja(1, 1, new System.Collections.Generic.List<long> { 9100 }, null, null).Pagamento_LISTA;

            // Each change becomes its own payment carrying the change's value, so 100 splits into
            // 60 and 40, in that order.
            Assert.AreEqual(new[] { 60m, 40m }, pagamentos.Select(p => p.VALOR).ToArray());
            // Each payment lists both items of sale 900 once; joining the items to both changes
            // must not double them to 4.
            Assert.That(pagamentos.Select(p => p.PagamentoItem_LISTA.Count), Is.All.EqualTo(2));
            // The card company code comes from the change's ID_ADM_CARTAO 7.
            Assert.That(pagamentos.Select(p => p.COD_ADM_CARTAO), Is.All.EqualTo("VISA"));
        }
    }
}
