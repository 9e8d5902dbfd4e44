/*
 * Copies base, rate and tax value from the single tax, each formatted to DECIMAIS_VALOR decimals,
 * plus its CST unchanged, into an ISSQN entity and serializes it.
 */
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
	public class GeraXmlISSQN : IGeraXml
	{
		private ItemNF item = null;
		private ItemImposto impostoCalculado = null;

		public GeraXmlISSQN(ItemNF item, ItemImposto imposto)
		{
			this.item = item;
			this.impostoCalculado = imposto;
		}

		// metodo de interface
		public XElement GetTag(XNamespace ns)
		{
			ISSQN issqn = new ISSQN();

			// A null tax from the constructor throws a NullReferenceException here.
			issqn.vBC = Util.FormataValor(impostoCalculado.BaseImposto, Constantes.DECIMAIS_VALOR);
			issqn.vAliq = Util.FormataValor(impostoCalculado.Aliquota, Constantes.DECIMAIS_VALOR);
			issqn.vISSQN = Util.FormataValor(impostoCalculado.ValorImposto, Constantes.DECIMAIS_VALOR);
			issqn.cSitTrib = impostoCalculado.CodSituacaoTributaria;

			return Xml.SerializarEntidade(typeof(ISSQN), issqn);
		}
	}
}
