/*
 * Seeds a branch in both the administrative and the operational databases, then adds a slip of
 * that branch with one invoice row and one outgoing item of the second SKU. It posts the slip's id
 * to the grouped invoicing endpoint and checks that the body names that SKU as lacking a fiscal
 * classification. Afterwards the slip must still have status 1, and its invoice row must still
 * have no outgoing invoice id.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using NUnit.Framework;
using Adm = Beltaro.Administrativo.BM;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The grouped slip invoicing (RomaneioNfAgrupada EmiteNotaFiscal) of a slip with an item, issued by a branch that the
    /// administrative module knows (without the slip's items the invoice request answers "Não haviam itens no Pedido!"):
    /// the invoice request walks the slip's items and refuses the one whose SKU has no fiscal classification.
    /// </summary>
    [TestFixture]
    public class RomaneioNfAgrupadaEmissaoTests
    {
        [Test]
        public void EmiteNotaFiscalReachesTheSlipsItems()
        {
            long id;
            using (var adm = new Adm.BeltaroAdministrativo())
            {
                var pfj = adm.TBC_PFJ.Add(new Adm.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F45", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Leste Ltda", CNPJ_CPF = "45666777000145", INDICA_FILIAL = true });
                // Saving here generates the party's ID_PFJ, which the branch row below needs as
                // its ID_FILIAL_PFJ.
                adm.SaveChanges();
                adm.TBC_FILIAL.Add(new Adm.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F45", NOME_FILIAL = "Filial Leste" });
                adm.SaveChanges();
            }
            using (var db = new BeltaroOperacional())
            {
                var day = new DateTime(2024, 5, 11);
                // Type 1 is added only when no row has that id, so the test runs whether or not
                // another fixture already inserted it in the same database.
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                // The same party and branch are recorded again in the operational database, with
                // the same code and tax id; the slip points at this copy's ID_PFJ.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F45", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Leste Ltda", CNPJ_CPF = "45666777000145", INDICA_FILIAL = true });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F45", NOME_FILIAL = "Filial Leste" });
                // Both statuses start at 1, which is the slip status that the final assertion
                // expects to survive the refused request.
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 451, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 1, LX_STATUS_DOCUMENTO = 1 });
                db.SaveChanges();
                // The invoice row names the branch's own party as recipient and leaves
                // EX_ID_NOTA_FISCAL_SAIDA unset.
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_PFJ = pfj.ID_PFJ, LX_INDICADOR_PRESENCA = 1 });
                // A single outgoing item (factor -1) of 2 units for 40; its SKU is the one the
                // response names.
                db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku2, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 2, VALOR_ROMANEIO_ITEM = 40, DATA_STK_MOV = day });
                db.SaveChanges();
                // The key is read after SaveChanges, once the database has assigned it.
                id = romaneio.ID_STK_ROMANEIO;
            }
            // The content is a JSON array holding the one slip id, so an id of 17 is sent as
            // "[17]".
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalEstoqueRomaneioNfAgrupada/EmiteNotaFiscal", "ana", "pw1", new StringContent("[" + id + "]", Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The refusal arrives with status 200 and carries its message in the body; passing
                // the body as the assertion message shows it if the status differs.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                StringAssert.Contains("O Produto: S2 - Camisa Verde não possui Classificação Fiscal cadastrada.", body);
            }
            // Both values are compared at once: the slip status is still 1, and no outgoing
            // invoice id was recorded.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(new object[] { 1, null }, new object[] { db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == id).LX_STATUS_ROMANEIO, db.STK_ROMANEIO_NF.Single(n => n.ID_STK_ROMANEIO == id).EX_ID_NOTA_FISCAL_SAIDA });
        }
    }
}
