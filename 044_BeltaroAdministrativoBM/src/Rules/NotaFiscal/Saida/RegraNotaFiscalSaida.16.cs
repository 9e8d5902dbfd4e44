/*
 * Part of the outgoing invoice rule class: two lookups hand UF and fiscal model ids to the invoice
 * repository, and AtualizaInfoImpostos copies tax rate, base and amount from the header's item tax
 * lists onto the matching tax rows of the given items, in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Beltaro.LinqExtensions;
using Beltaro.Framework.BV;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        public GEO_UNIDADE_FEDERACAO GetUF(int idUF)
        {
            return repositorioNotaFiscal.GetUF(idUF);
        }

        public LCF_MODELO_FISCAL GetModeloFiscal(int idModeloFiscal)
        {
            return repositorioNotaFiscal.GetModeloFiscal(idModeloFiscal);
        }

        /// <summary>
        /// Atualiza as informações de impostos dos itens a partir do cabeçalho da nota
        /// </summary>
        public void AtualizaInfoImpostos(ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> itens, HeaderNF headerNf)
        {
            foreach (var item in itens)
            {
                // Takes the first header item with this item's id and a non-empty tax list; if
                // none matches, this item's tax rows are left unchanged.
                ICollection<ItemImposto> ItemImposto_LISTA = headerNf.ItemNF_LISTA.Where(_w => _w.IdNfItem == item.ID_NOTA_FISCAL_ITEM_SAIDA && _w.ItemImposto_LISTA != null && _w.ItemImposto_LISTA.Count() > 0).Select(s => s.ItemImposto_LISTA).ToList().FirstOrDefault();
                foreach (var ii in item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA)
                {
                    if (ItemImposto_LISTA != null && ItemImposto_LISTA.Count() > 0)
                    {
                        // A row matches only when both its tax id and its tax rule id equal the
                        // header entry's.
                        ItemImposto imposto = ItemImposto_LISTA.Where(w => w.IdImposto == ii.ID_IMPOSTO && w.IdItemImposto == ii.ID_IMPOSTO_REGRA).FirstOrDefault();
                        if (imposto != null)
                        {
                            // A missing header value is written as zero, replacing whatever the
                            // row held.
                            ii.ALIQUOTA_IMPOSTO = imposto.Aliquota.HasValue ? imposto.Aliquota.Value : 0;
                            ii.VALOR_BASE_IMPOSTO = imposto.BaseImposto.HasValue ? imposto.BaseImposto.Value : 0;
                            ii.VALOR_IMPOSTO = imposto.ValorImposto.HasValue ? imposto.ValorImposto.Value : 0;
                        }
                    }
                }
            }
        }
    }
}
