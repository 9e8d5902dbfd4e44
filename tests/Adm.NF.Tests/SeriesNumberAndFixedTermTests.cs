/*
 * Tests a series rule's numbering and the due dates that fixed payment terms produce. InsertSeries
 * creates the fiscal model and document type only when they are absent, so it can run more than
 * once. It then saves a branch person and a series, and after that the branch and the
 * series-to-branch link that holds the last number. DueDate saves a term, runs instalment
 * generation under the pt-BR culture and puts the thread's culture back in finally. Each due-date
 * test builds a term with one suggested instalment, so the generated list holds exactly one entry.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Serie;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The invoice numbering of one series rule called more than once (as its three attempts do), and the due dates of
    /// fixed payment terms: one that names only its second fixed day, one whose interval crosses into a new month.
    /// </summary>
    [TestFixture]
    public class SeriesNumberAndFixedTermTests
    {
        /// <summary>A branch of the tenant with one series of its own (last number <paramref name="numero"/>); the ids of the series and the branch.</summary>
        private static (int serie, int filial) InsertSeries(int tenant, string codigo, long numero)
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The model and document type are shared by every series; the Any checks stop a
                // second call from adding them again.
                if (!db.LCF_MODELO_FISCAL.Any(m => m.ID_MODELO_FISCAL == 8855))
                    db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 8855, ID_PAIS = 1, COD_MODELO_FISCAL = "88", DESC_MODELO_FISCAL = "Modelo 88" });
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 8801))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 8801, SIGLA_DOCUMENTO_TIPO = "N88", DESC_DOCUMENTO_TIPO = "NF 88", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 8855 });
                // The CNPJ is built from the code; for example, code 81 gives 88081000000188.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = tenant, CODIGO_PFJ = codigo, RAZAO_SOCIAL_NOME_COMPLETO = "Filial " + codigo, CNPJ_CPF = "880" + codigo + "000000188", INDICA_FILIAL = true, LX_PFJ_FISICA_JURIDICA = 2, ID_INDICADOR_FISCAL_PFJ = 1, ID_REGIME_TRIBUTARIO = 3 });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = tenant, ID_DOCUMENTO_TIPO = 8801, ID_MODELO_FISCAL = 8855, COD_SERIE = codigo, DESC_SERIE = "Serie " + codigo });
                // Saving here sets the person's and series' generated ids before the branch and
                // link rows use them.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = tenant, ID_GPECON = tenant, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = codigo, NOME_FILIAL = "Filial " + codigo });
                // NUMERO_ATUAL holds the last number used, which the assertions below expect to
                // grow by 1 on each call.
                db.MVD_DOCUMENTO_SERIE_FILIAL.Add(new MVD_DOCUMENTO_SERIE_FILIAL { ID_BELTARO = tenant, ID_DOC_SERIE = serie.ID_DOC_SERIE, ID_FILIAL_PFJ = pfj.ID_PFJ, NUMERO_ATUAL = numero });
                db.SaveChanges();
                return (serie.ID_DOC_SERIE, pfj.ID_PFJ);
            }
        }

        [Test]
        public void OneSeriesRuleHandsOutTheNextNumberOnEveryCall()
        {
            var (serie1, filial1) = InsertSeries(1, "81", 8100);
            var (serie2, filial2) = InsertSeries(2, "82", 8200);
            var regra = new RegraSerie();
            // Series 1 starts at 8100, so the first call gives 8101 and the second, on the same
            // rule instance, gives 8102; the last used number then reads 8102.
            Assert.AreEqual(8101L, regra.GetProximoNFNumero(serie1, filial1));
            Assert.AreEqual(8102L, regra.GetProximoNFNumero(serie1, filial1));
            Assert.AreEqual(8102L, regra.GetUltimoNFNumeroUtilizado(serie1, filial1).Key);
            // The other tenant's series stays at 8200, untouched by the calls on series 1.
            Assert.AreEqual(8200L, regra.GetUltimoNFNumeroUtilizado(serie2, filial2).Key);
        }

        /// <summary>The due date of the single installment that the term gives an invoice issued on <paramref name="emissao"/>, read day-first as the rule parses it.</summary>
        private static DateTime? DueDate(LNF_CONDICAO_PAGAMENTO termo, DateTime emissao)
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.LNF_CONDICAO_PAGAMENTO.Add(termo);
                db.SaveChanges();
            }
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                // Generates instalments for a value of 100 with a null second id, and Single
                // requires exactly one instalment.
                using (var db = new BeltaroAdministrativo())
                    return RegraNotaFiscal.GeraParcelas(new RepositorioNotaFiscal(db), termo.ID_CONDICAO_PAGAMENTO, null, emissao, 100m, false).Single().DATA_VENCIMENTO;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Test]
        public void AFixedTermWithOnlyItsSecondFixedDayFallsDueOnThatDay()
        {
            // Only DIA_FIXO_2 is set, to 20: an invoice issued on the 5th of March falls due on
            // the 20th of April, not the 20th of March.
            var termo = new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, CODIGO_COND_PAGTO = "F88D", DESC_CONDICAO_PGTO = "Dia fixo 20", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 2, LX_COND_PAGTO_STATUS = 1, PARCELAS_SUGESTAO = 1, DIA_FIXO_2 = 20 };
            Assert.AreEqual(new DateTime(2024, 4, 20), DueDate(termo, new DateTime(2024, 3, 5)));
        }

        [Test]
        public void AFixedTermWhoseIntervalCrossesIntoANewMonthFallsDueOnTheFixedDayOfThatMonth()
        {
            // Issued on the 20th of January, the 15-day interval reaches the 4th of February, and
            // fixed day 10 puts the due date on the 10th of that month.
            var termo = new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, CODIGO_COND_PAGTO = "F87I", DESC_CONDICAO_PGTO = "15 dias, dia fixo 10", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 2, LX_COND_PAGTO_STATUS = 1, PARCELAS_SUGESTAO = 1, DIAS_ENTRE_PARCELAS = 15, DIA_FIXO_1 = 10 };
            Assert.AreEqual(new DateTime(2026, 2, 10), DueDate(termo, new DateTime(2026, 1, 20)));
        }
    }
}
