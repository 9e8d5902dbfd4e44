/*
 * Checks that removing a slip's mirror invoice through EstoqueRomaneioNFUseCase deletes the
 * outgoing invoice in the administrative context. It also checks that the same call resets the
 * slip's invoice row and statuses in the operational context. The test inserts the outgoing
 * invoice first, so its id can be stored on the invoice row. It then inserts slip 96 with status 3
 * and document status 12, plus an invoice row with number, series and NFe status 5.
 */
using System;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.UseCase;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The removal of a slip's mirror invoice (EstoqueRomaneioNFUseCase, which no controller of the first commit calls),
    /// whose given SQL is a batch of declared variables, run in-process on a slip (96) and its outgoing invoice that it
    /// inserts.
    /// </summary>
    [TestFixture]
    public class SqlStandInTests
    {
        [Test]
        public void RemoverNotaFiscalEspelhoDeletesTheInvoiceAndReopensItsSlip()
        {
            long slip, nota;
            using (var adm = new BeltaroAdministrativo())
            {
                // Inserted in the administrative context first; its generated id links the slip's
                // invoice row below across the two contexts.
                var saida = adm.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 1, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = 1, ID_PFJ_DESTINATARIO = 1, NF_NUMERO = 96, NF_SERIE = "1", DATA_EMISSAO = new DateTime(2024, 5, 9) });
                adm.SaveChanges();
                nota = saida.ID_NOTA_FISCAL_SAIDA;
            }
            using (var db = new BeltaroOperacional())
            {
                var day = new DateTime(2024, 5, 9);
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 96, ID_FILIAL_PFJ = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 3, LX_STATUS_DOCUMENTO = 12 });
                db.SaveChanges();
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, NF_NUMERO = 96, NF_SERIE = "1", LX_STATUS_NFE = 5, EX_ID_NOTA_FISCAL_SAIDA = nota });
                db.SaveChanges();
                slip = romaneio.ID_STK_ROMANEIO;
            }

            Assert.IsTrue(new EstoqueRomaneioNFUseCase().RemoverNotaFiscalEspelho(nota));

            using (var adm = new BeltaroAdministrativo())
                Assert.IsFalse(adm.LNF_NOTA_FISCAL_SAIDA.Any(n => n.ID_NOTA_FISCAL_SAIDA == nota));
            using (var db = new BeltaroOperacional())
            {
                var nf = db.STK_ROMANEIO_NF.Single(n => n.ID_STK_ROMANEIO == slip);
                // The invoice row itself stays, but it loses its invoice id and number, and its
                // NFe status goes from 5 to 18.
                Assert.AreEqual(new object[] { null, null, (short?)18 }, new object[] { nf.EX_ID_NOTA_FISCAL_SAIDA, nf.NF_NUMERO, nf.LX_STATUS_NFE });
                var romaneio = db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == slip);
                // The slip goes back from status 3 and document status 12 to status 1 and document
                // status 10.
                Assert.AreEqual(new[] { 1, 10 }, new[] { romaneio.LX_STATUS_ROMANEIO, romaneio.LX_STATUS_DOCUMENTO });
            }
        }
    }
}
