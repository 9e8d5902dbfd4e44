/*
 * Builds the NF-e total element by summing monetary tags across the det items that are direct
 * children of the given invoice XML, then serializing ICMSTot, ISSQNTot and optional IS and
 * IBS/CBS totals groups into one total element. Gettotal walks the items once, keeping running
 * sums and flags for which tax groups appeared, and the flags later pick which groups go into the
 * result. The discount total comes from the header's item list instead of the XML. The note total
 * vNF is either a value already stored on the supplied nota fiscal record or recomputed by
 * MontaRetornoTotal. As side effects, the thread culture is left set to pt-BR, and the header's
 * additional information text may gain a note about returned IPI.
 */
using System;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Threading;
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT;
using Beltaro.Business.Common;
using Util = Beltaro.Business.Common.Util;
using Xml = Beltaro.Business.Common.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class total
    {
        /// <summary>
        /// Only direct children of xml named det are visited, so xml must be the element that holds
        /// the det items; a det nested deeper is never summed. The result element and the optional
        /// vNFTot child use ns, while the other groups come from entity serialization.
        /// </summary>
        public static XElement Gettotal(HeaderNF nf, XElement xml, XNamespace ns, LNF_NOTA_FISCAL_XML notaFiscalXML = null)
        {
            bool ICMSValido = false;
            bool ISSQNValido = false;
            bool ICMSST51 = false;
            bool ISNTATotal = false;
            bool IBSCBSTotal = false;
            // Each total starts at zero and only grows, or shrinks in the CST 51 case, while items
            // are read. A note with no det items therefore yields all-zero totals.
            decimal vBCTot = 0;
            decimal vBCISSTot = 0;
            decimal vSegTot = 0;
            decimal vOutroTot = 0;
            decimal vDescTot = 0;
            decimal vFreteTot = 0;
            decimal vProdTot = 0;
            decimal vICMSDesonTot = 0;
            decimal vSTTot = 0;
            decimal vFCPSTTot = 0;
            decimal vFCPUFDest = 0;
            decimal vICMSUFDest = 0;
            decimal vICMSUFRemet = 0;
            decimal vIPITot = 0;
            decimal vSERVTot = 0;
            decimal vIITot = 0;
            decimal vPISTot = 0;
            decimal vCOFINSTot = 0;
            // Despite its name, vBCTotAjustado collects each item's vBCST and ends up in
            // ICMSTot.vBCST. vICMSTotAjustado collects vICMS and ends up in ICMSTot.vICMS.
            decimal vBCTotAjustado = 0;
            decimal vICMSTotAjustado = 0;
            decimal vFCPTot = 0;
            decimal vFCPSTRetTot = 0;
            decimal vIPIDevolTot = 0;
            decimal vISSTot = 0;

            // Null means no IBSCBS group carried the value, which is kept apart from zero so that
            // CriarGEstornoCredTotal can return no gEstornoCred at all.
            decimal? vIBSEstCredTot = null;
            decimal? vCBSEstCredTot = null;

            decimal vBCIBSCBSTot = 0;
            decimal vIBSUFTot = 0;
            decimal vIBSMunTot = 0;
            // Although nullable, these start at 0, so adding a decimal keeps them holding a value
            // rather than turning them null.
            decimal? vIBSTot = 0;
            decimal? vCBSTot = 0;
            // Sum of each item's vItem tag. It is emitted as vNFTot only when an IBSCBS group
            // appeared and the sum is above zero.
            decimal vNFTot = 0;

            decimal vTotTribTot = 0;

            // The outgoing record wins when both are present; the incoming one is used only when
            // there is no outgoing record. A null notaFiscalXML gives null here, which makes
            // MontaRetornoTotal compute vNF from the sums.
            decimal? valorTotalNFJaCalculado = notaFiscalXML?.LNF_NOTA_FISCAL_SAIDA != null
                ? notaFiscalXML.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF
                : notaFiscalXML?.LNF_NOTA_FISCAL_ENTRADA?.VALOR_TOTAL_NF;

            foreach (var e in xml.Elements())
            {
                // Switching to pt-BR makes Convert.ToDecimal read a comma as the decimal
                // separator, which is why every dot is replaced by a comma before parsing. The
                // culture stays set on the thread after this method returns.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);
                if (e.Name.LocalName == "det")
                {
                    var element = e;
                    foreach (var ee in element.Elements())
                    {
                        //Linq.det.prod
                        if (ee.Name.LocalName == "prod")
                        {
                            // Tags are read from the text of the whole det element, not just prod.
                            // An item whose indTot is anything other than 1 keeps its vProd out of
                            // the vProd total, though its freight, insurance and other charges are
                            // still added.
                            if (Convert.ToByte(Xml.GetConteudoTag(e.ToString(), "indTot")) == 1)
                                vProdTot += Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(e.ToString(), "vProd").Replace(".", ","), 2));
                            // An absent or empty tag adds zero instead of failing the conversion.
                            vSegTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(e.ToString(), "vSeg"))
                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(e.ToString(), "vSeg").Replace(".", ","), 2))
                                : 0;
                            vOutroTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(e.ToString(), "vOutro"))
                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(e.ToString(), "vOutro").Replace(".", ","), 2))
                                : 0;
                            vFreteTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(e.ToString(), "vFrete"))
                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(e.ToString(), "vFrete").Replace(".", ","), 2))
                                : 0;
                        }
                        //Linq.det.Imposto
                        if (ee.Name.LocalName == "imposto")
                        {
                            foreach (var ict in ee.Elements())
                            {
                                switch (ict.Name.LocalName.ToString())
                                {
                                    case "vTotTrib":
                                        // The raw element value is formatted first and the dot
                                        // replaced afterwards, the reverse of the order used for
                                        // the other tags.
                                        vTotTribTot += Convert.ToDecimal(Util.FormataValor(ict.Value, 2).Replace(".", ","));
                                        break;
                                    //Imposto --> ICMS
                                    case "ICMS":
                                        // These flags record which tax groups appear on the note.
                                        // On a mixed note both are set, and both totals blocks
                                        // are emitted.
                                        ICMSValido = true;
                                        // Each child of ICMS is one tax-situation group, and its
                                        // tags are read from that group's own text.
                                        foreach (var icms in ict.Elements())
                                        {
                                            vBCTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vBC"))
                                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vBC").Replace(".", ","), 2))
                                                : 0;
                                            vICMSTotAjustado += !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vICMS"))
                                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vICMS").Replace(".", ","), 2))
                                                : 0;
                                            // The item's vICMSST feeds the vST total, and its
                                            // vBCST feeds the vBCST total through vBCTotAjustado.
                                            vSTTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vICMSST"))
                                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vICMSST").Replace(".", ","), 2))
                                                : 0;
                                            vBCTotAjustado += !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vBCST"))
                                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vBCST").Replace(".", ","), 2))
                                                : 0;
                                            // The exempted ICMS is summed here and later
                                            // subtracted from the note total in MontaRetornoTotal.
                                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vICMSDeson")))
                                                vICMSDesonTot +=
                                                    Convert.ToDecimal(Util.FormataValor(
                                                        Xml.GetConteudoTag(icms.ToString(), "vICMSDeson").Replace(".", ","), 2));
                                            // With CST 51 on layout 2, this item's ICMS base and
                                            // value are taken back out of the running totals.
                                            // On layout 3 the flag is set and nothing is removed.
                                            if(Xml.GetConteudoTag(icms.ToString(), "CST").ToString() == "51" && nf.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value) 
                                                ICMSST51 = true;
                                            else if(Xml.GetConteudoTag(icms.ToString(), "CST").ToString() == "51" && nf.VersaoXml == LX_VERSAO_XML.XMLVersao2.Value)
                                            {
                                                ICMSST51 = true;
                                                // Example: an item with vBC 100,00 and vICMS 18,00
                                                // adds 100 and 18 a few lines above, then takes them
                                                // off here, so it contributes 0 to both totals.
                                                vICMSTotAjustado -= !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vICMS"))
                                                    ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vICMS").Replace(".", ","), 2))
                                                    : 0;
                                                vBCTot -= !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vBC"))
                                                    ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vBC").Replace(".", ","), 2))
                                                    : 0;
                                            }
                                            // The FCP, FCPST and FCPST retained values are only
                                            // summed for layout 4, and the matching ICMSTot fields
                                            // are only filled for layout 4 as well.
                                            if(nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
                                            {
                                                vFCPTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vFCP"))
                                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vFCP").Replace(".", ","), 2))
                                                : 0;
                                                vFCPSTTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vFCPST"))
                                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vFCPST").Replace(".", ","), 2))
                                                : 0;
                                                vFCPSTRetTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(icms.ToString(), "vFCPSTRet"))
                                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vFCPSTRet").Replace(".", ","), 2))
                                                : 0;
                                            }
                                        }
                                        break;
                                    //Imposto --> ISSQN
                                    case "ISSQN":
                                        ISSQNValido = true;
                                        foreach (var issqn in ict.Elements())
                                        {
                                            // These three tags are converted without an empty
                                            // check, unlike the ICMS tags. vServ also feeds the
                                            // note total in MontaRetornoTotal.
                                            vBCISSTot +=
                                                Convert.ToDecimal(
                                                    Util.FormataValor(
                                                        Xml.GetConteudoTag(issqn.ToString(), "vBCServ").Replace(".", ","), 2));
                                            vSERVTot +=
                                                Convert.ToDecimal(
                                                    Util.FormataValor(
                                                        Xml.GetConteudoTag(issqn.ToString(), "vServ").Replace(".", ","), 2));
                                            vISSTot +=
                                                Convert.ToDecimal(
                                                    Util.FormataValor(
                                                        Xml.GetConteudoTag(issqn.ToString(), "vISS").Replace(".", ","), 2));
                                        }
                                        break;
                                    //Imposto --> IPI
                                    case "IPI":
                                        foreach (var ipi in ict.Elements())
                                        {
                                            // IPI has one more nesting level than the other taxes,
                                            // so vIPI is looked for in each grandchild of the IPI
                                            // element.
                                            foreach (var ipiTrib in ipi.Elements())
                                            {
                                                if (!string.IsNullOrEmpty(Xml.GetConteudoTag(ipiTrib.ToString(), "vIPI")))
                                                    vIPITot +=
                                                        Convert.ToDecimal(
                                                            Util.FormataValor(
                                                                Xml.GetConteudoTag(ipiTrib.ToString(), "vIPI").Replace(".", ","), 2));
                                            }
                                        }
                                        break;
                                    //Imposto --> II
                                    case "II":
                                        foreach (var ii in ict.Elements())
                                        {
                                            // Every child of II is read for vII, again without an
                                            // empty check.
                                            vIITot +=
                                                Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(ii.ToString(), "vII").Replace(".", ","), 2));
                                        }
                                        break;
                                    //Imposto --> PIS
                                    case "PIS":
                                        foreach (var pis in ict.Elements())
                                        {
                                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(pis.ToString(), "vPIS")))
                                                vPISTot +=
                                                    Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(pis.ToString(), "vPIS").Replace(".", ","), 2));
                                        }
                                        break;
                                    //Imposto --> COFINS
                                    case "COFINS":
                                        foreach (var cofins in ict.Elements())
                                        {
                                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(cofins.ToString(), "vCOFINS")))
                                                vCOFINSTot +=
                                                    Convert.ToDecimal(Util.FormataValor(
                                                        Xml.GetConteudoTag(cofins.ToString(), "vCOFINS").Replace(".", ","), 2));
                                        }
                                        break;
                                    //Imposto --> COFINSST & PISST
                                    case "COFINSST":
                                    case "PISST":
                                        // PIS and COFINS retained as ST are matched only so that
                                        // they fall through without being added to any total.
                                        break;
                                    //Imposto --> ICMSUFDest
                                    case "ICMSUFDest":
                                        // The interstate destination values sit directly in
                                        // ICMSUFDest, so they are read from ict itself rather than
                                        // from its children.
                                        vICMSUFDest += !string.IsNullOrEmpty(Xml.GetConteudoTag(ict.ToString(), "vICMSUFDest"))
                                            ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(ict.ToString(), "vICMSUFDest").Replace(".", ","), 2))
                                            : 0;
                                        vFCPUFDest += !string.IsNullOrEmpty(Xml.GetConteudoTag(ict.ToString(), "vFCPUFDest"))
                                            ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(ict.ToString(), "vFCPUFDest").Replace(".", ","), 2))
                                            : 0;
                                        vICMSUFRemet += !string.IsNullOrEmpty(Xml.GetConteudoTag(ict.ToString(), "vICMSUFRemet"))
                                            ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(ict.ToString(), "vICMSUFRemet").Replace(".", ","), 2))
                                            : 0;
                                        break;
                                    // --> IS
                                    case "IS":
                                        // Only the presence of IS is recorded. Its total is later
                                        // emitted as a fixed vIS of zero rather than a sum.
                                        ISNTATotal = true;
                                        break;
                                    case "IBSCBS":
                                        IBSCBSTotal = true;
                                        // The credit-reversal values are read as nullable so that
                                        // an item lacking them does not turn the totals into zero.
                                        var vIBSEstCred = ict.GetDecimalOrNullValueFromXElement("vIBSEstCred");
                                        var vCBSEstCred = ict.GetDecimalOrNullValueFromXElement("vCBSEstCred");

                                        vBCIBSCBSTot += ict.GetDecimalValueFromXElement("vBC");
                                        vIBSUFTot += ict.GetDecimalValueFromXElement("vIBSUF");
                                        vIBSMunTot += ict.GetDecimalValueFromXElement("vIBSMun");
                                        vIBSTot += ict.GetDecimalValueFromXElement("vIBS");
                                        vCBSTot += ict.GetDecimalValueFromXElement("vCBS");

                                        // A total stays null until the first item with a value.
                                        // Example: items with vIBSEstCred 5,00, absent and 2,50
                                        // give 7,50, while three items without the tag leave it
                                        // null.
                                        vIBSEstCredTot = vIBSEstCred.HasValue ? (vIBSEstCredTot ?? 0.0M) + vIBSEstCred : vIBSEstCredTot;
                                        vCBSEstCredTot = vCBSEstCred.HasValue ? (vCBSEstCredTot ?? 0.0M) + vCBSEstCred : vCBSEstCredTot;
                                        break;
                                }
                            }
                        }

                        if (ee.Name.LocalName == "impostoDevol")
                        {
                            // vIPIDevol is read from the whole det text when the item has an
                            // impostoDevol child.
                            vIPIDevolTot += !string.IsNullOrEmpty(Xml.GetConteudoTag(e.ToString(), "vIPIDevol"))
                                ? Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(e.ToString(), "vIPIDevol").Replace(".", ","), 2))
                                : 0;
                        }
                        //total.VNFTot
                        if (ee.Name.LocalName == "vItem")
                        {
                            // The vItem values of the items are added here to build the vNFTot
                            // sum.
                            vNFTot += Convert.ToDecimal(Util.FormataValor(ee.Value.Replace(".", ",") ?? "0,0", 2));
                        }
                    }
                }
            }

            // Returned IPI is appended to the emitter's additional information with a dot as the
            // decimal separator. Under pt-BR, decimal.ToString gives a comma, which the Replace
            // turns into a dot. Each call appends the text again to the same header.
            if (vIPIDevolTot != 0)
            {
                string informacao = " .Valor do IPI devolvido: " + vIPIDevolTot.ToString().Replace(",", ".");
                nf.InformAdicionalEmitente += informacao;
            }

            foreach (var item in nf.ItemNF_LISTA)
            {
                // Discounts come from the header items, not the XML, and only positive ones count.
                // Each is rounded to two places through a string round trip under the current
                // culture. Example: 10,456 becomes "10,46" and then 10,46.
                if (item.ValorDesconto > 0)
                    vDescTot += Convert.ToDecimal(string.Format("{0:0.00}", item.ValorDesconto));
            }

            // vBC and vICMS are forced to zero when no item had an ICMS group, for instance on a
            // services-only note.
            ICMSTot ICMSTot = new ICMSTot()
            {
                vBC = !ICMSValido ? Util.FormataValor(0, 2) : Util.FormataValor(vBCTot, 2),
                vICMS = !ICMSValido ? Util.FormataValor(0, 2) : Util.FormataValor(vICMSTotAjustado, 2),
                vICMSDeson = Util.FormataValor(vICMSDesonTot, 2),
                vBCST = Util.FormataValor(vBCTotAjustado, 2),
                vST = Util.FormataValor(vSTTot, 2),
                vProd = Util.FormataValor(vProdTot, 2),
                vFrete = Util.FormataValor(vFreteTot, 2),
                vSeg = Util.FormataValor(vSegTot, 2),
                vDesc = Util.FormataValor(vDescTot, 2),
                vII = Util.FormataValor(vIITot, 2),
                vIPI = Util.FormataValor(vIPITot, 2),
                vPIS = Util.FormataValor(vPISTot, 2),
                vCOFINS = Util.FormataValor(vCOFINSTot, 2),
                vOutro = Util.FormataValor(vOutroTot, 2),
                vTotTrib = Util.FormataValor(vTotTribTot, 2)
            };

            // The vFCP, vFCPST, vFCPSTRet and vIPIDevol fields of ICMSTot are left unset for any
            // layout other than 4.
            if(nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
            {
                ICMSTot.vFCP = Util.FormataValor(vFCPTot, 2);
                ICMSTot.vFCPST = Util.FormataValor(vFCPSTTot, 2);
                ICMSTot.vFCPSTRet = Util.FormataValor(vFCPSTRetTot, 2);
                ICMSTot.vIPIDevol = Util.FormataValor(vIPIDevolTot, 2);
            }
            // Each interstate destination field is set only when its total is above zero, and is
            // otherwise left unset.
            if (vFCPUFDest > 0)
                ICMSTot.vFCPUFDest = Util.FormataValor(vFCPUFDest, 2);

            if (vICMSUFDest > 0)
                ICMSTot.vICMSUFDest = Util.FormataValor(vICMSUFDest, 2);

            if (vICMSUFRemet > 0)
                ICMSTot.vICMSUFRemet = Util.FormataValor(vICMSUFRemet, 2);

            // vNF is the only ICMSTot field that may come from a stored value rather than from the
            // sums gathered above.
            ICMSTot.vNF = MontaRetornoTotal(nf, vProdTot, vDescTot, vICMSDesonTot, vSTTot, vFCPSTTot, vFreteTot, vSegTot, vOutroTot, vIITot, vIPITot, vIPIDevolTot, vSERVTot, valorTotalNFJaCalculado);
            var icmsTot = Xml.SerializarEntidade(typeof(ICMSTot), ICMSTot);

            // ISSQNTot repeats the same PIS and COFINS totals that ICMSTot carries, taken from
            // every item.
            ISSQNTot ISSQNTot = new ISSQNTot()
            {
                vServ = Util.FormataValor(vSERVTot, 2),
                vBC = Util.FormataValor(vBCISSTot, 2),
                vISS = Util.FormataValor(vISSTot, 2),
                vPIS = Util.FormataValor(vPISTot, 2),
                vCOFINS = Util.FormataValor(vCOFINSTot, 2),
            };
            var issqnTot = Xml.SerializarEntidade(typeof(ISSQNTot), ISSQNTot);

            XElement isnTotalTag = null;
            XElement ibsCbsTot = null;
            XElement vNFTotTag = null;
            if (ISNTATotal)
            {
                ISTot istTotal = new ISTot()
                {
                    vIS = Util.FormataValor(0.0M, 2)
                };

                isnTotalTag = Xml.SerializarEntidade(typeof(ISTot), istTotal);
            }

            if (IBSCBSTotal)
            {
                // Only vIBSUF, vIBSMun, vIBS, vCBS and the IBS/CBS base come from item sums. vDif,
                // vDevTrib, vCredPres and vCredPresCondSus are always written as zero.
                var gIbs = new gIBS();

                var gIbsUf = new gIBSUFTot()
                {
                    vDif = Util.FormataValor(0.0M, 2),
                    vDevTrib = Util.FormataValor(0.0M, 2),
                    vIBSUF = Util.FormataValor(vIBSUFTot, 2)
                };

                var gIbsMun = new gIBSMunTot()
                {
                    vDif = Util.FormataValor(0.0M, 2),
                    vDevTrib = Util.FormataValor(0.0M, 2),
                    vIBSMun = Util.FormataValor(vIBSMunTot, 2)
                };

                gIbs.gIBSUF = gIbsUf;
                gIbs.gIBSMun = gIbsMun;

                gIbs.vIBS = Util.FormataValor(vIBSTot, 2);

                gIbs.vCredPres = Util.FormataValor(0.0M, 2);
                gIbs.vCredPresCondSus = Util.FormataValor(0.0M, 2);


                var gCbs = new gCBSTot()
                {
                    vDif = Util.FormataValor(0.0M, 2),
                    vDevTrib = Util.FormataValor(0.0M, 2),
                    vCBS = Util.FormataValor(vCBSTot, 2),
                    vCredPres = Util.FormataValor(0.0M, 2),
                    vCredPresCondSus = Util.FormataValor(0.0M, 2)
                };

                // This is null when no item carried either credit-reversal value.
                var gEstornoCred = CriarGEstornoCredTotal(vIBSEstCredTot, vCBSEstCredTot);

                var ibsCbsTotal = new IBSCBSTot()
                {
                    vBCIBSCBS = Util.FormataValor(vBCIBSCBSTot, 2),
                    gIBS = gIbs,
                    gCBS = gCbs,
                    gEstornoCred = gEstornoCred
                };
                ibsCbsTot = Xml.SerializarEntidade(typeof(IBSCBSTot), ibsCbsTotal);

                if (vNFTot > 0)
                {
                    // vNFTot is built directly in the invoice namespace and appears only alongside
                    // the IBS/CBS totals group.
                    vNFTotTag = new XElement(ns + "vNFTot", Util.FormataValor(vNFTot, 2));
                }
            }

            // A note with neither ICMS nor ISSQN items falls to the last branch and gets an
            // ICMSTot whose vBC and vICMS are zero.
            XElement TotalTag = new XElement(ns + "total");
            // Exactly one layout is chosen. A note with both ICMS and ISSQN items takes the first
            // branch. Null elements such as isnTotalTag are skipped by the
            // XElement constructor.
            if (ICMSValido & ISSQNValido)
                TotalTag = new XElement(ns + "total", icmsTot, issqnTot, isnTotalTag, ibsCbsTot, vNFTotTag);
            else if (!ICMSValido & ISSQNValido)
                TotalTag = new XElement(ns + "total", issqnTot, isnTotalTag, ibsCbsTot, vNFTotTag);
            else
                TotalTag = new XElement(ns + "total", icmsTot, isnTotalTag, ibsCbsTot, vNFTotTag);

            return TotalTag;

        }

        /// <summary>
        /// This returns the vICMSDeson of the given ICMS group, rounded to two places, and nothing
        /// else.
        /// </summary>
        private static decimal CalculaTotalNF(XElement icms, bool estadoEmissorEstaParametrizadoParaNaoAbaterICMSDes)
        {
            var vNF = 0.0M;
            vNF += Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(icms.ToString(), "vICMSDeson").Replace(".", ","), 2));

            return vNF;
        }

        /// <summary>
        /// Computes vNF as a formatted string. A total that was already calculated is returned as
        /// is. Otherwise the value is rebuilt from the tax and charge totals collected by Gettotal.
        /// </summary>
        private static string MontaRetornoTotal(HeaderNF nf, decimal vProdTot, decimal vDescTot, decimal vICMSDesonTot, decimal vSTTot, decimal vFCPSTTot, decimal vFreteTot, decimal vSegTot, decimal vOutroTot, decimal vIITot, decimal vIPITot, decimal vIPIDevolTot, decimal vSERVTot, decimal? valorTotalNFJaCalculado = null)
        {
            decimal valorTotalNota;
            // The stored value is used unchanged, even if the item sums would give a different
            // figure.
            if (valorTotalNFJaCalculado.HasValue)
            {
                valorTotalNota = valorTotalNFJaCalculado.Value;
            }
            else
            {
                // Example: vProd 1000, discount 50, exempted ICMS 0, ST 30, freight 20, IPI 100
                // and the rest zero give 1100. On layout 4, an FCPST of 5 and no returned IPI
                // raise this to 1105.
                valorTotalNota = vProdTot - vDescTot - vICMSDesonTot + vSTTot + vFreteTot + vSegTot + vOutroTot + vIITot + vIPITot + vSERVTot;
                if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
                {
                    valorTotalNota += vFCPSTTot + vIPIDevolTot;
                }
            }

            // The value is rounded by Util.FormataValor and then formatted with two decimals under
            // the current thread culture.
            return $"{Util.FormataValor(valorTotalNota, 2):0.00}";
        }

        /// <summary>
        /// Builds the credit-reversal group from the two nullable totals gathered over the IBSCBS
        /// items.
        /// </summary>
        private static gEstornoCred CriarGEstornoCredTotal(decimal? vIBSEstCredTot, decimal? vCBSEstCredTot)
        {
            // With neither total present, no group is built and null is returned.
            if (!vIBSEstCredTot.HasValue && !vCBSEstCredTot.HasValue)
            {
                return null;
            }

            // If only one total exists, the other is written as zero. Example: an IBS total of
            // 7,50 with a null CBS total gives 7,50 and 0,00.
            var estornoCred = new gEstornoCred
            {
                vIBSEstCred = Util.FormataValor(vIBSEstCredTot ?? 0.0M, 2),
                vCBSEstCred = Util.FormataValor(vCBSEstCredTot ?? 0.0M, 2)
            };

            return estornoCred;
        }
    }
}
