/*
 * Drives two cases against the running program and the database directly. The save cases store an
 * operation filter row of group 2, post a flat save bundle as ana (group 1) that sends the row as
 * group 1 with another purpose, and expect a refusal that leaves the stored row as it was,
 * removing the row afterwards. The sync case stores a payment term with three instalments, passes
 * a one-instalment remote term to the ERP sync, and checks that only that one instalment is left.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto;
using Beltaro.Adm.CadastroBase.BV.Processos;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>
    /// The operation-purpose filter screen's save of a row of another economic group (of ana's tenant or of another),
    /// as ana (group 1) sends it in a flat save bundle with her group; and the ERP sync of a payment term whose remote copy has fewer instalments.
    /// </summary>
    [TestFixture]
    public class FiltroOperacaoSaveAndCondicaoPgtoSyncTests
    {
        /// <summary>
        /// Each state is tried for a row of ana's tenant (1) and of another tenant (2); in all four
        /// cases the row's group, 2, differs from ana's group, 1.
        /// </summary>
        [TestCase("Modified", 1)]
        [TestCase("Deleted", 1)]
        [TestCase("Modified", 2)]
        [TestCase("Deleted", 2)]
        public void FinalidadeOpGrupoEconomicoSaveLeavesARowOfAnotherGroupAsItIs(string state, int idBeltaro)
        {
            int id;
            using (var db = new BeltaroAdministrativo())
            {
                var row = db.LNF_OPERACAO_FILTRO.Add(new LNF_OPERACAO_FILTRO { ID_BELTARO = idBeltaro, ID_GPECON = 2, ID_OPERACAO_FINALIDADE = 1 });
                db.SaveChanges();
                // The id is generated by the save and read back so that the bundle, the check and
                // the cleanup all target this row.
                id = row.ID_OPERACAO_FILTRO;
            }
            try
            {
                // The key and the temporary key both carry the stored id, while the group and
                // purpose sent (1 and 2) differ from the stored ones (2 and 1).
                var filtro = new JObject { ["IdOperacaoFiltro"] = id, ["TemporaryIdOperacaoFiltro"] = id, ["IdGpecon"] = 1, ["IdOperacaoFinalidade"] = 2, ["DescOperacaoFinalidade"] = "Venda de demonstracao", ["LxTipoOperacao"] = 2, ["entityAspect"] = Aspect("LnfOperacaoFiltro", state) };
                // A modified entity's original values name the stored purpose, 1, as the value
                // being changed.
                if (state == "Modified")
                    filtro["entityAspect"]["originalValuesMap"] = new JObject { ["IdOperacaoFinalidade"] = 1 };
                // The bundle also carries ana's own group, unchanged, in the same entity list as
                // the filter row.
                var bundle = new JObject
                {
                    ["entities"] = new JArray(
                        new JObject { ["IdGpecon"] = 1, ["DescGrupoEconomico"] = "Grupo Um", ["entityAspect"] = Aspect("TbcGrupoEconomico", "Unchanged") },
                        filtro),
                    ["saveOptions"] = new JObject()
                };
                using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    // Any status other than 200 passes; the body is shown as the failure message
                    // so a wrong answer can be read.
                    Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode, body);
                    StringAssert.Contains("de outro Grupo Econ", body);
                }

                using (var db = new BeltaroAdministrativo())
                {
                    // ToList loads the rows before filtering, so the lookup runs in memory.
                    var stored = db.LNF_OPERACAO_FILTRO.ToList().Single(f => f.ID_OPERACAO_FILTRO == id);
                    // Group 2 and purpose 1 are the values inserted above, so the row must be as
                    // the test stored it.
                    Assert.AreEqual(2, stored.ID_GPECON);
                    Assert.AreEqual(1, stored.ID_OPERACAO_FINALIDADE);
                }
            }
            finally
            {
                // The finally removes the row whether the assertions pass or fail, so the other
                // cases and fixtures never see it.
                using (var db = new BeltaroAdministrativo())
                {
                    db.LNF_OPERACAO_FILTRO.RemoveRange(db.LNF_OPERACAO_FILTRO.Where(f => f.ID_OPERACAO_FILTRO == id));
                    db.SaveChanges();
                }
            }
        }

        [Test]
        public void CondicaoPgtoSyncDropsTheInstalmentsTheRemoteTermNoLongerHas()
        {
            int id;
            using (var db = new BeltaroAdministrativo())
            {
                var term = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, CODIGO_COND_PAGTO = "I80", DESC_CONDICAO_PGTO = "Tres parcelas", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 3, LX_COND_PAGTO_STATUS = 1 });
                db.SaveChanges();
                id = term.ID_CONDICAO_PAGAMENTO;
                // Instalments 0, 1 and 2 fall at 30, 60 and 90 days, each at 33 percent.
                for (short parcela = 0; parcela < 3; parcela++)
                    db.LNF_CONDICAO_PAGAMENTO_PARCELA.Add(new LNF_CONDICAO_PAGAMENTO_PARCELA { ID_BELTARO = 1, ID_CONDICAO_PAGAMENTO = id, ID_DOCUMENTO_TIPO = 1, PARCELA = parcela, DIAS_PARCELA = 30 * (parcela + 1), PORC_PARCELA = 33 });
                db.SaveChanges();
            }

            // The remote term keeps code I80 but has a single instalment at 45 days and 100
            // percent.
            var result = IntegracaoTeltaRenCondicaoPgto.AtualizaCondicaoUX(new CondicaoPgtoResponse { condicaoPgto = "I80", descCondPgto = "Uma parcela", tipoCondicao = "D.D.D.", numeroParcelas = 1, parcela1 = 45, porcentagem1 = 100 });

            Assert.AreEqual("OK", result);
            using (var db = new BeltaroAdministrativo())
            {
                var parcelas = db.LNF_CONDICAO_PAGAMENTO_PARCELA.ToList().Where(p => p.ID_CONDICAO_PAGAMENTO == id).ToList();
                // Two of the three stored instalments must be gone, and the one left must hold the
                // remote days and percentage.
                Assert.AreEqual(1, parcelas.Count);
                Assert.AreEqual(45, parcelas[0].DIAS_PARCELA);
                Assert.AreEqual(100, parcelas[0].PORC_PARCELA);
            }
        }

        /// <summary>
        /// Builds the entity aspect the save endpoint reads: the type name qualified with the
        /// screen's namespace, the state, and an empty original values map that the modified case
        /// fills in.
        /// </summary>
        private static JObject Aspect(string type, string state) =>
            new JObject { ["entityTypeName"] = type + ":#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico", ["entityState"] = state, ["originalValuesMap"] = new JObject() };
    }
}
