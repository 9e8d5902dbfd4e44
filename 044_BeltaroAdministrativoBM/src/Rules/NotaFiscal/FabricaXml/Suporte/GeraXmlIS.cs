/*
 * Returns the serialized form of a new IS entity with none of its fields set; GetTag reads neither
 * the item nor the tax passed to the constructor.
 */
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT;
using Beltaro.Business.Common;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
	public class GeraXmlIS : IGeraXml
	{
		private ItemNF item = null;
		private ItemImposto impostoCalculado = null;

		public GeraXmlIS(ItemNF item, ItemImposto impostoIS)
		{
			this.item = item;
			this.impostoCalculado = impostoIS;
		}

		// metodo de interface
		public XElement GetTag(XNamespace ns)
		{
			IS impostoSeletivo = new IS();

			return Xml.SerializarEntidade(typeof(IS), impostoSeletivo);
		}
	}
}
