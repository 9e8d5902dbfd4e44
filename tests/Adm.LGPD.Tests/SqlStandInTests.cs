using System;
using System.Linq;
using System.Net.Http;
using Beltaro.LGPD.BM;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Adm.LGPD.Tests
{
    /// <summary>
    /// The LGPD screen's check of the data past its legal term, whose given SQL reads and writes a column of the other
    /// parties that no model holds (INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL), run through the program as ana on two
    /// other parties it inserts: one not yet checked and one already checked.
    /// </summary>
    [TestFixture]
    public class SqlStandInTests
    {
        private static TBC_PFJ Parte(string codigo, string cpf) => new TBC_PFJ
        {
            ID_BELTARO = 1, CODIGO_PFJ = codigo, RAZAO_SOCIAL_NOME_COMPLETO = "Parte " + codigo, CNPJ_CPF = cpf, DATA_CADASTRO = new DateTime(2015, 1, 5), DATA_ALTERACAO = new DateTime(2015, 1, 5)
        };

        [Test]
        public void VerificarDadosForaPrazoLegalRequestsTheAnonymizationOfTheUncheckedPartyAndMarksItChecked()
        {
            int pendente, verificada;
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                var rows = new[] { Parte("LG1", "11122233344"), Parte("LG2", "55566677788") };
                db.TBC_PFJ.AddRange(rows);
                db.SaveChanges();
                pendente = rows[0].ID_PFJ;
                verificada = rows[1].ID_PFJ;
                db.Database.ExecuteSqlCommand("UPDATE LX_TBC.TBC_PFJ SET INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL = 1 WHERE ID_PFJ = @p0", verificada);
            }

            using (var response = Program.Host.Send(HttpMethod.Put, "BeltaroAdmLgpdGestaoLGPD/VerificarDadosForaPrazoLegal?numClientes=100", "ana", "pw1"))
                Assert.AreEqual("\"Dados verificados com sucesso.\"", response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional(Program.Headers()))
                Assert.AreEqual(true, db.Database.SqlQuery<bool?>("SELECT INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL FROM LX_TBC.TBC_PFJ WHERE ID_PFJ = @p0", pendente).Single());
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                var solicitacoes = db.LPD_SOLICITACAO.Where(s => s.ID_ENTIDADE == 2 && (s.VALOR_ENTIDADE == pendente || s.VALOR_ENTIDADE == verificada)).ToList();
                Assert.AreEqual(new object[] { (long?)pendente, "11122233344" }, solicitacoes.Select(s => new object[] { s.VALOR_ENTIDADE, s.VALOR_DADO_RECEBIDO }).Single());
            }
        }
    }
}
