/*
 * Builds the IPI element for an item from its taxes whose TagXml contains "IPI". Each entry sets
 * the shared header fields, then its two-digit CST decides whether an IPINT part (CST only) or an
 * IPITrib part (value plus base and rate, or quantity and unit value) is attached to the IPI
 * entity. The IPI entity carrying that part is serialized at the end, so with several entries the
 * last one's scalar fields win.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
	public class GeraXmlIPI : IGeraXml
	{
		private ItemNF item = null;
		private List<ItemImposto> impostosCalculados = null;

		public GeraXmlIPI(ItemNF item, List<ItemImposto> lImpostosICMS)
		{
			this.item = item;
			this.impostosCalculados = lImpostosICMS;
		}

		// metodo de interface
		public XElement GetTag(XNamespace ns)
		{
			XElement xml = new XElement("IPI");
			XElement xmlIPITrib = new XElement("IPITrib");
			XElement xmlIPINT = new XElement("IPINT");
			IPINT iPINT = new IPINT();
			IPITrib iPITrib = new IPITrib();
			IPI ipi = new IPI();

			foreach (ItemImposto itemImposto in impostosCalculados.Where(w => w.TagXml.Contains("IPI")).ToList())
			{
				// An empty legal framework code is written as "999"; otherwise trailing spaces are
				// trimmed.
				ipi.cEnq = itemImposto.CodEnquadramentoLegal.IsNullOrEmpty() ? "999" : itemImposto.CodEnquadramentoLegal.TrimEnd();
				ipi.CNPJProd = itemImposto.CnpjProdutor;

				// Dereferences HeaderNF with no null check; the class is written only when the
				// version is not 4.
				if (item.HeaderNF.VersaoXml != LX_VERSAO_XML.XMLVersao4.Value)
					ipi.clEnq = itemImposto.ClasseEnquadramento;

				ipi.cSelo = itemImposto.CodigoSelo;

				// Seal quantity is written only for base modality "1" with a seal code and a
				// quantity above zero.
				if (itemImposto.CodModalidadeBase == "1" && !string.IsNullOrEmpty(ipi.cSelo) && itemImposto.QtdeSelo != null && itemImposto.QtdeSelo > 0)
					ipi.qSelo = Convert.ToString(itemImposto.QtdeSelo);


				// The CST is padded to two digits, e.g. "1" becomes "01", before Enum.Parse maps
				// it to a case.
				switch ((XmlFactory.enumCSTIPI)Enum.Parse(typeof(XmlFactory.enumCSTIPI), itemImposto.CodSituacaoTributaria.PadLeft(2, '0')))
				{
					case XmlFactory.enumCSTIPI.CSTIPI01:
					case XmlFactory.enumCSTIPI.CSTIPI02:
					case XmlFactory.enumCSTIPI.CSTIPI03:
					case XmlFactory.enumCSTIPI.CSTIPI04:
					case XmlFactory.enumCSTIPI.CSTIPI05:
					case XmlFactory.enumCSTIPI.CSTIPI51:
					case XmlFactory.enumCSTIPI.CSTIPI52:
					case XmlFactory.enumCSTIPI.CSTIPI53:
					case XmlFactory.enumCSTIPI.CSTIPI54:
					case XmlFactory.enumCSTIPI.CSTIPI55:

						iPINT.CST = itemImposto.CodSituacaoTributaria.PadLeft(2, '0');
						ipi.IPINT = iPINT;

						xml = Xml.SerializarEntidade(typeof(IPINT), iPINT);

						break;

					case XmlFactory.enumCSTIPI.CSTIPI00:
					case XmlFactory.enumCSTIPI.CSTIPI49:
					case XmlFactory.enumCSTIPI.CSTIPI50:
					case XmlFactory.enumCSTIPI.CSTIPI99:

						iPITrib.CST = itemImposto.CodSituacaoTributaria.PadLeft(2, '0');
						iPITrib.vIPI = Util.FormataValor(itemImposto.ValorImposto, Constantes.DECIMAIS_VALOR);

						// Modality "3" reports base and rate; modality "1" reports quantity and
						// unit value at 4 decimals; any other modality leaves both pairs unset.
						if (itemImposto.CodModalidadeBase == "3")
						{
							iPITrib.vBC = Util.FormataValor(itemImposto.BaseImposto, Constantes.DECIMAIS_VALOR);

							iPITrib.pIPI = Util.FormataValor(itemImposto.Aliquota, Constantes.DECIMAIS_VALOR);
						}
						else if (itemImposto.CodModalidadeBase == "1")
						{
							iPITrib.qUnid = Util.FormataValor(itemImposto.ItemNF.QtdeTributavel, 4);
							iPITrib.vUnid = Util.FormataValor(itemImposto.ItemNF.ValorUnitarioTributavel, 4);
						}

						ipi.IPITrib = iPITrib;

						xml = Xml.SerializarEntidade(typeof(IPITrib), iPITrib);

						break;
				}

				xml.Name = ns + "IPI" + itemImposto.CodSituacaoTributaria.PadLeft(2, '0');
			}

			// The final element comes from the IPI entity, which holds the sub-entity attached in
			// the switch.
			xml = Xml.SerializarEntidade(typeof(IPI), ipi);

			return xml;
		}
	}
}
