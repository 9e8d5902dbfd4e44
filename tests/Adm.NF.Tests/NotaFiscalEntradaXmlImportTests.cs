using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The incoming invoice XML import (RegraNotaFiscalEntrada.ToLNF_NOTA_FISCAL_ENTRADA) reads
    /// a Simples Nacional item's ICMS by its CSOSN, and links an item to every new addition item of its import declaration.
    /// The steps are private pieces of the import, called here as the import calls them.</summary>
    [TestFixture]
    public class NotaFiscalEntradaXmlImportTests
    {
        private static object Step(RegraNotaFiscalEntrada regra, string name, params object[] args)
        {
            try
            {
                return typeof(RegraNotaFiscalEntrada).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(regra, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static XmlDocument Det(string inner)
        {
            var doc = new XmlDocument();
            doc.LoadXml("<det nItem=\"1\">" + inner + "</det>");
            return doc;
        }

        /// <summary>An item of a Simples Nacional supplier (CRT 1) whose ICMS group carries CSOSN 102 and no CST is recorded
        /// as a Simples Nacional tax (91), not as ICMS (10) with CST 00.</summary>
        [Test]
        public void ASimplesNacionalItemIsReadByItsCsosn()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var regra = new RegraNotaFiscalEntrada(new RepositorioNotaFiscal(db), new RepositorioPFJ(db));
                var item = new LNF_NOTA_FISCAL_ITEM_ENTRADA { LNF_NOTA_FISCAL_ENTRADA = new LNF_NOTA_FISCAL_ENTRADA { INDICA_NF_PROPRIA = false } };
                var doc = Det("<imposto><ICMS><ICMSSN102><orig>0</orig><CSOSN>102</CSOSN></ICMSSN102></ICMS></imposto>");
                var impostos = (ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>)Step(regra, "CriaLNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA", item, doc, "4.00", 1, null, false);
                CollectionAssert.AreEqual(new short[] { 91 }, impostos.Select(i => i.ID_IMPOSTO).ToArray());
            }
        }

        /// <summary>An item whose XML names two items (sequences 1 and 2) of one new addition of a new declaration is linked
        /// to both.</summary>
        [Test]
        public void AnItemIsLinkedToEveryNewAdditionItemItNames()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var regra = new RegraNotaFiscalEntrada(new RepositorioNotaFiscal(db), new RepositorioPFJ(db));
                var item = new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_CLASSIF_FISCAL = 5 };
                var det = Det("<prod><DI><nDI>DI8801</nDI><dDI>2024-01-10</dDI><xLocDesemb>Santos</xLocDesemb><dDesemb>2024-01-12</dDesemb>" +
                    "<adi><nAdicao>1</nAdicao><nSeqAdic>1</nSeqAdic></adi><adi><nAdicao>1</nAdicao><nSeqAdic>2</nSeqAdic></adi></DI></prod>").DocumentElement;
                var links = (ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM>)Step(regra, "CriaLNF_NOTA_FISCAL_ITEM_ENTRADA_DECLARACAO_IMPORTACAO_LISTA_new",
                    item, det, null, 1, new List<LNF_DI_DECLARACAO_IMPORTACAO>(), new List<LNF_DI_ADICAO>(), new List<GEO_UNIDADE_FEDERACAO>());
                CollectionAssert.AreEqual(new[] { 1, 2 }, links.Select(l => l.LNF_DI_ADICAO_ITEM.SEQUENCIA_ITEM_ADICAO).ToArray());
            }
        }
    }
}
