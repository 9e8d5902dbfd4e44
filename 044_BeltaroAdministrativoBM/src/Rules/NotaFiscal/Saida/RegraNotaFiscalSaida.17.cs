/*
 * Part of the outgoing-invoice rule class. It copies tax totals from a header's items onto the
 * matching item entities, parses XML text, and recalculates and then saves an invoice's totals.
 * Header items are matched to entities by id.
 */
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida {
    public partial class RegraNotaFiscalSaida : IDisposable {
        public void CalculaSomaDosImpostos(ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> itens, HeaderNF header) {
            foreach (var item in header.ItemNF_LISTA) {
                var itemFiscal = BuscaItemFiscal(itens, item.IdNfItem);

                // A header item with no matching entity is skipped and leaves nothing changed.
                if (itemFiscal != null) {
                    itemFiscal.VALOR_IMPOSTO_APURACAO = RegraNotaFiscal.GetValorImpostoApuracao(item);
                    itemFiscal.VALOR_IMPOSTO_AGREGADO = RegraNotaFiscal.GetValorImpostoAgregado(item);
                }
            }
        }
        public XmlDocument GetDocument(string xml) {
            XmlDocument doc = new XmlDocument();
            // Malformed XML makes LoadXml throw an XmlException, which is not caught here.
            doc.LoadXml(xml);
            return doc;
        }
        private LNF_NOTA_FISCAL_ITEM_SAIDA BuscaItemFiscal(ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> itens, long idItem) {
            // FirstOrDefault yields null when no entity has the id. With duplicate ids, only the
            // first entity is updated.
            return itens.Where(i => i.ID_NOTA_FISCAL_ITEM_SAIDA == idItem).FirstOrDefault();
        }
        public LNF_NOTA_FISCAL_SAIDA SalvarTotaisNotaFiscalSaida(LNF_NOTA_FISCAL_SAIDA nota) {            
            LNF_NOTA_FISCAL_SAIDA novaNota = CalculaValoresNotaFiscalSaida(nota);
            // Saving after the calculation stores the recalculated values before the result is
            // returned.
            repositorioNotaFiscal.SaveChanges();
            return novaNota;
        }
    }
}
