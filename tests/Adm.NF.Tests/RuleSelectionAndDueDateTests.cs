using System;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The due date of a fixed payment term whose interval crosses into a new month, and the type of the delivery address an
    /// imported outgoing invoice XML stores.
    /// </summary>
    [TestFixture]
    public class RuleSelectionAndDueDateTests
    {
        [Test]
        public void AFixedTermWhoseIntervalCrossesIntoANewMonthFallsDueOnTheFixedDayOfThatMonth()
        {
            int id;
            using (var db = new BeltaroAdministrativo())
            {
                var termo = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, CODIGO_COND_PAGTO = "F87I", DESC_CONDICAO_PGTO = "15 dias, dia fixo 10", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 2, LX_COND_PAGTO_STATUS = 1, PARCELAS_SUGESTAO = 1, DIAS_ENTRE_PARCELAS = 15, DIA_FIXO_1 = 10 });
                db.SaveChanges();
                id = termo.ID_CONDICAO_PAGAMENTO;
            }
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (var db = new BeltaroAdministrativo())
                {
                    var parcela = RegraNotaFiscal.GeraParcelas(new RepositorioNotaFiscal(db), id, null, new DateTime(2026, 1, 20), 100m, false).Single();
                    Assert.AreEqual(new DateTime(2026, 2, 10), parcela.DATA_VENCIMENTO);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Test]
        public void AnImportedInvoicesDeliveryAddressIsStoredAsADeliveryAddress()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F88E", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Entrega Ltda", CNPJ_CPF = "88506000000188", INDICA_FILIAL = true, ID_UF = 1, ID_PAIS = 1 });
                db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C88E", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Entrega Ltda", CNPJ_CPF = "88507000000188" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 2011, ID_MODELO_FISCAL = 1055, COD_SERIE = "88", DESC_SERIE = "Serie 88" });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 8806, DESC_GRUPO_ECONOMICO = "Grupo Entrega", FATOR_CAMBIO = 1 });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 8806, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F88E", NOME_FILIAL = "Filial Entrega" });
                db.MVD_DOCUMENTO_SERIE_FILIAL.Add(new MVD_DOCUMENTO_SERIE_FILIAL { ID_BELTARO = 1, ID_DOC_SERIE = serie.ID_DOC_SERIE, ID_FILIAL_PFJ = filial.ID_PFJ, NUMERO_ATUAL = 8800 });
                db.SaveChanges();
            }
            var xml = "<NFe><infNFe versao=\"4.00\" Id=\"NFe8801\"><ide><nNF>8801</nNF><serie>88</serie></ide><emit><CNPJ>88506000000188</CNPJ></emit>" +
                "<dest><CNPJ>88507000000188</CNPJ><enderDest><UF>SP</UF></enderDest></dest><entrega><xLgr>Rua da Entrega 88</xLgr><nro>88</nro><xBairro>Porto</xBairro></entrega></infNFe></NFe>";
            var principal = Thread.CurrentPrincipal;
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("ana"), null);
            try
            {
                using (var db = new BeltaroAdministrativo())
                    new RegraNotaFiscalSaida(new RepositorioNotaFiscal(db)).ImportaNotaSaida(false, new XmlNF { xml = xml }, "88506000000188", 8801, "88");
                using (var db = new BeltaroAdministrativo())
                    Assert.AreEqual((byte)4, db.TBC_PFJ_ENDERECO.Single(e => e.LOGRADOURO == "Rua da Entrega 88").LX_TIPO_ENDERECO);
            }
            finally
            {
                Thread.CurrentPrincipal = principal;
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    }
}
