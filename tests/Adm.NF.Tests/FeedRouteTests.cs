/*
 * Seeds one inbound invoice of a consignment operation with a single item under a fixed branch
 * key. It reads that invoice back through the running program's OData feed, then deletes
 * everything it seeded once the fixture ends. The setup saves twice so the item can take the
 * invoice's generated key, which _nota also keeps for the teardown.
 */
using System;
using System.Linq;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The consignment screen's OData feed, served by the running program as ana: an inbound invoice of an operation related
    /// to the physical return of consigned goods, at a branch of its own, with one item; removed again afterwards so that the other screens' lists stay
    /// as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        /// <summary>
        /// One fixed key serves as the branch's and the invoice's ID_FILIAL_PFJ, the invoice's
        /// operation and the related side of the relation row, so the teardown can find all of them
        /// by it.
        /// </summary>
        private const int Consignacao = 4040;
        private long _nota;

        [OneTimeSetUp]
        public void InsertAConsignment()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Relates operation 2400520 to the invoice's operation; the teardown removes this
                // row by its related side, Consignacao.
                db.LCF_OPERACAO_RELACIONADA.Add(new LCF_OPERACAO_RELACIONADA { ID_OPERACAO_FINALIDADE = 2400520, ID_OPERACAO_FINALIDADE_RELACIONADA = Consignacao });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = Consignacao, CODIGO_FILIAL = "F40", NOME_FILIAL = "Filial Feed Consignado" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = Consignacao, NF_NUMERO = 4001, NF_SERIE = "40", DATA_EMISSAO = new DateTime(2024, 6, 3), ID_OPERACAO_FINALIDADE = Consignacao });
                // Saved here so nota gets its generated key before the item refers to it.
                db.SaveChanges();
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IF40", DESC_ITEM_FISCAL = "Blusa", QTDE_ITEM = 4 });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_ENTRADA;
            }
        }

        [OneTimeTearDown]
        public void RemoveTheConsignment()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Items go first, then the invoice, relation and branch, all in one SaveChanges.
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA.RemoveRange(db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(i => i.ID_NOTA_FISCAL_ENTRADA == _nota));
                db.LNF_NOTA_FISCAL_ENTRADA.RemoveRange(db.LNF_NOTA_FISCAL_ENTRADA.Where(n => n.ID_NOTA_FISCAL_ENTRADA == _nota));
                db.LCF_OPERACAO_RELACIONADA.RemoveRange(db.LCF_OPERACAO_RELACIONADA.Where(r => r.ID_OPERACAO_FINALIDADE_RELACIONADA == Consignacao));
                db.TBC_FILIAL.RemoveRange(db.TBC_FILIAL.Where(f => f.ID_FILIAL_PFJ == Consignacao));
                db.SaveChanges();
            }
        }

        [Test]
        public void NotaFiscalConsignadoFeedServesTheConsignedItems()
        {
            var row = Program.Get("BeltaroAdmNfNotaFiscalConsignadoOData/LnfNotaFiscalItemEntrada?$filter=NfNumero eq 4001").Single();

            // The row joins the branch code from TBC_FILIAL with the item's own fields; the
            // quantity comes back as a decimal, so it is compared with 4m, since a boxed int 4
            // would not equal it.
            Assert.AreEqual(new object[] { "F40", "IF40", 4m }, new object[] { (string)row["CodigoFilial"], (string)row["CodItemFiscal"], (decimal)row["QtdeItem"] });
        }
    }
}
