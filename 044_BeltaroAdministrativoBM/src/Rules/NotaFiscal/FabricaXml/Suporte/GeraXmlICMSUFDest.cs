/*
 * Builds the ICMSUFDest element for one invoice item by walking its calculated taxes once and,
 * keyed on IdImposto, copying rates and bases or computing values (base times rate over 100) into
 * one ICMSUFDest entity, which is then serialized. Some cases read values left by earlier entries,
 * so list order can change the result. The header's XML version decides one fallback for the
 * destination base and whether vBCFCPUFDest is written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
	public class GeraXmlICMSUFDest : IGeraXml
	{
		/// <summary>
		/// Read only for the header XML version, which gates the version 4 branches.
		/// </summary>
		private ItemNF item = null;
		private List<ItemImposto> lImpostoCalculado = null;

		public GeraXmlICMSUFDest(ItemNF item, List<ItemImposto> lImpostosCalculados)
		{
			this.item = item;
			this.lImpostoCalculado = lImpostosCalculados;
		}

		// metodo de interface
		public XElement GetTag(XNamespace ns)
		{
            //Divisor
            int divisor = 100;

            ICMSUFDest icmsUFDest = new ICMSUFDest();
            // Rate saved by a case 10 entry for a later case 17 entry; it stays zero if no case 10
            // entry comes first.
            decimal? aliquotauf = decimal.Zero;
			foreach (ItemImposto itemImposto in lImpostoCalculado)
			{
				switch (itemImposto.IdImposto)
				{
					case 8://ICMS UF-DEST - repasse referente DIFAL (destino) ... 

						icmsUFDest.vBCUFDest = Util.FormataValor(itemImposto.BaseImposto, Constantes.DECIMAIS_VALOR);

						break;
					case 10://Auxiliar - Calculo para obter a base de DIFAL

						aliquotauf = itemImposto.Aliquota;
						icmsUFDest.pICMSInter = Util.FormataValor(itemImposto.Aliquota, Constantes.DECIMAIS_VALOR);

						break;
					case 13://Calculo para obter o DIFAL

						// From the year threshold in the code on, the sender share is written as
						// zero; before it, null base or rate count as zero, e.g. 1000 × 4 / 100 =
						// 40.
						icmsUFDest.vICMSUFRemet = System.DateTime.Now.Year >= 2019 ? Util.FormataValor(0, Constantes.DECIMAIS_VALOR) : Util.FormataValor(((itemImposto.BaseImposto ?? 0) * (itemImposto.Aliquota ?? decimal.Zero)) / divisor, Constantes.DECIMAIS_VALOR);

						break;
					case 14://Partilha origem - ponto comercial

						icmsUFDest.pICMSInterPart = Util.FormataValor(itemImposto.Aliquota, Constantes.DECIMAIS_VALOR);
						// E.g. base 1000 and rate 18 give 180; a null base or rate makes the
						// product null.
						icmsUFDest.vICMSUFDest = Util.FormataValor((itemImposto.BaseImposto * itemImposto.Aliquota) / divisor, Constantes.DECIMAIS_VALOR);

						break;
					case 17://Auxiliar - Calculo para obter a base de DIFAL

						// When a CodImposto 8 entry exists its rate is used, otherwise the case 10
						// rate plus this rate, e.g. 12 + 6 = 18.
						var _impostoCalculado = lImpostoCalculado.Where(x => x.CodImposto == 8).FirstOrDefault();
						if (_impostoCalculado != null)
							icmsUFDest.pICMSUFDest = Util.FormataValor(_impostoCalculado.Aliquota, Constantes.DECIMAIS_VALOR);
						else
							icmsUFDest.pICMSUFDest = Util.FormataValor(aliquotauf + itemImposto.Aliquota, Constantes.DECIMAIS_VALOR);

						break;
					case 19:

						if (itemImposto.Aliquota > decimal.Zero)
							icmsUFDest.pFCPUFDest = Util.FormataValor(itemImposto.Aliquota, Constantes.DECIMAIS_VALOR);

						if (itemImposto.ValorImposto > decimal.Zero)
							icmsUFDest.vFCPUFDest = Util.FormataValor(itemImposto.ValorImposto, Constantes.DECIMAIS_VALOR);

						// Only with an empty base and no id 8 tax: the summed bases of id 10
						// entries, else id 19 entries, else "0.00".
						if (icmsUFDest.vBCUFDest == null || icmsUFDest.vBCUFDest == "" || icmsUFDest.vBCUFDest == "0.00")
						{
							if (lImpostoCalculado.Where(w => w.IdImposto == 8).ToList().Count == 0)
							{
								if (lImpostoCalculado.Where(w => w.IdImposto == 10).Any())
									icmsUFDest.vBCUFDest = Util.FormataValor(lImpostoCalculado.Where(w => w.IdImposto == 10).Sum(s => s.BaseImposto), Constantes.DECIMAIS_VALOR);
								else if (lImpostoCalculado.Where(w => w.IdImposto == 19).Any())
									icmsUFDest.vBCUFDest = Util.FormataValor(lImpostoCalculado.Where(w => w.IdImposto == 19).Sum(s => s.BaseImposto), Constantes.DECIMAIS_VALOR);
								else
								{
									icmsUFDest.vBCUFDest = "0.00";
								}
							}
						}

						break;
				}

				// Runs after every entry: for version 4 headers with no id 8 tax, an empty base
				// becomes the summed id 17 bases, or "0.00".
				if ((icmsUFDest.vBCUFDest == null || icmsUFDest.vBCUFDest == "" || icmsUFDest.vBCUFDest == "0.00")
					&& item.HeaderNF != null && item.HeaderNF.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
				{
					if (lImpostoCalculado.Where(w => w.IdImposto == 8).ToList().Count == 0)
					{
						if (lImpostoCalculado.Where(w => w.IdImposto == 17).Any())
							icmsUFDest.vBCUFDest = Util.FormataValor(lImpostoCalculado.Where(w => w.IdImposto == 17).Sum(s => s.BaseImposto), Constantes.DECIMAIS_VALOR);
						else
						{
							icmsUFDest.vBCUFDest = "0.00";
						}
					}
				}

				// Also inside the loop, so later cases overwrite these zeros; with an empty list
				// the fields stay null.
				if (icmsUFDest.vBCUFDest == null)
					icmsUFDest.vBCUFDest = Util.FormataValor(decimal.Zero, Constantes.DECIMAIS_VALOR);
				if (icmsUFDest.vFCPUFDest == null)
					icmsUFDest.vFCPUFDest = Util.FormataValor(decimal.Zero, Constantes.DECIMAIS_VALOR);
				if (icmsUFDest.pICMSInterPart == null)
					icmsUFDest.pICMSInterPart = Util.FormataValor(decimal.Zero, Constantes.DECIMAIS_VALOR);
				if (icmsUFDest.pFCPUFDest == null)
					icmsUFDest.pFCPUFDest = Util.FormataValor(decimal.Zero, Constantes.DECIMAIS_VALOR);
				if (icmsUFDest.vICMSUFDest == null)
					icmsUFDest.vICMSUFDest = Util.FormataValor(decimal.Zero, Constantes.DECIMAIS_VALOR);
				if (icmsUFDest.vICMSUFRemet == null)
					icmsUFDest.vICMSUFRemet = Util.FormataValor(decimal.Zero, Constantes.DECIMAIS_VALOR);
			}

			// Set once after the loop, for version 4 headers only, from all id 19 bases.
			if (lImpostoCalculado.Any(w => w.IdImposto == 19) && item.HeaderNF != null && item.HeaderNF.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
			{
				icmsUFDest.vBCFCPUFDest = Util.FormataValor(lImpostoCalculado.Where(w => w.IdImposto == 19).Sum(s => s.BaseImposto), Constantes.DECIMAIS_VALOR);
			}

			XElement result = Xml.SerializarEntidade(typeof(ICMSUFDest), icmsUFDest);
			return result;
		}
	}
}
