/*
 * Fills one II entity from the item's taxes whose TagXml contains "II" and serializes it. Entries
 * whose description contains "II" supply base and tax value, checked before "IOF", so a
 * description holding both takes the II branch. IOF entries supply vIOF. With several matches the
 * last one wins.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
	public class GeraXmlII : IGeraXml
	{
		private ItemNF item = null;
		private List<ItemImposto> impostosCalculados = null;

		public GeraXmlII(ItemNF item, List<ItemImposto> lImpostosICMS)
		{
			this.item = item;
			this.impostosCalculados = lImpostosICMS;
		}

		// metodo de interface
		public XElement GetTag(XNamespace ns)
		{
			XElement xml = new XElement("II");

			II ii = new II();

			foreach (ItemImposto itemImposto in impostosCalculados.Where(w => w.TagXml.Contains("II")).ToList())
			{
				if (itemImposto.DescImposto.Contains("II"))
				{
					ii.vBC = Util.FormataValor(itemImposto.BaseImposto, Constantes.DECIMAIS_VALOR);
					// Customs expenses summed over all of the item's import records, not taken
					// from the tax.
					ii.vDespAdu = Util.FormataValor(item.Importacao_LISTA.Sum(s => s.ValorDespesaAduaneira), Constantes.DECIMAIS_VALOR);
					ii.vII = Util.FormataValor(itemImposto.ValorImposto, Constantes.DECIMAIS_VALOR);
				}
				else if (itemImposto.DescImposto.Contains("IOF"))
				{
					// A null value is written as formatted zero; the first IOF-tagged tax with a
					// value then takes precedence.
					ii.vIOF = itemImposto.ValorImposto.HasValue ? Util.FormataValor(itemImposto.ValorImposto, Constantes.DECIMAIS_VALOR) : Util.FormataValor(0.00m, Constantes.DECIMAIS_VALOR);

					if (impostosCalculados.Where(w => w.TagXml.Contains("IOF")).ToList().Count() > 0)
					{
						var imposto = impostosCalculados.Where(w => w.TagXml.Contains("IOF")).ToList().FirstOrDefault();
						ii.vIOF = imposto != null && imposto.ValorImposto.HasValue ? Util.FormataValor(imposto.ValorImposto, Constantes.DECIMAIS_VALOR) : ii.vIOF;
					}
				}

				xml.Name = ns + "II" + itemImposto.CodSituacaoTributaria.PadLeft(2, '0');
			}
			xml = Xml.SerializarEntidade(typeof(II), ii);
			return xml;
		}
	}
}
