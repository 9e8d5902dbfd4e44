/*
 * Imports an outgoing invoice XML whose emitter is a branch set up in the test and whose recipient
 * is a customer, then checks the type of the stored delivery address. The setup saves the branch
 * person, the customer, the series and the economic group first, so their ids exist for the branch
 * row and for the series-to-branch link with current number 8800. The import runs with a generic
 * principal on the thread, which is restored afterwards, and a fresh context reads the result.
 */
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The type of the delivery address that an imported outgoing invoice XML stores.</summary>
    [TestFixture]
    public class SaidaDeliveryAddressImportTests
    {
        [Test]
        public void AnImportedInvoicesDeliveryAddressIsStoredAsADeliveryAddress()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The branch person is flagged as a branch; its CNPJ is used both as the XML's
                // emitter and as the import's argument.
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F88E", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Entrega Ltda", CNPJ_CPF = "88506000000188", INDICA_FILIAL = true, ID_UF = 1, ID_PAIS = 1 });
                db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C88E", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Entrega Ltda", CNPJ_CPF = "88507000000188" });
                // Series code 88 matches both the XML's serie element and the import's series
                // argument.
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 2011, ID_MODELO_FISCAL = 1055, COD_SERIE = "88", DESC_SERIE = "Serie 88" });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 8806, DESC_GRUPO_ECONOMICO = "Grupo Entrega", FATOR_CAMBIO = 1 });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 8806, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F88E", NOME_FILIAL = "Filial Entrega" });
                db.MVD_DOCUMENTO_SERIE_FILIAL.Add(new MVD_DOCUMENTO_SERIE_FILIAL { ID_BELTARO = 1, ID_DOC_SERIE = serie.ID_DOC_SERIE, ID_FILIAL_PFJ = filial.ID_PFJ, NUMERO_ATUAL = 8800 });
                db.SaveChanges();
            }
            // The XML names invoice 8801 in series 88, the branch as emitter and the customer as
            // recipient, and carries an entrega block whose street is what the assertion looks up.
            var xml = "<NFe><infNFe versao=\"4.00\" Id=\"NFe8801\"><ide><nNF>8801</nNF><serie>88</serie></ide><emit><CNPJ>88506000000188</CNPJ></emit>" +
                "<dest><CNPJ>88507000000188</CNPJ><enderDest><UF>SP</UF></enderDest></dest><entrega><xLgr>Rua da Entrega 88</xLgr><nro>88</nro><xBairro>Porto</xBairro></entrega></infNFe></NFe>";
            var principal = Thread.CurrentPrincipal;
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("ana"), null);
            try
            {
                using (var db = new BeltaroAdministrativo())
                    new RegraNotaFiscalSaida(new RepositorioNotaFiscal(db)).ImportaNotaSaida(false, new XmlNF { xml = xml }, "88506000000188", 8801, "88");
                // The street is unique to this test, so Single finds the address the import wrote,
                // and its type must be 4.
                using (var db = new BeltaroAdministrativo())
                    Assert.AreEqual((byte)4, db.TBC_PFJ_ENDERECO.Single(e => e.LOGRADOURO == "Rua da Entrega 88").LX_TIPO_ENDERECO);
            }
            finally
            {
                Thread.CurrentPrincipal = principal;
            }
        }
    }
}
