using System;
using System.Linq;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The outbound invoice screen's main controller, through the site.</summary>
    [TestFixture]
    public class NotaFiscalSaidaControllerTests
    {
        [Test]
        public void ControllerListsTheInvoicesWithoutAssociations()
        {
            long id;
            using (var db = new BeltaroAdministrativo())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 2501, CODIGO_FILIAL = "F25", NOME_FILIAL = "Filial Nota Saida 25" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 2501, ID_OPERACAO_FINALIDADE = 2525, ID_PFJ_EMISSOR = 2501, ID_PFJ_DESTINATARIO = 2502, NF_NUMERO = 2525, NF_SERIE = "25", DATA_EMISSAO = new DateTime(2024, 12, 6), VALOR_TOTAL_NF = 250m });
                db.SaveChanges();
                id = nota.ID_NOTA_FISCAL_SAIDA;
            }
            var row = Program.Get("BeltaroAdmNfNotaFiscalSaida/GetLnfNotaFiscalSaidaNoAssociations").Single(r => (long)r["IdNotaFiscalSaida"] == id);
            Assert.AreEqual(new object[] { 2525L, "25", 250m }, new object[] { (long)row["NfNumero"], (string)row["NfSerie"], (decimal)row["ValorTotalNf"] });
        }
    }
}
