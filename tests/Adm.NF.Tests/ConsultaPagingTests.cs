/*
 * Checks that the paged methods of the operation-code and general invoice services return
 * successive pages of one search as the page index changes. Setup inserts an outgoing invoice with
 * two items and an incoming invoice of the same series, so the item search and the series search
 * each match two rows. Each test asks for pages 0 and 1 of size 1 and joins them; both expected
 * rows appear exactly once only when the two pages differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal;
using Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The paged queries of the CFOP and general invoice queries hand out one page of the search per call.</summary>
    [TestFixture]
    public class ConsultaPagingTests
    {
        /// <summary>
        /// Header id of the outgoing invoice; the item search filters on it.
        /// </summary>
        private long _nota;

        [OneTimeSetUp]
        public void InsertAnOutgoingInvoiceWithTwoItemsAndAnIncomingOneOfTheSameSeries()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "Q8C", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Lago Ltda", CNPJ_CPF = "82444555000823", INDICA_FILIAL = true });
                var cliente = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "R8C", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Lago SA", CNPJ_CPF = "82555666000824" });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 9823, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda Lago", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                // The branch party's id must exist before the branch and both invoices use it.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "Q8C", NOME_FILIAL = "Filial Lago" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_OPERACAO_FINALIDADE = 9823, ID_PFJ_EMISSOR = filial.ID_PFJ, ID_PFJ_DESTINATARIO = cliente.ID_PFJ, NF_NUMERO = 8201, NF_SERIE = "R8C", DATA_EMISSAO = new DateTime(2024, 8, 1) });
                // Incoming invoice with the same series, so the general list's series search finds
                // it next to the outgoing one.
                db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_OPERACAO_FINALIDADE = 9823, ID_PFJ_EMISSOR = cliente.ID_PFJ, ID_PFJ_DESTINATARIO = filial.ID_PFJ, NF_NUMERO = 8202, NF_SERIE = "R8C", DATA_EMISSAO = new DateTime(2024, 8, 2) });
                db.SaveChanges();
                // Two items, so the item search splits into two pages of one item each.
                db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, DESC_ITEM_FISCAL = "Calca", QTDE_ITEM = 1, VALOR_ITEM = 60m });
                db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, DESC_ITEM_FISCAL = "Cinto", QTDE_ITEM = 1, VALOR_ITEM = 20m });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_SAIDA;
            }
        }

        /// <summary>
        /// Same shape as the general query test's helper, with the entity name as a parameter so
        /// one helper serves both services.
        /// </summary>
        private static string Search(string entity, string field, object value)
        {
            var search = new EntitySearch(entity);
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void CfopItemsComeOnePagePerCall()
        {
            using (var service = new ConsultaCFOPNotaFiscalDomainService(Program.Headers()))
            {
                var search = Search("LnfNotaFiscalItem", "IdNotaFiscal", _nota);
                // Pages 0 and 1 of size 1 for the same search string.
                var pages = new[] { service.GetPagedLnfNotaFiscalItem(search, 0, 1).ToList(), service.GetPagedLnfNotaFiscalItem(search, 1, 1).ToList() };
                // The values are not sorted here, so the expected 60 then 20 also fixes which item
                // comes on which page.
                Assert.AreEqual(new[] { 60m, 20m }, pages.SelectMany(p => p).Select(i => i.ValorItem).ToArray());
            }
        }

        [Test]
        public void GeneralListComesOnePagePerCall()
        {
            using (var service = new ConsultaGeralNotasFiscaisDomainService(Program.Headers()))
            {
                var search = Search("WGeralNotasEInutilizacoes", "NfSerie", "R8C");
                // Same two-page split, over the one outgoing and one incoming invoice of series
                // R8C.
                var pages = new[] { service.GetPagedWGeralNotasEInutilizacoes(search, 0, 1).ToList(), service.GetPagedWGeralNotasEInutilizacoes(search, 1, 1).ToList() };
                // Sorted before comparing, so only the set of numbers across the two pages is
                // checked, not their page order.
                Assert.AreEqual(new long?[] { 8201, 8202 }, pages.SelectMany(p => p).Select(r => r.NfNumero).OrderBy(n => n).ToArray());
            }
        }
    }
}
