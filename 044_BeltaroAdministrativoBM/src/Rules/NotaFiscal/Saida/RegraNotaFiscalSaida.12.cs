/*
 * Reads the tax section of one outgoing note item's XML and turns it into a list of
 * LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO records. Records built directly here each carry a linked
 * LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG record holding the values as read. The method
 * serializes the document to text once, then walks the ICMS, IPI, II, ISSQN, PIS, COFINS,
 * returned-IPI, IBSCBS and IS groups in that fixed order, so the list's order follows that walk.
 * In the ICMS group a situation code picks a switch case, which may append several secondary
 * records before the main one. The IBSCBS and IS groups hand the shared list to
 * AdicionaItemImposto instead of building records inline. Decimal parsing relies on the thread
 * culture that the method sets at its start.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.TIS;
using Beltaro.Business.Common;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Threading;
using System.Globalization;
using System.Linq;
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida {
    public partial class RegraNotaFiscalSaida : IDisposable {
        /// <summary>
        /// Builds the tax records for itemSaida from doc, the item's XML. versao is compared with
        /// LX_VERSAO_XML.XMLVersao4.Value and gates most FCP, effective-ICMS and substitute-ICMS
        /// records. A crt of 1 lets a CSOSN code drive the ICMS branch. docIPIDevolv, when
        /// supplied, can add a returned-IPI record. Each record built inline points back to
        /// itemSaida through LNF_NOTA_FISCAL_ITEM_SAIDA, so the caller receives records already
        /// attached to the item.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> CriaLNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA itemSaida, XmlDocument doc, string versao, int crt, XmlDocument docIPIDevolv = null) {
            // The tax table is read and materialized on every call. Only the II and IOF lookups
            // further down use it, matching on COD_IMPOSTO_XML, so the read happens even for items
            // without import tax.
            List<LCF_IMPOSTO> ImpostoLista = this.repositorioNotaFiscal.GetLCF_IMPOSTOs().ToList();

            // Shared accumulator for the whole method. Each group below appends to it or passes it
            // to AdicionaItemImposto. The same instance is returned at the end, including through
            // the early return in the IS block.
            ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> lstImposto = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO>();

            // Convert.ToDecimal and Convert.ToInt32 below use the current culture. Fixing it to
            // en-US makes the dot the decimal separator, so "12.50" reads as 12.50; under a
            // culture that uses the dot for grouping it could read as 1250. The change applies to
            // the calling thread and is not restored before returning, so later code on that
            // thread keeps en-US.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            // Every later lookup works on this serialized text rather than on XmlDocument nodes.
            // Each group is cut out as a substring with Xml.GetConteudoTag, and its children are
            // then read from that substring.
            String strXML = doc.OuterXml;
            // Only when this ICMS content is non-empty does the whole ICMS block run. An item
            // without an ICMS group therefore gets none of the ICMS-family records (ICMS, ST, FCP,
            // desonerated, Simples).
            String _tagICMS = Xml.GetConteudoTag(strXML, "ICMS");

            if (!string.IsNullOrEmpty(_tagICMS)) {
                XmlFactory.enumCST cst = XmlFactory.enumCST.CSTNull;
                // The CST is left-padded to two digits, so "0" becomes "00" and an empty string
                // also becomes "00". Enum.Parse reads a digit string as the underlying number, so
                // "10" gives the member whose value is 10. The switch therefore depends on the
                // enumCST members carrying their codes as numeric values. A text that is neither
                // digits nor a member name makes Enum.Parse throw ArgumentException.
                String CST = Xml.GetConteudoTag(_tagICMS, "CST").ToString().PadLeft(2, '0');//ex: 00 | 10 | 20
                cst = (XmlFactory.enumCST)Enum.Parse(typeof(XmlFactory.enumCST), CST);

                XmlFactory.enumCST csosn = XmlFactory.enumCST.CSTNull;
                // CSOSN is padded to three digits: "" becomes "000" and "102" stays "102". It is
                // parsed into the same enumCST type. This parse runs even when the CST ends up
                // driving the switch, so a bad CSOSN text throws here regardless.
                String CSOSN = Xml.GetConteudoTag(_tagICMS, "CSOSN").ToString().PadLeft(3, '0');//ex: 102 | 101
                csosn = (XmlFactory.enumCST)Enum.Parse(typeof(XmlFactory.enumCST), CSOSN);

                // "000" is what an empty or zero CSOSN pads to. isCSOSN is therefore true only
                // when a non-zero CSOSN was present.
                Boolean isCSOSN = CSOSN != "000" ? true : false;
                XmlFactory.enumCST situacaoTributaria = XmlFactory.enumCST.CSTNull;

                // Chooses which code drives the switch. CSOSN wins only when it is non-zero, at
                // least 100 and crt is 1. For example, CSOSN "102" with crt 1 selects CSOSN102,
                // while "102" with crt 3 falls to the CST. CST always has at least two characters
                // after PadLeft, so the else branch is taken whenever this test fails.
                // Convert.ToInt32 is reached only after isCSOSN is true, because &&
                // short-circuits.
                if (isCSOSN && Convert.ToInt32(CSOSN) >= 100 && crt == 1)//Simples Nacional
                    situacaoTributaria = (XmlFactory.enumCST)Enum.Parse(typeof(XmlFactory.enumCST), CSOSN);
                else if (!string.IsNullOrEmpty(CST))
                    situacaoTributaria = (XmlFactory.enumCST)Enum.Parse(typeof(XmlFactory.enumCST), CST);

                // Main record of the ICMS group. ID_IMPOSTO keeps its default until a case sets
                // it, and the check after the switch uses that value to decide whether item is
                // added at all.
                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                // dev gathers the main record's values as read from the XML. After the switch,
                // item's own code, base, rate and value are copied from it with null turned into
                // 0.
                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG(); // campos de devolucao
                // itemFCP and devFCP serve as scratch variables for every secondary record: FCP,
                // ST, FCP-ST, desonerated, retained, effective, substitute and the second Simples
                // record. Cases assign fresh instances before filling them. That matters because
                // lstImposto keeps references, so refilling an object already added would silently
                // change a record in the list.
                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                // The switch runs on situacaoTributaria. Only the listed codes set item.ID_IMPOSTO. Any other
                // code leaves it at its default, and no main ICMS record is added.
                switch (situacaoTributaria) {
                    // Main ICMS record from modBC, vBC, pICMS and vICMS. An FCP record follows
                    // only for the version-4 layout with both pFCP and vFCP present. Unlike the
                    // later FCP checks, this one does not require vBCFCP, and it takes the FCP
                    // base from vBC.
                    case XmlFactory.enumCST.CST00: //Tributada integralmente
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        // Every numeric read follows this pattern. When GetConteudoTag returns
                        // empty or null the field gets 0; otherwise Convert.ToDecimal parses the
                        // text under en-US, so "1234.56" gives 1234.56. A non-numeric text throws
                        // FormatException and aborts the whole method.
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;

                        // All three conditions must hold. If both FCP tags exist but versao is not
                        // the version-4 value, no FCP record is produced.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            // The FCP record is typed FCPICMS and carries the same CST string as
                            // the main record. That CST is the padded one, not the CSOSN.
                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPICMS;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCP")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCP")) : 0;
                            // Here the FCP base is the main vBC. For example, vBC 1000.00, pFCP
                            // 2.00 and vFCP 20.00 give an FCP record with base 1000.00, rate 2.00
                            // and value 20.00.
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            // The entity's own totals are copied from devFCP with ?? 0, so any
                            // field left null on devFCP becomes 0 on the record.
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            // The record and its original-values record are linked in both
                            // directions before it is added. The main record, completed after the
                            // switch, only gets the item-to-dev link.
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            // Appended immediately. Secondary records therefore sit in the list
                            // ahead of the main ICMS record, which is appended only after the
                            // switch.
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Main ICMS from the own-operation tags, plus an ICMSST record that is added
                    // unconditionally, then optional FCP and FCP-ST records. The list order for
                    // this code is ST, FCP, FCP-ST, then the main ICMS record.
                    case XmlFactory.enumCST.CST10: //Tributada e com cobrança do icms por substituição tributária
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;

                        // The ICMSST record reuses the scratch variables. Its mode, base, rate,
                        // value, base reduction and added margin come from the ST-suffixed tags
                        // modBCST, vBCST, pICMSST, vICMSST, pRedBCST and pMVAST.
                        itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                        devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                        itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        devFCP.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        devFCP.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                        devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                        // Added whether or not any ST tag exists. When they are all absent the
                        // record still appears, with zero base, rate and value.
                        lstImposto.Add(itemFCP);

                        // From this case on, FCP needs pFCP, vFCP and its own base vBCFCP, all
                        // non-empty, plus the version-4 layout. If any one is missing the FCP
                        // record is skipped.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPICMS;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCP")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCP")) : 0;
                            // The base comes from vBCFCP, not from vBC as in CST00.
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // FCP-ST record, typed FCPST, built from pFCPST, vFCPST and vBCFCPST. All
                        // three must be non-empty and the layout must be version 4.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPST;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPST")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPST")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Same main fields as CST00, plus the base reduction pRedBC. An FCP record and
                    // a desonerated record may follow, each under its own test.
                    case XmlFactory.enumCST.CST20: //Com redução de base de cálculo
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBC")) : 0;

                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPICMS;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCP")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCP")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // The desonerated record is not tied to the XML version. It needs only
                        // vICMSDeson and motDesICMS to be non-empty.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")))
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSDESONERADO; // Valor do ICMS desonerado,conforme enumeração dos possíveis motivos de desoneração do ICMS.
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            // Base, rate and value are forced to 0, so the desonerated record's
                            // totals are 0. The amount lives only in
                            // VALOR_IMPOSTO_DESONERADO_DEV_ORIG and the reason in
                            // COD_MOTIVO_DESONERACAO_DEV_ORIG. For example, vICMSDeson 45.00 gives
                            // VALOR_IMPOSTO 0 on the record and 45.00 on its linked
                            // original-values record.
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DESONERADO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) : 0;
                            devFCP.COD_MOTIVO_DESONERACAO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")) ? Xml.GetConteudoTag(_tagICMS, "motDesICMS") : null;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // The main record itself is typed ICMSST and filled from the ST tags; this
                    // case reads no own-operation ICMS tags. Optional FCP-ST and desonerated
                    // records follow.
                    case XmlFactory.enumCST.CST30: //Isenta ou não tributada e com cobrança do icms por substituição tributária
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        // The base mode comes from modBCST, and base, rate and value from the ST
                        // tags. pRedBCST and pMVAST fill the reduction and margin fields of dev.
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        dev.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        // Same all-three test as CST10's FCP-ST record.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPST;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPST")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPST")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // Same desonerated record as in CST20, with the same version-free
                        // condition.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")))
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSDESONERADO; // Valor do ICMS desonerado,conforme enumeração dos possíveis motivos de desoneração do ICMS.
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DESONERADO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) : 0;
                            devFCP.COD_MOTIVO_DESONERACAO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")) ? Xml.GetConteudoTag(_tagICMS, "motDesICMS") : null;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Only the code, a reason and vICMS are kept. The motDesICMS text goes into
                    // COD_MODALIDADE_BASE, so for this code that field holds the desoneration
                    // reason. Base and rate stay null and become 0 on the main record.
                    case XmlFactory.enumCST.CST40: //Isenta
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "motDesICMS");
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        break;
                    // Treated exactly like CST40: the reason text goes into COD_MODALIDADE_BASE,
                    // the value comes from vICMS, and there are no secondary records.
                    case XmlFactory.enumCST.CST41: //Não tributada
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "motDesICMS");
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        break;
                    // Only the code is stored on the main record, so its base, rate and value are
                    // 0. A desonerated record may follow.
                    case XmlFactory.enumCST.CST50: //Suspensão
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;

                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")))
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSDESONERADO; // Valor do ICMS desonerado,conforme enumeração dos possíveis motivos de desoneração do ICMS.
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DESONERADO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) : 0;
                            devFCP.COD_MOTIVO_DESONERACAO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")) ? Xml.GetConteudoTag(_tagICMS, "motDesICMS") : null;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Same main fields as CST20, including pRedBC. It may add a version-4 FCP
                    // record needing all three FCP tags, but no desonerated record is considered.
                    case XmlFactory.enumCST.CST51: //Diferido
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBC")) : 0;

                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPICMS;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCP")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCP")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Combines CST20's main record (with pRedBC) and CST10's unconditional ICMSST
                    // record. Optional FCP, FCP-ST and desonerated records follow, up to five
                    // records in all.
                    case XmlFactory.enumCST.CST70: //Com redução de BC e cobrança do ICMS por substituição tributaria
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBC")) : 0;

                        itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                        devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                        // The ST record is built and added unconditionally, as in CST10, before
                        // the optional records.
                        itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        devFCP.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        devFCP.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                        devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                        lstImposto.Add(itemFCP);

                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPICMS;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCP")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCP")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPST;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPST")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPST")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // Same desonerated test as CST20. The list order for this code is ST, FCP,
                        // FCP-ST, desonerated, then the main ICMS record.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")))
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSDESONERADO; // Valor do ICMS desonerado,conforme enumeração dos possíveis motivos de desoneração do ICMS.
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DESONERADO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) : 0;
                            devFCP.COD_MOTIVO_DESONERACAO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")) ? Xml.GetConteudoTag(_tagICMS, "motDesICMS") : null;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // The main record is typed ICMSSTRET and reads the retained-ST tags vBCSTRet,
                    // pST and vICMSSTRet instead of the own-operation ones. Retained FCP-ST,
                    // effective ICMS and substitute ICMS records may follow, each only for the
                    // version-4 layout.
                    case XmlFactory.enumCST.CST60: //ICMS cobrado anteriormente por substituição tributária
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSTRET;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCSTRet")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pST")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSSTRet")) : 0;

                        // This retained FCP-ST record requires all three of vBCFCPSTRet, pFCPSTRet
                        // and vFCPSTRet. CSOSN500 accepts any one of them.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPSTRet")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPSTRet")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPSTRet")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            // The id is FCPSTRET, kept separate from the FCPST id used for FCP-ST
                            // on the other codes.
                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPSTRET;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPSTRet")) : 0;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPSTRet")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPSTRet")) : 0;
                            // pST is read again here and stored as the added-margin percentage of
                            // the retained FCP-ST record. The main record's rate and this margin
                            // therefore hold the same number.
                            devFCP.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // Effective ICMS needs all four tags: pRedBCEfet, vBCEfet, pICMSEfet and
                        // vICMSEfet. The reduction percentage goes into
                        // PORC_REDUCAO_BASE_DEV_ORIG.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCEfet")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCEfet")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSEfet")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSEfet")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSEFET;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCEfet")) : 0;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSEfet")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSEfet")) : 0;
                            devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCEfet")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // Only vICMSSubstituto is read. The record's base and rate are not
                        // assigned, so they keep the entity's defaults and only VALOR_IMPOSTO is
                        // filled.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSSubstituto")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSubstituto;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSSubstituto")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSSubstituto")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Main ICMS with base reduction, then an unconditional ICMSST record. FCP,
                    // FCP-ST and desonerated records follow, each on its own condition.
                    case XmlFactory.enumCST.CST90: //Outros
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBC")) : 0;

                        itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                        devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                        itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        devFCP.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        devFCP.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                        devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                        lstImposto.Add(itemFCP);

                        // FCP here needs all three tags and version 4, as in CST10.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPICMS;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCP")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCP")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCP")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // This FCP-ST test uses OR: any single non-empty tag among pFCPST, vFCPST
                        // and vBCFCPST is enough, and the others become 0. For example, only
                        // vFCPST 12.00 gives base 0, rate 0 and value 12.00. CST10 and CST70
                        // require all three.
                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST"))) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPST;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPST")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPST")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // Same version-free desonerated test as the other CST cases.
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")))
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSDESONERADO; // Valor do ICMS desonerado,conforme enumeração dos possíveis motivos de desoneração do ICMS.
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = 0;
                            devFCP.VALOR_IMPOSTO_DESONERADO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSDeson")) : 0;
                            devFCP.COD_MOTIVO_DESONERACAO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "motDesICMS")) ? Xml.GetConteudoTag(_tagICMS, "motDesICMS") : null;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Main ICMS with base reduction plus an unconditional ICMSST record. No FCP,
                    // FCP-ST or desonerated records are considered for this code.
                    case XmlFactory.enumCST.CSTPart: //Parti Tributado Outras
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBC")) : 0;

                        itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                        devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                        itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        devFCP.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        devFCP.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                        devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                        lstImposto.Add(itemFCP);
                        break;
                    // Selected when situacaoTributaria holds this CSOSN value, as chosen above
                    // with crt 1. The main record is typed ICMSSN and holds the credit rate
                    // pCredSN and credit value vCredICMSSN. Here and in the other CSOSN cases,
                    // COD_SITUACAO_TRIBUTARIA is set from the padded CST string, not from CSOSN.
                    case XmlFactory.enumCST.CSOSN101: // Tributada pelo Simples Nacional com permissão de crédito
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSN;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pCredSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pCredSN")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vCredICMSSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vCredICMSSN")) : 0;
                        break;
                    // These four codes store nothing but the code. The ICMSSN record is added with
                    // zero base, rate and value.
                    case XmlFactory.enumCST.CSOSN102: // Tributada pelo Simples Nacional sem permissão de crédito
                    case XmlFactory.enumCST.CSOSN103: // Isenção do ICMS no Simples Nacional para faixa de receita bruta
                    case XmlFactory.enumCST.CSOSN300: // Imune
                    case XmlFactory.enumCST.CSOSN400: // Não tributada pelo Simples Nacional
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSN;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        break;
                    // ICMSSN credit fields as in CSOSN101, plus an unconditional ICMSST record and
                    // an optional FCP-ST record. The FCP-ST record accepts any one of its three
                    // tags.
                    case XmlFactory.enumCST.CSOSN201: // Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSN;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pCredSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pCredSN")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vCredICMSSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vCredICMSSN")) : 0;

                        itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                        devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                        // ST record built exactly as in the CST cases, from the ST-suffixed tags.
                        itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        devFCP.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        devFCP.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                        devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                        lstImposto.Add(itemFCP);

                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST"))) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPST;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPST")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPST")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // The main record is typed ICMSST and filled from the ST tags. These codes
                    // produce no ICMSSN record, only an optional FCP-ST record under the OR test.
                    case XmlFactory.enumCST.CSOSN202: // Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária
                    case XmlFactory.enumCST.CSOSN203: // Isenção do ICMS no Simples Nacional para faixa de receita bruta e com cobrança do ICMS por substituição tributária
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        dev.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST"))) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPST;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPST")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPST")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Mirrors CST60 but with OR conditions. Any one retained FCP-ST tag, or any
                    // one effective-ICMS tag, is enough for those records. The substitute ICMS
                    // record still needs vICMSSubstituto and the version-4 layout.
                    case XmlFactory.enumCST.CSOSN500: // ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSTRET;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCSTRet")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pST")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSSTRet")) : 0;

                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPSTRet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPSTRet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPSTRet"))) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPSTRET;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPSTRet")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPSTRet")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPSTRet")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        // Any one of the four effective tags triggers the record; the others
                        // become 0.
                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCEfet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCEfet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSEfet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSEfet"))) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSEFET;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSEfet")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSEfet")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCEfet")) : 0;
                            devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCEfet")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }

                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSSubstituto")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSubstituto;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSSubstituto")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSSubstituto")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                    // Produces two ICMSSN records. The main one comes from the own-operation tags
                    // modBC, vBC, pICMS, vICMS and pRedBC. A second one, holding the credit rate
                    // and value, lands earlier in the list. An ICMSST record is always added, and
                    // an FCP-ST record optionally.
                    case XmlFactory.enumCST.CSOSN900: // Outros
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSN;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMS")) : 0;
                        dev.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBC")) : 0;

                        itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                        devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                        itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSST;
                        devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        devFCP.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagICMS, "modBCST");
                        devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCST")) : 0;
                        devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pICMSST")) : 0;
                        devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vICMSST")) : 0;
                        devFCP.PORC_REDUCAO_BASE_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pRedBCST")) : 0;
                        devFCP.PORC_MARGEM_AGREGADA_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pMVAST")) : 0;

                        itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                        devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                        lstImposto.Add(itemFCP);

                        itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                        devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                        // Second ICMSSN record for the credit data. Its base is never set on
                        // devFCP, so it becomes 0 through ?? 0.
                        itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ICMSSN;
                        devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pCredSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pCredSN")) : 0;
                        devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vCredICMSSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vCredICMSSN")) : 0;

                        itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                        itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                        itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                        devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                        lstImposto.Add(itemFCP);

                        // Same OR test as CSOSN201.
                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST"))) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itemFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                            devFCP = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();


                            itemFCP.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.FCPST;
                            devFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "pFCPST")) : 0;
                            devFCP.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vFCPST")) : 0;
                            devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagICMS, "vBCFCPST")) : 0;

                            itemFCP.COD_SITUACAO_TRIBUTARIA = CST;
                            itemFCP.VALOR_BASE_IMPOSTO = devFCP.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.ALIQUOTA_IMPOSTO = devFCP.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.VALOR_IMPOSTO = devFCP.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                            itemFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = devFCP;
                            devFCP.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = itemFCP;
                            lstImposto.Add(itemFCP);
                        }
                        break;
                }

                #region ...

                // ID_IMPOSTO still at 0 means no case matched, and the main record is skipped.
                // Secondary records a case appended stay in the list either way.
                if (item.ID_IMPOSTO > 0)
                {
                    // The stored code is the padded CST string. The totals come from dev, where a
                    // field a case never set becomes 0.
                    item.COD_SITUACAO_TRIBUTARIA = CST;
                    item.VALOR_BASE_IMPOSTO = dev.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                    item.ALIQUOTA_IMPOSTO = dev.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                    item.VALOR_IMPOSTO = dev.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                    item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;
                    lstImposto.Add(item);
                }
                #endregion
            }

            // The IPI group yields at most one record. Its CST is padded and parsed the same way
            // as the ICMS code, so a non-numeric text that is no member name throws
            // ArgumentException.
            String _tagIPI = Xml.GetConteudoTag(strXML, "IPI");

            if (!string.IsNullOrEmpty(_tagIPI))
            {
                XmlFactory.enumCSTIPI cst = XmlFactory.enumCSTIPI.CSTIPINull;

                String CST = Xml.GetConteudoTag(_tagIPI, "CST").ToString().PadLeft(2, '0');
                cst = (XmlFactory.enumCSTIPI)Enum.Parse(typeof(XmlFactory.enumCSTIPI), CST);

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                // Codes not listed leave ID_IMPOSTO at 0, and the check after the switch adds
                // nothing.
                switch (cst) {
                    // Zero-rate, exempt, non-taxed, immune and suspended codes keep only the code,
                    // giving an IPI record with zero base, rate and value.
                    case XmlFactory.enumCSTIPI.CSTIPI01: //Entrada tributada com alíquota zero
                    case XmlFactory.enumCSTIPI.CSTIPI02: //Entrada isenta
                    case XmlFactory.enumCSTIPI.CSTIPI03: //Entrada não-tributada
                    case XmlFactory.enumCSTIPI.CSTIPI04: //Entrada imune
                    case XmlFactory.enumCSTIPI.CSTIPI05: //Entrada com suspensão
                    case XmlFactory.enumCSTIPI.CSTIPI51: //Saída tributada com alíquota zero
                    case XmlFactory.enumCSTIPI.CSTIPI52: //Saída isenta
                    case XmlFactory.enumCSTIPI.CSTIPI53: //Saída não-tributada
                    case XmlFactory.enumCSTIPI.CSTIPI54: //Saída imune
                    case XmlFactory.enumCSTIPI.CSTIPI55: //Saída com suspensão
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.IPI;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        break;
                    // Codes 00, 49, 50 and 99 read modBC, vBC, pIPI and vIPI from the IPI group.
                    case XmlFactory.enumCSTIPI.CSTIPI00: //Entrada com recuperação de crédito
                    case XmlFactory.enumCSTIPI.CSTIPI49: //Outras entradas
                    case XmlFactory.enumCSTIPI.CSTIPI50: //Saída tributada
                    case XmlFactory.enumCSTIPI.CSTIPI99: //Outras saídas
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.IPI;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_tagIPI, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagIPI, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagIPI, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagIPI, "pIPI")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagIPI, "pIPI")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagIPI, "vIPI")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagIPI, "vIPI")) : 0;
                        break;
                }

                #region ...

                // Same gate as ICMS: only a code the switch knows sets the id, and only then is
                // the record added.
                if (item.ID_IMPOSTO > 0)
                {
                    item.COD_SITUACAO_TRIBUTARIA = CST;
                    item.VALOR_BASE_IMPOSTO = dev.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                    item.ALIQUOTA_IMPOSTO = dev.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                    item.VALOR_IMPOSTO = dev.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                    item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;
                    lstImposto.Add(item);
                }
                #endregion
            }

            // Import tax. The II group counts only if vII inside it is non-empty.
            String tagII = Xml.GetConteudoTag(strXML, "II");
            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(tagII, "vII")))
            {
                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                // The id comes from the repository row whose COD_IMPOSTO_XML is "II", not from
                // enumLIMP. If no such row exists, FirstOrDefault returns null and reading
                // ID_IMPOSTO throws NullReferenceException.
                LCF_IMPOSTO impostoII = ImpostoLista.Where(w => w.COD_IMPOSTO_XML == "II").FirstOrDefault();
                item.ID_IMPOSTO = impostoII.ID_IMPOSTO;
                dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(tagII, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(tagII, "vBC")) : 0;
                dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(tagII, "vII")) ? Convert.ToDecimal(Xml.GetConteudoTag(tagII, "vII")) : 0;
                // The rate is derived rather than read: vBC divided by the item's VALOR_ITEM,
                // times 100. For example, vBC 500.00 and VALOR_ITEM 2000.00 give 25. A VALOR_ITEM
                // of 0 makes the decimal division throw DivideByZeroException.
                dev.ALIQUOTA_IMPOSTO_DEV_ORIG = (decimal)dev.VALOR_BASE_IMPOSTO_DEV_ORIG / (decimal)itemSaida.VALOR_ITEM * 100;

                item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;

                lstImposto.Add(item);

                // IOF is read from inside the same II group and only after the II record was
                // added. It shares vBC, so its derived rate equals II's (25 in the example above),
                // while its value comes from vIOF.
                if (!string.IsNullOrEmpty(Xml.GetConteudoTag(tagII, "vIOF")))
                {
                    item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                    item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                    dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                    // Same lookup pattern with COD_IMPOSTO_XML "IOF". A missing row throws the
                    // same way, and the impostoII variable is reused for it.
                    impostoII = ImpostoLista.Where(w => w.COD_IMPOSTO_XML == "IOF").FirstOrDefault();
                    item.ID_IMPOSTO = impostoII.ID_IMPOSTO;
                    dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(tagII, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(tagII, "vBC")) : 0;
                    dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(tagII, "vIOF")) ? Convert.ToDecimal(Xml.GetConteudoTag(tagII, "vIOF")) : 0;

                    dev.ALIQUOTA_IMPOSTO_DEV_ORIG = (decimal)dev.VALOR_BASE_IMPOSTO_DEV_ORIG / (decimal)itemSaida.VALOR_ITEM * 100;

                    // Base, rate and value are copied from dev, with null becoming 0.
                    item.VALOR_BASE_IMPOSTO = dev.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                    item.ALIQUOTA_IMPOSTO = dev.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                    item.VALOR_IMPOSTO = dev.VALOR_IMPOSTO_DEV_ORIG ?? 0;

                    item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;

                    lstImposto.Add(item);
                }
            }

            // Service tax. A record is added whenever the ISSQN group is non-empty, with no code
            // check or switch.
            String tagISSQN = Xml.GetConteudoTag(strXML, "ISSQN");
            if (!string.IsNullOrEmpty(tagISSQN))
            {
                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                // cSitTrib is stored as read, without the padding the other codes get.
                String CST = Xml.GetConteudoTag(tagISSQN, "cSitTrib");

                item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.ISSQN;
                dev.COD_SITUACAO_TRIBUTARIA = CST;
                dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(tagISSQN, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(tagISSQN, "vBC")) : 0;
                // The rate comes from vAliq, the base from vBC and the value from vISSQN. Empty
                // tags give 0.
                dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(tagISSQN, "vAliq")) ? Convert.ToDecimal(Xml.GetConteudoTag(tagISSQN, "vAliq")) : 0;
                dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(tagISSQN, "vISSQN")) ? Convert.ToDecimal(Xml.GetConteudoTag(tagISSQN, "vISSQN")) : 0;

                item.COD_SITUACAO_TRIBUTARIA = CST;
                item.VALOR_BASE_IMPOSTO = dev.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                item.ALIQUOTA_IMPOSTO = dev.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                item.VALOR_IMPOSTO = dev.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;

                lstImposto.Add(item);
            }

            //PIS
            String _opPis = Xml.GetConteudoTagCompleta(strXML, "PIS");
            // Both the whole PIS group and its PISOutr sub-group are taken with
            // GetConteudoTagCompleta. PISOutr is read only by the 49 to 99 codes below.
            String _opPisOutr = Xml.GetConteudoTagCompleta(strXML, "PISOutr");

            if (!string.IsNullOrEmpty(_opPis))
            {
                XmlFactory.enumCSTPIS cst;
                // Padded and parsed like the ICMS CST. A text that Enum.Parse rejects throws
                // before any PIS record is built, and every later group is then skipped too.
                String CST = Xml.GetConteudoTag(_opPis, "CST").ToString().PadLeft(2, '0');
                cst = (XmlFactory.enumCSTPIS)Enum.Parse(typeof(XmlFactory.enumCSTPIS), CST);

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                switch (cst) {
                    // Codes 01 and 02 read modBC, vBC, pPIS and vPIS from the PIS group.
                    case XmlFactory.enumCSTPIS.CSTPIS01:
                    case XmlFactory.enumCSTPIS.CSTPIS02: //Operação Tributável (base de cálculo = valor da operação alíquota normal (cumulativo/não cumulativo))
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.PIS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_opPis, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPis, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opPis, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPis, "pPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opPis, "pPIS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPis, "vPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opPis, "vPIS")) : 0;
                        break;
                    // Code 03 keeps only the mode and vPIS. Base and rate stay null and become 0
                    // on the record.
                    case XmlFactory.enumCSTPIS.CSTPIS03: //Operação Tributável (base de cálculo = quantidade vendida x alíquota por unidade de produto)
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.PIS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_opPis, "modBC");
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPis, "vPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opPis, "vPIS")) : 0;
                        break;
                    // Codes 04 to 09 keep only the code, giving a PIS record with zero totals.
                    case XmlFactory.enumCSTPIS.CSTPIS04: //Operação Tributável (tributação monofásica (alíquota zero))
                    case XmlFactory.enumCSTPIS.CSTPIS05: //Operação Tributável (Substituição Tributária)
                    case XmlFactory.enumCSTPIS.CSTPIS06: //Operação Tributável (alíquota zero)
                    case XmlFactory.enumCSTPIS.CSTPIS07: //Operação Isenta da Contribuição
                    case XmlFactory.enumCSTPIS.CSTPIS08: //Operação sem Incidência da Contribuição
                    case XmlFactory.enumCSTPIS.CSTPIS09: //Operação com Suspensão da Contribuição
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.PIS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        break;
                    // For these codes every dev field comes from the PISOutr sub-group, including
                    // dev's code, which is null when PISOutr has no CST.
                    // item.COD_SITUACAO_TRIBUTARIA below still takes the CST read from the PIS
                    // group.
                    case XmlFactory.enumCSTPIS.CSTPIS49: //Outras Operações de Saída
                    case XmlFactory.enumCSTPIS.CSTPIS50: //Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Tributada no Mercado Interno
                    case XmlFactory.enumCSTPIS.CSTPIS51: //Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno
                    case XmlFactory.enumCSTPIS.CSTPIS52: //Operação com Direito a Crédito – Vinculada Exclusivamente a Receita de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS53: //Operação com Direito a Crédito – Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno
                    case XmlFactory.enumCSTPIS.CSTPIS54: //Operação com Direito a Crédito – Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS55: //Operação com Direito a Crédito – Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS56: //Operação com Direito a Crédito. – Vinculada a Receitas Tributadas, Não Tributadas e de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS60: //Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno
                    case XmlFactory.enumCSTPIS.CSTPIS61: //Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno
                    case XmlFactory.enumCSTPIS.CSTPIS62: //Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS63: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas e Não Tributadas no Mercado Interno
                    case XmlFactory.enumCSTPIS.CSTPIS64: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS65: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS66: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas, Não Tributadas e de Exportação
                    case XmlFactory.enumCSTPIS.CSTPIS67: //Crédito Presumido - Outras Operações
                    case XmlFactory.enumCSTPIS.CSTPIS70: //Operação de Aquisição sem Direito a Crédito
                    case XmlFactory.enumCSTPIS.CSTPIS71: //Operação de Aquisição com Isenção
                    case XmlFactory.enumCSTPIS.CSTPIS72: //Operação de Aquisição com Suspensão
                    case XmlFactory.enumCSTPIS.CSTPIS73: //Operação de Aquisição a Alíquota Zero
                    case XmlFactory.enumCSTPIS.CSTPIS74: //Operação de Aquisição sem Incidência da Contribuição
                    case XmlFactory.enumCSTPIS.CSTPIS75: //Operação de Aquisição por Substituição Tributária
                    case XmlFactory.enumCSTPIS.CSTPIS98: //PIS - Aliquota Diferenciada
                    case XmlFactory.enumCSTPIS.CSTPIS99: //PIS – Outras Operações
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.PIS;
                        dev.COD_SITUACAO_TRIBUTARIA = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPisOutr, "CST")) ? Xml.GetConteudoTag(_opPisOutr, "CST").ToString().PadLeft(2, '0') : null;
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPisOutr, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opPisOutr, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPisOutr, "pPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opPisOutr, "pPIS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opPisOutr, "vPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opPisOutr, "vPIS")) : 0;
                        break;
                }

                #region ...

                // Added only when a listed code set the PIS id.
                if (item.ID_IMPOSTO > 0)
                {
                    item.COD_SITUACAO_TRIBUTARIA = CST;
                    item.VALOR_BASE_IMPOSTO = dev.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                    item.ALIQUOTA_IMPOSTO = dev.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                    item.VALOR_IMPOSTO = dev.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                    item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;
                    lstImposto.Add(item);
                }
                #endregion
            }

            //COFINS
            String _opCofins = Xml.GetConteudoTagCompleta(strXML, "COFINS");
            // COFINS mirrors the PIS block, using COFINS tag names and the COFINSOutr sub-group.
            String _opCofinsOutr = Xml.GetConteudoTagCompleta(strXML, "COFINSOutr");

            if (!string.IsNullOrEmpty(_opCofins))
            {
                XmlFactory.enumCSTCOFINS cst;
                // Same padding and Enum.Parse behaviour as for PIS.
                String CST = Xml.GetConteudoTag(_opCofins, "CST").ToString().PadLeft(2, '0');
                cst = (XmlFactory.enumCSTCOFINS)Enum.Parse(typeof(XmlFactory.enumCSTCOFINS), CST);

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();

                item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                switch (cst) {
                    // Codes 01 and 02 read modBC, vBC, pCOFINS and vCOFINS.
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS01:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS02: //Operação Tributável (base de cálculo = valor da operação alíquota normal (cumulativo/não cumulativo))
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.COFINS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_opCofins, "modBC");
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofins, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opCofins, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofins, "pCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opCofins, "pCOFINS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofins, "vCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opCofins, "vCOFINS")) : 0;
                        break;
                    // Code 03 keeps only the mode and vCOFINS.
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS03: //Operação Tributável (base de cálculo = quantidade vendida x alíquota por unidade de produto)
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.COFINS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        dev.COD_MODALIDADE_BASE = Xml.GetConteudoTag(_opCofins, "modBC");
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofins, "vCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opCofins, "vCOFINS")) : 0;
                        break;
                    // Codes 04 to 09 keep only the code.
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS04: //Operação Tributável (tributação monofásica (alíquota zero))
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS05: //Operação Tributável (Substituição Tributária)
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS06: //Operação Tributável (alíquota zero)
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS07: //Operação Isenta da Contribuição
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS08: //Operação sem Incidência da Contribuição
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS09: //Operação com Suspensão da Contribuição
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.COFINS;
                        dev.COD_SITUACAO_TRIBUTARIA = CST;
                        break;
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS49: //Outras Operações de Saída
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS50: //Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Tributada no Mercado Interno
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS51: //Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS52: //Operação com Direito a Crédito – Vinculada Exclusivamente a Receita de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS53: //Operação com Direito a Crédito – Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS54: //Operação com Direito a Crédito – Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS55: //Operação com Direito a Crédito – Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS56: //Operação com Direito a Crédito. – Vinculada a Receitas Tributadas, Não Tributadas e de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS60: //Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS61: //Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS62: //Crédito Presumido – Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS63: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas e Não Tributadas no Mercado Interno
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS64: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS65: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS66: //Crédito Presumido – Operação de Aquisição Vinculada a Receitas Tributadas, Não Tributadas e de Exportação
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS67: //Crédito Presumido - Outras Operações
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS70: //Operação de Aquisição sem Direito a Crédito
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS71: //Operação de Aquisição com Isenção
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS72: //Operação de Aquisição com Suspensão
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS73: //Operação de Aquisição a Alíquota Zero
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS74: //Operação de Aquisição sem Incidência da Contribuição
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS75: //Operação de Aquisição por Substituição Tributária
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS98: //OFINS - Aliquota Diferenciada
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS99: //COFINS – Outras Operações
                        item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.COFINS;
                        // Only dev's code is read from COFINSOutr, null if absent. Base, rate and
                        // value are read from the whole COFINS group, whereas the matching PIS
                        // case reads them from PISOutr.
                        dev.COD_SITUACAO_TRIBUTARIA = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofinsOutr, "CST")) ? Xml.GetConteudoTag(_opCofinsOutr, "CST").ToString().PadLeft(2, '0') : null;
                        dev.VALOR_BASE_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofins, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opCofins, "vBC")) : 0;
                        dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofins, "pCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opCofins, "pCOFINS")) : 0;
                        dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_opCofins, "vCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(_opCofins, "vCOFINS")) : 0;
                        break;
                }

                #region ...

                // Same gate as PIS: an unlisted code adds no COFINS record.
                if (item.ID_IMPOSTO > 0)
                {
                    item.COD_SITUACAO_TRIBUTARIA = CST;
                    item.VALOR_BASE_IMPOSTO = dev.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                    item.ALIQUOTA_IMPOSTO = dev.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                    item.VALOR_IMPOSTO = dev.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                    item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;
                    lstImposto.Add(item);
                }
                #endregion
            }

            // Returned-IPI record, built only when docIPIDevolv passes the
            // ObjectExtension.IsNullOrEmpty test. That test runs on the document object itself.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(docIPIDevolv))
            {
                String imposDevol = docIPIDevolv.OuterXml;

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO item = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO();
                item.LNF_NOTA_FISCAL_ITEM_SAIDA = itemSaida;

                LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG dev = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG();

                // The impostoDevol group must be found. Without it ID_IMPOSTO stays 0 and the
                // check below adds nothing.
                string _tagImpostoDevol = Xml.GetConteudoTag(imposDevol, "impostoDevol");

                if (!string.IsNullOrEmpty(_tagImpostoDevol))
                {
                    item.ID_IMPOSTO = (int)ImpostoTISConvert.enumLIMP.IPI_DEV; // 21 - IPI Devolvido

                    // Only the returned percentage pDevol and the value vIPIDevol are read. Base
                    // and code are not set, so the record's base becomes 0 and it carries no
                    // situation code.
                    dev.ALIQUOTA_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagImpostoDevol, "pDevol")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagImpostoDevol, "pDevol")) : 0;
                    dev.VALOR_IMPOSTO_DEV_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(_tagImpostoDevol, "vIPIDevol")) ? Convert.ToDecimal(Xml.GetConteudoTag(_tagImpostoDevol, "vIPIDevol")) : 0;
                }

                if (item.ID_IMPOSTO > 0)
                {
                    item.VALOR_BASE_IMPOSTO = dev.VALOR_BASE_IMPOSTO_DEV_ORIG ?? 0;
                    item.ALIQUOTA_IMPOSTO = dev.ALIQUOTA_IMPOSTO_DEV_ORIG ?? 0;
                    item.VALOR_IMPOSTO = dev.VALOR_IMPOSTO_DEV_ORIG ?? 0;
                    item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG_LISTA = dev;
                    lstImposto.Add(item);
                }
            }

            // IBS/CBS group. Unlike the older groups, the code is read null-safely and parsed with
            // TryParse, so a text that is neither numeric nor a member name skips the group
            // instead of throwing.
            String tagIBSCBS = Xml.GetConteudoTag(strXML, "IBSCBS");

            if (!string.IsNullOrEmpty(tagIBSCBS))
            {
                // A null code becomes "" and then "00". A numeric code that matches no case passes
                // TryParse and reaches default, which adds nothing.
                String CST = (Xml.GetConteudoTag(tagIBSCBS, "CST") ?? "").PadLeft(2, '0');

                XmlFactory.enumCSTIBSCBS cst;

                if (Enum.TryParse<XmlFactory.enumCSTIBSCBS>(CST, out cst))
                {
                    // Base and classification are read once for every case through the Common.Util
                    // helpers. A vBC that yields null becomes 0.
                    decimal vBC = Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "vBC") ?? 0;
                    string cClassTrib = Common.Util.GetStringTagFromStringXmlElement(tagIBSCBS, "cClassTrib");

                    // The whole item XML is parsed again as an XElement so that the nested gRed
                    // groups can be reached by path. The root's default namespace is prefixed to
                    // each name so lookups match when the XML declares one. The parse runs for
                    // every recognised code, including those whose cases add nothing.
                    var regDFe = System.Xml.Linq.XElement.Parse(strXML);
                    System.Xml.Linq.XNamespace ns = regDFe.GetDefaultNamespace(); // obtém o namespace do XML

                    switch (cst) {
                        // Codes 000 and 200 add up to three records: state IBS, municipal IBS and
                        // CBS, each behind its own inclusion test.
                        case XmlFactory.enumCSTIBSCBS.CSTCBS000:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS200:
                            // Lifted nullable comparisons apply here: a null rate makes >= 0
                            // false. The state IBS and CBS records therefore appear whenever the
                            // helper returns a rate, even 0, while municipal IBS needs a rate
                            // strictly above 0. For example, pIBSUF 0.10, pIBSMun 0 and pCBS 0.90
                            // add state IBS and CBS but no municipal IBS.
                            bool incluirIBRUF = Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "pIBSUF") >= 0;
                            bool incluirIBSMun = (Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "pIBSMun") ?? 0) > 0;
                            bool incluirCBS = Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "pCBS") >= 0;

                            // Effective rates come from IBSCBS, gIBSCBS, the tax's own group and
                            // then gRed, looked up as a child path from the root. Each ?. stops at
                            // the first missing element, so the helper is then given null instead
                            // of text.
                            decimal? pAliqEfetIBSUF = Common.Util.GetDecimalValueFromStringXmlElement(regDFe.Element(ns + "IBSCBS")?.Element(ns + "gIBSCBS")?.Element(ns + "gIBSUF")?.Element(ns + "gRed")?.ToString(), "pAliqEfet");
                            decimal? pAliqEfetIBSMun = Common.Util.GetDecimalValueFromStringXmlElement(regDFe.Element(ns + "IBSCBS")?.Element(ns + "gIBSCBS")?.Element(ns + "gIBSMun")?.Element(ns + "gRed")?.ToString(), "pAliqEfet");
                            decimal? pAliqEfetCBS = Common.Util.GetDecimalValueFromStringXmlElement(regDFe.Element(ns + "IBSCBS")?.Element(ns + "gIBSCBS")?.Element(ns + "gCBS")?.Element(ns + "gRed")?.ToString(), "pAliqEfet");

                            // The rate passed is the effective gRed rate when one comes back,
                            // otherwise the nominal pIBSUF, otherwise 0. The base is the shared
                            // vBC and the value is vIBSUF. For example, a gRed pAliqEfet of 0.06
                            // with pIBSUF 0.10 passes 0.06.
                            if (incluirIBRUF)
                                AdicionaItemImposto(
                                    lstImposto,
                                    itemSaida,
                                    (short)ImpostoTISConvert.enumLIMP.IBS_UF,
                                    CST,
                                    cClassTrib,
                                    vBC,
                                    pAliqEfetIBSUF ?? Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "pIBSUF") ?? 0,
                                    Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "vIBSUF") ?? 0);

                            // Same precedence for the municipal record: gRed effective rate, then
                            // pIBSMun, then 0, with vIBSMun as the value.
                            if (incluirIBSMun)
                                AdicionaItemImposto(
                                    lstImposto,
                                    itemSaida,
                                    (short)ImpostoTISConvert.enumLIMP.IBS_MUN,
                                    CST,
                                    cClassTrib,
                                    vBC,
                                    pAliqEfetIBSMun ?? Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "pIBSMun") ?? 0,
                                    Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "vIBSMun") ?? 0);

                            // Same precedence for CBS: gRed effective rate, then pCBS, then 0,
                            // with vCBS as the value.
                            if (incluirCBS)
                                AdicionaItemImposto(
                                    lstImposto,
                                    itemSaida,
                                    (short)ImpostoTISConvert.enumLIMP.CBS,
                                    CST,
                                    cClassTrib,
                                    vBC,
                                    pAliqEfetCBS ?? Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "pCBS") ?? 0,
                                    Common.Util.GetDecimalValueFromStringXmlElement(tagIBSCBS, "vCBS") ?? 0);
                            break;
                        // This and the other empty cases add no IBS or CBS record for their codes.
                        case XmlFactory.enumCSTIBSCBS.CSTCBS010:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS011:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS210:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS220:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS221:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS400:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS410:
                            // Code 410 passes a state IBS and a CBS entry with zero base, rate and
                            // value, but no municipal IBS entry. cClassTrib is still passed
                            // through.
                            AdicionaItemImposto(lstImposto, itemSaida, (short)ImpostoTISConvert.enumLIMP.IBS_UF, CST, cClassTrib, 0, 0, 0);
                            AdicionaItemImposto(lstImposto, itemSaida, (short)ImpostoTISConvert.enumLIMP.CBS, CST, cClassTrib, 0, 0, 0);
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS510:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS550:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS620:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS800:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS810:
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS820:
                            break;
                        default:
                            break;
                    }
                }
            }

            // Selective tax group. It is read only when the IS content is non-empty.
            String tagIS = Xml.GetConteudoTag(strXML, "IS");

            if (!string.IsNullOrEmpty(tagIS))
            {

                // A null CSTIS becomes "" and then "00" before TryParse.
                String CSTIS = (Xml.GetConteudoTag(tagIS, "CSTIS") ?? "").PadLeft(2, '0');

                XmlFactory.enumCSTIS cstIS;
                // A CSTIS that TryParse rejects ends the method here. IS is the last group, so the
                // list returned is the same as when falling through to the end.
                if (!Enum.TryParse<XmlFactory.enumCSTIS>(CSTIS, out cstIS))
                    return lstImposto;

                // All readings go through the Common.Util helpers, and any null becomes 0.
                decimal vBCIS = Common.Util.GetDecimalValueFromStringXmlElement(tagIS, "vBCIS") ?? 0;
                string cClassTribIS = Common.Util.GetStringTagFromStringXmlElement(tagIS, "cClassTribIS");
                decimal pIS = Common.Util.GetDecimalValueFromStringXmlElement(tagIS, "pIS") ?? 0;
                decimal pISEspec = Common.Util.GetDecimalValueFromStringXmlElement(tagIS, "pISEspec") ?? 0;
                string uTrib = Common.Util.GetStringTagFromStringXmlElement(tagIS, "uTrib");
                decimal qTrib = Common.Util.GetDecimalValueFromStringXmlElement(tagIS, "qTrib") ?? 0;
                decimal vIS = Common.Util.GetDecimalValueFromStringXmlElement(tagIS, "vIS") ?? 0;

                switch (cstIS) {
                    case XmlFactory.enumCSTIS.CSTIS000:
                        // Only code 000 produces an entry, passing vBCIS as base, pIS as rate, vIS
                        // as value and cClassTribIS as the classification.
                        AdicionaItemImposto(lstImposto, itemSaida, (short)ImpostoTISConvert.enumLIMP.IS, CSTIS, cClassTribIS, vBCIS, pIS, vIS);
                        break;
                }
            }

            // Returns the accumulated list, ordered by the group walk. Within the ICMS group,
            // secondary records precede the main record.
            return lstImposto;
        }
    }
}
