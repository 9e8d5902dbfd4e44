/*
 * Reads one incoming invoice item's XML and turns each tax group found in it into item-tax records
 * for that item, returned as one list. Every record is a pair: an _ORIG record holds the values as
 * read from the XML, and the main record gets the same code, base, rate and value only when the
 * parent invoice's INDICA_NF_PROPRIA flag is true. ICMS goes through a switch on the CST, or on
 * the CSOSN when crt is 1. Several codes add extra records for substitution, FCP, exempted
 * amounts, effective values, retained values and credit. IPI, II with IOF, ISSQN, PIS, COFINS, an
 * optional IPI return document, IBSCBS and IS follow in that fixed order. The thread culture is
 * switched to en-US for the whole run and restored in a finally block.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using Util = Beltaro.Administrativo.BM.Common.Util;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Returns listaItensImps in the order the blocks below append to it, and an item with no
        /// recognised tax content gives an empty list. doc must hold the item's XML. versao gates
        /// most FCP, effective and substitute records, which are only built when it equals
        /// LX_VERSAO_XML.XMLVersao4.Value. crt decides whether a CSOSN can drive the ICMS switch.
        /// docIPIDevolv, when it has content, can add one returned-IPI record.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> CriaLNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada, XmlDocument doc, string versao, int crt, XmlDocument docIPIDevolv = null, bool notaExportacao = false)
        {
            #region Inicializacao
            // Loads the LCF_IMPOSTO rows once per call. Only the II and IOF block consults them,
            // looking up its IDs by COD_IMPOSTO_XML instead of using the fixed numbers the other
            // blocks assign.
            var listaImpostos = repositorioNotaFiscal.GetLCF_IMPOSTOs().ToList();
            // Collects every record built below. Records are appended as each block finishes, so
            // within ICMS the extra ST, FCP and exempted records come before the main ICMS record,
            // which is only added after the switch.
            ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> listaItensImps = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>();

            // Sets the thread's culture to en-US so that Convert.ToDecimal reads the XML's
            // dot-separated decimals, such as "18.00", as eighteen and not as eighteen hundred.
            // The calling thread's previous culture is restored when this method ends.
            var culturaAnterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Everything up to the return sits inside this try, so the finally at the end restores
            // the culture even when a parse below throws.
            try
            {

            // Serialises the whole item once. Every block below searches this string with
            // Xml.GetConteudoTag instead of walking the XmlDocument, and the IBSCBS block parses
            // it again as an XElement.
            string itemEntradaxml = doc.OuterXml;
            #endregion
            #region Cálculos

            #region ICMS

            // xmlICMS is the content of the ICMS tag. When it is null or empty, the whole ICMS
            // section and its switch are skipped and no ICMS record of any kind is produced.
            string xmlICMS = Xml.GetConteudoTag(itemEntradaxml, "ICMS");
            if (!String.IsNullOrEmpty(xmlICMS))
            {
                XmlFactory.enumCST _cstOrigICMS;
                // "000" is the value that marks "no CSOSN". It is overwritten just below, and a
                // CSOSN that pads to "000" keeps that meaning.
                var csosnICMSRetira = "000";

                _cstOrigICMS = XmlFactory.enumCST.CSTNull;
                // Pads the CST to two digits, so "0" becomes "00" and "60" stays "60". This padded
                // string is also the situation code stored on every ICMS record below, including
                // records chosen by a CSOSN.
                var cstICMSRetira = Xml.GetConteudoTag(xmlICMS, "CST").ToString().PadLeft(2, '0');
                // Enum.Parse reads a digit string as the numeric value of enumCST rather than as a
                // member name.
                _cstOrigICMS = (XmlFactory.enumCST)Enum.Parse(
                    typeof(XmlFactory.enumCST),
                    cstICMSRetira
                );

                var _csosnOrigICMS = XmlFactory.enumCST.CSTNull;
                // Pads the CSOSN to three digits, so "101" stays "101" and an empty string becomes
                // "000". It is then parsed the same numeric way as the CST.
                csosnICMSRetira = Xml.GetConteudoTag(xmlICMS, "CSOSN").ToString().PadLeft(3, '0');
                _csosnOrigICMS = (XmlFactory.enumCST)Enum.Parse(
                    typeof(XmlFactory.enumCST),
                    csosnICMSRetira
                );

                // csosnOuCst is true for any padded CSOSN other than "000".
                bool csosnOuCst = (csosnICMSRetira == "000") ? false : true;
                XmlFactory.enumCST _enumCstOrOcson = XmlFactory.enumCST.CSTNull;
                // A CSOSN drives the switch only when it is present, at least 100 and crt is 1.
                // For example, CSOSN "102" with crt 1 selects the value parsed from "102", while
                // the same CSOSN with crt 3 falls back to the CST. Because && short-circuits,
                // Convert.ToInt32 only runs on a CSOSN other than "000".
                if (csosnOuCst && Convert.ToInt32(csosnICMSRetira) >= 100 && crt == 1)
                    _enumCstOrOcson = (XmlFactory.enumCST)Enum.Parse(
                        typeof(XmlFactory.enumCST),
                        csosnICMSRetira
                    );
                else
                {
                    // The padded CST is the fallback that drives the switch whenever the CSOSN
                    // rule above does not apply.
                    if (!String.IsNullOrEmpty(cstICMSRetira))
                        _enumCstOrOcson = (XmlFactory.enumCST)Enum.Parse(
                            typeof(XmlFactory.enumCST),
                            cstICMSRetira
                        );
                }

                // itensimposto is the main ICMS record and ImpostoOrig its as-read twin. A case
                // fills them in, and the pair is only kept if that case sets a positive
                // ID_IMPOSTO.
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                // Working variables shared by every optional extra record in this switch: FCP,
                // exempted ICMS, effective values, substitute value and simple-national credit.
                // Each block assigns fresh instances before filling them, so a record already
                // added to listaItensImps is not changed by a later block.
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                // A local flag used by the CST60 and CSOSN500 cases to decide whether retained-ST
                // values are present. It is separate from the invoice's INDICA_NF_PROPRIA
                // property.
                bool indicaNfPropria;

                // The switch is driven by the CST-or-CSOSN choice just made.
                switch (_enumCstOrOcson)
                {
                    case XmlFactory.enumCST.CST00:
                        #region CST00
                        // The main record takes modBC, vBC, pICMS and vICMS, and any numeric tag
                        // that is null or empty becomes 0 instead of reaching Convert.ToDecimal.
                        // For example, vBC "1000.00", pICMS "18.00" and vICMS "180.00" are stored
                        // as 1000.00, 18.00 and 180.00. The value is kept as given and not
                        // recomputed from base times rate.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        // COD_MODALIDADE_BASE is copied as text from modBC. It stays on the _ORIG
                        // side only, because the INDICA_NF_PROPRIA copy moves just code, base,
                        // rate and value.
                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;

                        //Fundo de Protecao ao Consumidor - FCP
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // FCP for CST00 needs pFCP and vFCP both present plus version 4.
                            // Unlike the other cases it does not read vBCFCP, and it takes its
                            // base from the main vBC tag.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            // ID_IMPOSTO 9 is the ID this method gives every FCP record on the
                            // operation itself, in CST00, 10, 20, 51, 70 and 90 alike.
                            itensimpostoFCP.ID_IMPOSTO = 9;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCP")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCP")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;

                            // Only an invoice with INDICA_NF_PROPRIA copies code, base, rate and
                            // value from the _ORIG record onto the main FCP record. Otherwise the
                            // main record keeps whatever the type defaults to, and only the _ORIG
                            // side holds the XML values.
                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            // Links the two records in both directions before the pair goes into
                            // the list.
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST10:
                        #region CST10
                        // CST10 builds the main record from the own-operation tags. It also builds
                        // a separate record from the ST tags, so one item yields at least two ICMS
                        // records here, plus any FCP records.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;

                        // itensimpostoST is declared here, but a switch block is one scope in C#,
                        // so the CST70, CST90, CSTPart, CSOSN201 and CSOSN900 cases reuse the name
                        // after assigning their own instance.
                        LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimpostoST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                        LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrigST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                        // The ST record has ID_IMPOSTO 15. It reads modBCST, vBCST, pICMSST and
                        // vICMSST, with the same null-or-empty-to-0 rule as the main tags.
                        itensimpostoST.ID_IMPOSTO = 15;
                        ImpostoOrigST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrigST.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrigST.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;

                        // The base reduction and added margin percentages live only on the _ORIG
                        // side, since the INDICA_NF_PROPRIA copy below does not move them.
                        ImpostoOrigST.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) : 0;
                        ImpostoOrigST.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itensimpostoST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            itensimpostoST.VALOR_BASE_IMPOSTO = ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.ALIQUOTA_IMPOSTO = ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.VALOR_IMPOSTO = ImpostoOrigST.VALOR_IMPOSTO_ORIG ?? 0;
                        }

                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigST;
                        ImpostoOrigST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoST;

                        // The ST pair is appended immediately, ahead of any FCP record and ahead
                        // of the main record, which waits until after the switch.
                        listaItensImps.Add(itensimpostoST);

                        //Fundo de Protecao ao Consumidor - FCP referente a propria operacao
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // Here the FCP record needs pFCP, vFCP and vBCFCP all present plus
                            // version 4. If any one is missing, no FCP record is made even when
                            // the other two carry values.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 9;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCP")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCP")) : 0;
                            // Unlike CST00, the FCP base comes from its own vBCFCP tag, not from
                            // vBC.
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        //Fundo de Protecao ao Consumidor - FCP referente ao icms-st
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // FCP on the ST part uses ID_IMPOSTO 100 and the pFCPST, vFCPST and
                            // vBCFCPST tags. This case requires all three plus version 4.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 100;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST20:
                        #region CST20
                        // CST20 reads the same own-operation tags as CST00, plus pRedBC as the
                        // base reduction percentage.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBC")) : 0;

                        //Fundo de Protecao ao Consumidor - FCP
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // Same all-three-tags-and-version-4 rule for operation FCP as in
                            // CST10.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 9;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCP")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCP")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        //Icms Desonerado
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")))
                        {
                            // Exempted ICMS, with ID_IMPOSTO 12, is built whenever vICMSDeson and
                            // motDesICMS are both present, with no version check. It sits in the
                            // shared extra-record variables like the FCP records.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 12;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            // Base, rate and value are forced to 0, and the amount and reason go
                            // to the dedicated desonerado fields. A propria copy therefore puts
                            // zeros, not the exempted amount, on the main record.
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_DESONERADO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) : 0;
                            // motDesICMS is stored as text; the null branch cannot be reached here
                            // because the enclosing if already required the tag.
                            ImpostoOrigFCP.COD_MOTIVO_DESONERACAO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")) ? Xml.GetConteudoTag(xmlICMS, "motDesICMS") : null;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST30:
                        #region CST30
                        // For CST30 the main record itself carries ID_IMPOSTO 15 and is filled
                        // from the ST tags, including pRedBCST and pMVAST. No separate
                        // own-operation record is made.
                        itensimposto.ID_IMPOSTO = 15;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) : 0;
                        ImpostoOrig.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        //Fundo de Protecao ao Consumidor - FCP referente ao icms-st
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // FCP on ST for CST30 follows the same rule as in CST10: pFCPST,
                            // vFCPST and vBCFCPST all present, and version 4.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 100;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        //Icms Desonerado
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")))
                        {
                            // The same exempted-ICMS record as in CST20: zeros for base, rate and
                            // value, with vICMSDeson and motDesICMS kept on the _ORIG side.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 12;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_DESONERADO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) : 0;
                            ImpostoOrigFCP.COD_MOTIVO_DESONERACAO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")) ? Xml.GetConteudoTag(xmlICMS, "motDesICMS") : null;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST40:
                        #region CST40
                        // CST40 keeps only the CST and vICMS. The text of motDesICMS is stored in
                        // COD_MODALIDADE_BASE, and base and rate are never read, so a propria copy
                        // turns them into 0 through ??.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "motDesICMS");
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST41:
                        #region CST41
                        // CST41 is handled exactly like CST40, with the same fields and no extra
                        // records.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "motDesICMS");
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST50:
                        #region CST50
                        // CST50 keeps only the CST on the main record, so a propria copy gives it
                        // zero base, rate and value. Any exempted amount goes to its own ID 12
                        // record.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        //Icms Desonerado
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")))
                        {
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            // Exempted-ICMS record for CST50, built under the same two-tag
                            // condition with no version check as in the other cases.
                            itensimpostoFCP.ID_IMPOSTO = 12;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_DESONERADO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) : 0;
                            ImpostoOrigFCP.COD_MOTIVO_DESONERACAO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")) ? Xml.GetConteudoTag(xmlICMS, "motDesICMS") : null;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST51:
                        #region CST51
                        // CST51 reads the same tags as CST20, including pRedBC. It adds an
                        // operation FCP under the all-three-tags rule, but it has no exempted-ICMS
                        // record.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBC")) : 0;

                        //Fundo de Protecao ao Consumidor - FCP
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 9;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCP")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCP")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST60:

                        #region CST60
                        // Starts false each time this case runs and is set true below only when
                        // retained or substitute values are present.
                        indicaNfPropria = false;

                        // indicaNfPropria becomes true when vICMSSubstituto is a positive number,
                        // when at least one of the six listed retained or effective tags is
                        // present, or when vICMSEfet is present. For example, vICMSSubstituto
                        // "0.00" with none of the other tags leaves it false and sends control to
                        // the zero-substitute branch. The && ensures Convert.ToDecimal only runs
                        // on a non-empty string.
                        if ((!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) && Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) > 0) ||
                            /*Substituicao Tributaria - Opcionais*/
                            !(String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCSTRet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pST")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSTRet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSEfet"))
                            ) || !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSEfet"))
                            )
                            indicaNfPropria = true;

                        if (indicaNfPropria)
                        {
                            // With retained values present, the main record gets ID_IMPOSTO 16 and
                            // is filled from vBCSTRet, pST and vICMSSTRet instead of the
                            // own-operation tags.
                            itensimposto.ID_IMPOSTO = 16;
                            ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            //Icms-ST
                            ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCSTRet")) : 0;
                            ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pST")) : 0;
                            ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSTRet")) : 0;

                            //Fundo de Protecao ao Consumidor - FCP
                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPSTRet")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPSTRet")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPSTRet")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                            {
                                // Retained FCP on ST, with ID_IMPOSTO 101, needs vBCFCPSTRet,
                                // pFCPSTRet and vFCPSTRet all present plus version 4.
                                itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                                ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                                itensimpostoFCP.ID_IMPOSTO = 101;
                                ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPSTRet")) : 0;
                                ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPSTRet")) : 0;
                                ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPSTRet")) : 0;
                                // pST is also copied into PORC_MARGEM_AGREGADA_ORIG of the
                                // retained-FCP record. It stays on the _ORIG side only.
                                ImpostoOrigFCP.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pST")) : 0;

                                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                                {
                                    itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                    itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                                }

                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                                ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                                listaItensImps.Add(itensimpostoFCP);
                            }

                            //Substituição Tributária - Optativos
                            if (!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) && !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) && !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSEfet")) && !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSEfet")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                            {
                                // The effective-value record, with ID_IMPOSTO 102, requires all
                                // four of pRedBCEfet, vBCEfet, pICMSEfet and vICMSEfet plus
                                // version 4. A partial set can turn indicaNfPropria on and still
                                // give no record here.
                                itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                                ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                                itensimpostoFCP.ID_IMPOSTO = 102;
                                ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) : 0;
                                ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSEfet")) : 0;
                                ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSEfet")) : 0;
                                ImpostoOrigFCP.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) : 0;

                                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                                {
                                    itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                    itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                                }

                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                                ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                                listaItensImps.Add(itensimpostoFCP);
                            }

                            //Valor do ICMS Próprio do Substituto
                            if (!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                            {
                                // The substitute's own ICMS value, with ID_IMPOSTO 103, is
                                // recorded whenever the tag is present under version 4. So a zero
                                // value can land here too when other retained tags made
                                // indicaNfPropria true.
                                itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                                ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                                itensimpostoFCP.ID_IMPOSTO = 103;
                                ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                // Only the value is set on this record, and a propria copy moves
                                // just the code and value, leaving base and rate at their
                                // defaults.
                                ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) : 0;

                                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                                {
                                    itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                    itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                                }

                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                                ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                                listaItensImps.Add(itensimpostoFCP);
                            }
                        }
                        else if (!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) && Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) == 0)
                        {
                            //Valor do ICMS Próprio do Substituto zerado
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            // Reached when no retained values were found but vICMSSubstituto is
                            // present and exactly 0. Only a 103 record with a zero value is added,
                            // with no version check. The main record gets no ID, so the check
                            // after the switch drops it.
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 103;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_IMPOSTO = 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        else
                        {
                            // The final fallback, when there are neither retained values nor a
                            // zero substitute value. The main record gets ID 16 with modBC, vBC
                            // and pICMS, and an empty string replaces a missing modBC.
                            // VALOR_IMPOSTO_ORIG is never read, so a propria copy gives 0 for the
                            // value.
                            itensimposto.ID_IMPOSTO = 16;
                            ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrig.COD_MODALIDADE_BASE = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "modBC")) ? Xml.GetConteudoTag(xmlICMS, "modBC") : String.Empty;
                            ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                            ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST70:
                        #region CST70
                        // CST70 combines the own-operation tags of CST20, with pRedBC, and the
                        // separate ST record of CST10. It then checks for operation FCP, ST FCP
                        // and exempted ICMS in that order, so up to five records can come from one
                        // item.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBC")) : 0;

                        // Assigned rather than declared because the name belongs to the switch
                        // scope opened in CST10, whose initializer never runs on this path.
                        itensimpostoST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                        ImpostoOrigST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                        itensimpostoST.ID_IMPOSTO = 15;
                        ImpostoOrigST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrigST.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrigST.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;
                        ImpostoOrigST.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) : 0;

                        // pMVAST is the added-margin percentage for the ST record. As with the
                        // other percentages, it is kept only on the _ORIG side.
                        ImpostoOrigST.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itensimpostoST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            itensimpostoST.VALOR_BASE_IMPOSTO = ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.ALIQUOTA_IMPOSTO = ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.VALOR_IMPOSTO = ImpostoOrigST.VALOR_IMPOSTO_ORIG ?? 0;
                        }

                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigST;
                        ImpostoOrigST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoST;

                        listaItensImps.Add(itensimpostoST);

                        //Fundo de Protecao ao Consumidor - FCP referente a propria operacao
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // Operation FCP for CST70 requires pFCP, vFCP and vBCFCP together and
                            // version 4, as in CST10.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 9;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCP")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCP")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        //Fundo de Protecao ao Consumidor - FCP referente ao icms-st
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // ST FCP for CST70 requires all three of pFCPST, vFCPST and vBCFCPST
                            // plus version 4.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 100;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        //Icms Desonerado
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")))
                        {
                            // Exempted ICMS for CST70, under the same two-tag condition, is
                            // appended after both FCP records.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 12;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_DESONERADO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) : 0;
                            ImpostoOrigFCP.COD_MOTIVO_DESONERACAO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")) ? Xml.GetConteudoTag(xmlICMS, "motDesICMS") : null;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CST90:
                        #region CST90

                        // CST90 builds the same main and ST pair as CST70, from the same tags.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBC")) : 0;

                        itensimpostoST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                        ImpostoOrigST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                        itensimpostoST.ID_IMPOSTO = 15;
                        ImpostoOrigST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrigST.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrigST.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;
                        ImpostoOrigST.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) : 0;
                        ImpostoOrigST.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itensimpostoST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            itensimpostoST.VALOR_BASE_IMPOSTO = ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.ALIQUOTA_IMPOSTO = ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.VALOR_IMPOSTO = ImpostoOrigST.VALOR_IMPOSTO_ORIG ?? 0;
                        }

                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigST;
                        ImpostoOrigST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoST;

                        listaItensImps.Add(itensimpostoST);

                        //Fundo de Protecao ao Consumidor - FCP referente a propria operacao
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // Operation FCP for CST90 keeps the strict rule: all three tags plus
                            // version 4.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 9;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCP")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCP")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCP")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        //Fundo de Protecao ao Consumidor - FCP referente ao icms-st
                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(
                                 xmlICMS, "vBCFCPST")))
                            && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            // Unlike CST10, 30 and 70, this ST FCP check needs only one of pFCPST,
                            // vFCPST or vBCFCPST, and any missing one is stored as 0. For example,
                            // a lone vFCPST of "5.00" under version 4 gives rate 0, value 5.00 and
                            // base 0.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 100;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        //Icms Desonerado
                        if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) && !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")))
                        {
                            // Exempted ICMS for CST90 follows the same zero-base, zero-rate
                            // pattern as the other cases.
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 12;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_DESONERADO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSDeson")) : 0;
                            ImpostoOrigFCP.COD_MOTIVO_DESONERACAO_ORIG = !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "motDesICMS")) ? Xml.GetConteudoTag(xmlICMS, "motDesICMS") : null;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CSTPart:
                        #region CSTPart
                        // CSTPart reads the own-operation tags with pRedBC and builds a separate
                        // ST record, with no FCP or exempted records.
                        itensimposto.ID_IMPOSTO = 10;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBC")) : 0;

                        itensimpostoST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                        ImpostoOrigST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                        // The ST record for CSTPart reads the same ST tags as CST10 and is
                        // appended before the main record.
                        itensimpostoST.ID_IMPOSTO = 15;
                        ImpostoOrigST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrigST.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrigST.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;
                        ImpostoOrigST.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) : 0;
                        ImpostoOrigST.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itensimpostoST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            itensimpostoST.VALOR_BASE_IMPOSTO = ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.ALIQUOTA_IMPOSTO = ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.VALOR_IMPOSTO = ImpostoOrigST.VALOR_IMPOSTO_ORIG ?? 0;
                        }

                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigST;
                        ImpostoOrigST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoST;

                        listaItensImps.Add(itensimpostoST);
                        #endregion
                        break;
                    case XmlFactory.enumCST.CSOSN101:
                        #region CSOSN101
                        // CSOSN101 gives the main record ID_IMPOSTO 91, using the credit rate
                        // pCredSN as its rate and vCredICMSSN as its value.
                        // COD_SITUACAO_TRIBUTARIA still receives cstICMSRetira, the padded CST
                        // tag, and not the CSOSN string.
                        itensimposto.ID_IMPOSTO = 91;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pCredSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pCredSN")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vCredICMSSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vCredICMSSN")) : 0;
                        #endregion
                        break;
                    case XmlFactory.enumCST.CSOSN102:
                    case XmlFactory.enumCST.CSOSN103:
                    case XmlFactory.enumCST.CSOSN300:
                    case XmlFactory.enumCST.CSOSN400:
                        #region CSOSN102,103,300,400
                        // These four CSOSN codes record only the situation code, so on a propria
                        // invoice the main record gets 0 for base, rate and value.
                        itensimposto.ID_IMPOSTO = 91;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        #endregion
                        break;
                    case XmlFactory.enumCST.CSOSN201:
                        #region CSOSN201
                        // CSOSN201 keeps the credit on the main 91 record and adds an ID 15 ST
                        // record. It then adds an ST FCP record if any one of the three FCP tags
                        // is present under version 4.
                        itensimposto.ID_IMPOSTO = 91;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pCredSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pCredSN")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vCredICMSSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vCredICMSSN")) : 0;

                        itensimpostoST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                        ImpostoOrigST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                        itensimpostoST.ID_IMPOSTO = 15;
                        ImpostoOrigST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrigST.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrigST.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;
                        ImpostoOrigST.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(
                            xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST"))
                                : 0;
                        ImpostoOrigST.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itensimpostoST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            itensimpostoST.VALOR_BASE_IMPOSTO = ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.ALIQUOTA_IMPOSTO = ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.VALOR_IMPOSTO = ImpostoOrigST.VALOR_IMPOSTO_ORIG ?? 0;
                        }

                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigST;
                        ImpostoOrigST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoST;

                        listaItensImps.Add(itensimpostoST);

                        //Fundo de Protecao ao Consumidor - FCP referente ao icms-st
                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(
                                 xmlICMS, "vBCFCPST")))
                            && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            // The same any-one-tag rule as CST90; missing FCP tags become 0.
                            itensimpostoFCP.ID_IMPOSTO = 100;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CSOSN202:
                    case XmlFactory.enumCST.CSOSN203:
                        #region CSOSN202,203
                        // CSOSN202 and 203 put the ST tags directly on the main record with
                        // ID_IMPOSTO 15. No credit record is made.
                        itensimposto.ID_IMPOSTO = 15;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(
                            Xml.GetConteudoTag(xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST"))
                                : 0;
                        ImpostoOrig.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        //Fundo de Protecao ao Consumidor - FCP referente ao icms-st
                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(
                                 xmlICMS, "vBCFCPST")))
                            && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            // ST FCP for CSOSN202 and 203 uses the any-one-tag rule under version
                            // 4.
                            itensimpostoFCP.ID_IMPOSTO = 100;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }

                        #endregion
                        break;
                    case XmlFactory.enumCST.CSOSN500:
                        #region CSOSN500
                        // CSOSN500 repeats the CST60 logic, with the same trigger for
                        // indicaNfPropria and a main record with ID 16 filled from the retained
                        // tags.
                        indicaNfPropria = false;

                        if ((!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) && Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) > 0) ||
                            /*Substituicao Tributaria - Opcionais*/
                            !(String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCSTRet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pST")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSTRet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) &&
                                String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSEfet"))
                            ) || !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSEfet"))
                            )
                            indicaNfPropria = true;

                        if (indicaNfPropria)
                        {
                            // Main record for the retained case, filled from vBCSTRet, pST and
                            // vICMSSTRet just as in CST60.
                            itensimposto.ID_IMPOSTO = 16;
                            ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            //Icms-ST
                            ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCSTRet")) : 0;
                            ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pST")) : 0;
                            ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSTRet")) : 0;

                            //Fundo de Protecao ao Consumidor - FCP
                            if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPSTRet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPSTRet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag
                                    (xmlICMS, "vBCFCPSTRet")))
                                && versao == LX_VERSAO_XML.XMLVersao4.Value)
                            {
                                // Unlike CST60, this retained FCP record is built when any one of
                                // pFCPSTRet, vFCPSTRet or vBCFCPSTRet is present, and pST is not
                                // copied into the margin field.
                                itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                                ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                                itensimpostoFCP.ID_IMPOSTO = 101;
                                ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPSTRet")) : 0;
                                ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPSTRet")) : 0;
                                ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPSTRet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPSTRet")) : 0;

                                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                                {
                                    itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                    itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                                }

                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                                ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                                listaItensImps.Add(itensimpostoFCP);
                            }

                            //Substituição Tributária
                            if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(
                                     xmlICMS, "pICMSEfet")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSEfet")))
                                && versao == LX_VERSAO_XML.XMLVersao4.Value)
                            {
                                // Also unlike CST60, any one of the four effective tags is enough
                                // to build the 102 record, and the missing ones are stored as 0.
                                itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                                ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                                itensimpostoFCP.ID_IMPOSTO = 102;
                                ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSEfet")) : 0;
                                ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSEfet")) : 0;
                                ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCEfet")) : 0;
                                ImpostoOrigFCP.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCEfet")) : 0;

                                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                                {
                                    itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                    itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                    itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                                }

                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                                ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                                listaItensImps.Add(itensimpostoFCP);
                            }

                            //Valor do ICMS Próprio do Substituto
                            if (!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) && versao == LX_VERSAO_XML.XMLVersao4.Value)
                            {
                                // The same substitute-value record as in CST60: the tag must be
                                // present, and version 4.
                                itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                                ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                                itensimpostoFCP.ID_IMPOSTO = 103;
                                ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) : 0;

                                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                                {
                                    itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                    itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                                }

                                itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                                ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                                listaItensImps.Add(itensimpostoFCP);
                            }
                        }
                        else if (!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) && Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSSubstituto")) == 0)
                        {
                            //Valor do ICMS Próprio do Substituto zerado
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            // Zero substitute value with no retained tags gives only the 103
                            // record, as in CST60. This case has no further else, so when neither
                            // branch applies the main record gets no ID and is dropped.
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            itensimpostoFCP.ID_IMPOSTO = 103;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_IMPOSTO = 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                    case XmlFactory.enumCST.CSOSN900:
                        #region CSOSN900
                        // CSOSN900 fills the main 91 record from the own-operation tags, including
                        // pRedBC. It then adds an ST record, a second 91 record carrying the
                        // credit, and optionally an ST FCP record.
                        itensimposto.ID_IMPOSTO = 91;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;

                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMS")) : 0;
                        ImpostoOrig.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBC")) : 0;

                        itensimpostoST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                        ImpostoOrigST = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                        // The ST record for CSOSN900 reads the same ST tags as CST10 and is
                        // appended first.
                        itensimpostoST.ID_IMPOSTO = 15;
                        ImpostoOrigST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrigST.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlICMS, "modBCST");
                        ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCST")) : 0;
                        ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pICMSST")) : 0;
                        ImpostoOrigST.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vICMSST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vICMSST")) : 0;
                        ImpostoOrigST.PORC_REDUCAO_BASE_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pRedBCST")) : 0;
                        ImpostoOrigST.PORC_MARGEM_AGREGADA_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pMVAST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pMVAST")) : 0;

                        if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itensimpostoST.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            itensimpostoST.VALOR_BASE_IMPOSTO = ImpostoOrigST.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.ALIQUOTA_IMPOSTO = ImpostoOrigST.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                            itensimpostoST.VALOR_IMPOSTO = ImpostoOrigST.VALOR_IMPOSTO_ORIG ?? 0;
                        }

                        itensimpostoST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigST;
                        ImpostoOrigST.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoST;

                        listaItensImps.Add(itensimpostoST);

                        // The credit record is added without any condition. When pCredSN and
                        // vCredICMSSN are absent its rate and value are 0, and because it has no
                        // base a propria copy sets VALOR_BASE_IMPOSTO to 0.
                        itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                        itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                        ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                        // This record shares ID_IMPOSTO 91 with the main record, so a CSOSN900
                        // item ends with two 91 records: the credit one in the list first, the
                        // main one last.
                        itensimpostoFCP.ID_IMPOSTO = 91;
                        ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pCredSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pCredSN")) : 0;
                        ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vCredICMSSN")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vCredICMSSN")) : 0;

                        if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                            itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                            itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                        }

                        itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                        ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                        listaItensImps.Add(itensimpostoFCP);

                        //Fundo de Protecao ao Consumidor - FCP referente ao icms-st
                        if ((!string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) || !string.IsNullOrEmpty(Xml.GetConteudoTag(
                                 xmlICMS, "vBCFCPST")))
                            && versao == LX_VERSAO_XML.XMLVersao4.Value)
                        {
                            itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                            ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                            // ST FCP for CSOSN900 uses the any-one-tag rule, version 4 only.
                            itensimpostoFCP.ID_IMPOSTO = 100;
                            ImpostoOrigFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                            ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "pFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "pFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vFCPST")) : 0;
                            ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlICMS, "vBCFCPST")) : 0;

                            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                            {
                                itensimpostoFCP.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                                itensimpostoFCP.VALOR_BASE_IMPOSTO = ImpostoOrigFCP.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.ALIQUOTA_IMPOSTO = ImpostoOrigFCP.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                                itensimpostoFCP.VALOR_IMPOSTO = ImpostoOrigFCP.VALOR_IMPOSTO_ORIG ?? 0;
                            }

                            itensimpostoFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrigFCP;
                            ImpostoOrigFCP.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO = itensimpostoFCP;

                            listaItensImps.Add(itensimpostoFCP);
                        }
                        #endregion
                        break;
                }

                // A positive ID_IMPOSTO means a case recognised the code. A code with no case, and
                // the zero-substitute paths of CST60 and CSOSN500, leave it unset, and the main
                // record is not added.
                if (itensimposto.ID_IMPOSTO > 0)
                {
                    if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                    {
                        // The propria copy uses ?? 0, so fields never read for this code, such as
                        // the base on CST40, become 0 on the main record.
                        itensimposto.COD_SITUACAO_TRIBUTARIA = cstICMSRetira;
                        itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                        itensimposto.ALIQUOTA_IMPOSTO = ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                        itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                    }

                    // Links the _ORIG record and appends the main ICMS record after every extra
                    // record from its case.
                    itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;
                    listaItensImps.Add(itensimposto);
                }
            }

            #endregion

            #region IPI

            // IPI follows the same pattern with a single record, ID_IMPOSTO 20. A null or empty
            // IPI content adds nothing.
            string xmlIPI = Xml.GetConteudoTag(itemEntradaxml, "IPI");
            if (!string.IsNullOrEmpty(xmlIPI))
            {
                XmlFactory.enumCSTIPI _cstOrigTributario;
                // The CST is padded to two digits and then parsed as a numeric enumCSTIPI value,
                // the same way as the ICMS CST.
                var cstIPIretira = Xml.GetConteudoTag(xmlIPI, "CST").ToString().PadLeft(2, '0');

                _cstOrigTributario = (XmlFactory.enumCSTIPI)Enum.Parse(
                    typeof(XmlFactory.enumCSTIPI),
                    cstIPIretira
                );

                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimpostoFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrigFCP = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                switch (_cstOrigTributario)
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
                        #region CSTIPI01,02,03,04,05,51,52,53,54,55
                        // For these codes only the situation code is kept. Base, rate and value
                        // stay unset and become 0 on a propria copy.
                        itensimposto.ID_IMPOSTO = 20;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstIPIretira;
                        #endregion
                        break;
                    case XmlFactory.enumCSTIPI.CSTIPI00:
                    case XmlFactory.enumCSTIPI.CSTIPI49:
                    case XmlFactory.enumCSTIPI.CSTIPI50:
                    case XmlFactory.enumCSTIPI.CSTIPI99:
                        #region Default
                        // These codes also read modBC, vBC, pIPI and vIPI. For example, vBC
                        // 200.00, pIPI 10.00 and vIPI 20.00 are stored as given; the value is not
                        // recomputed from base and rate.
                        itensimposto.ID_IMPOSTO = 20;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstIPIretira;
                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlIPI, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlIPI, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlIPI, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlIPI, "pIPI")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlIPI, "pIPI")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlIPI, "vIPI")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlIPI, "vIPI")) : 0;
                        #endregion
                        break;
                }
                // A CST outside both case lists leaves ID_IMPOSTO unset, so no IPI record is
                // added.
                if (itensimposto.ID_IMPOSTO > 0)
                {
                    if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                    {
                        itensimposto.COD_SITUACAO_TRIBUTARIA = cstIPIretira;
                        itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                        itensimposto.ALIQUOTA_IMPOSTO = ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                        itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                    }

                    itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;
                    listaItensImps.Add(itensimposto);
                }
            }

            #endregion

            #region II

            string xmlII = Xml.GetConteudoTag(itemEntradaxml, "II");
            // The II record is made only when vII is present inside the II content.
            if (!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlII, "vII")))
            {
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                // The ID comes from the LCF_IMPOSTO row whose COD_IMPOSTO_XML is "II", loaded at
                // the start of the method, rather than from a fixed number.
                LCF_IMPOSTO LCFImposto = listaImpostos.Where(w => w.COD_IMPOSTO_XML == "II").FirstOrDefault();

                itensimposto.ID_IMPOSTO = LCFImposto.ID_IMPOSTO;
                ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlII, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlII, "vBC")) : 0;
                ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlII, "vII")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlII, "vII")) : 0;
                // II has no rate tag here, so the rate is set to 0 on both sides.
                ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = 0;

                // The II main record takes base and value whether or not the invoice has
                // INDICA_NF_PROPRIA. No situation code is set.
                itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                itensimposto.ALIQUOTA_IMPOSTO = 0;
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;

                listaItensImps.Add(itensimposto);

                //IOF Optativo
                if (!String.IsNullOrEmpty(Xml.GetConteudoTag(xmlII, "vIOF")))
                {
                    // IOF is read from the same II content. Fresh instances are assigned to the
                    // reused variables, so the II record already in the list is not changed.
                    itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                    itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                    ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                    // The IOF ID is looked up the same way, by COD_IMPOSTO_XML "IOF".
                    LCFImposto = listaImpostos.Where(w => w.COD_IMPOSTO_XML == "IOF").FirstOrDefault();

                    itensimposto.ID_IMPOSTO = LCFImposto.ID_IMPOSTO;
                    // IOF takes the II vBC as its base and vIOF as its value, with rate 0. Unlike
                    // II, its main record is filled only for a propria invoice.
                    ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlII, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlII, "vBC")) : 0;
                    ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlII, "vIOF")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlII, "vIOF")) : 0;
                    ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = 0;

                    if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                    {
                        itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                        itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                        itensimposto.ALIQUOTA_IMPOSTO = ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                    }
                    itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;

                    listaItensImps.Add(itensimposto);
                }
            }

            #endregion

            #region ISSQN

            string xmlissqn = Xml.GetConteudoTag(itemEntradaxml, "ISSQN");

            // ISSQN yields one record with ID_IMPOSTO 40 whenever the ISSQN tag has content. No
            // code switch is involved.
            if (!string.IsNullOrEmpty(xmlissqn))
            {
                // cSitTrib is stored as read, without the padding applied to the CST codes of the
                // other taxes.
                string csttrib = Xml.GetConteudoTag(xmlissqn, "cSitTrib");

                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                itensimposto.ID_IMPOSTO = 40;
                ImpostoOrig.COD_SITUACAO_TRIBUTARIA = csttrib;
                ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlissqn, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlissqn, "vBC")) : 0;
                // The ISSQN rate comes from the vAliq tag.
                ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlissqn, "vAliq")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlissqn, "vAliq")) : 0;
                ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlissqn, "vISSQN")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlissqn, "vISSQN")) : 0;

                if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                {
                    itensimposto.COD_SITUACAO_TRIBUTARIA = csttrib;
                    itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                    itensimposto.ALIQUOTA_IMPOSTO = ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                    itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                }
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;

                listaItensImps.Add(itensimposto);
            }

            #endregion

            #region PIS

            // PIS and PISOutr are read with Xml.GetConteudoTagCompleta rather than GetConteudoTag.
            // PISOutr is used only by the last group of CST codes.
            string xmlPIS = Xml.GetConteudoTagCompleta(itemEntradaxml, "PIS");
            string xmlPISOutr = Xml.GetConteudoTagCompleta(itemEntradaxml, "PISOutr");
            if (!string.IsNullOrEmpty(xmlPIS))
            {
                XmlFactory.enumCSTPIS _cstOrigTributario;

                // Padded to two digits, so "1" becomes "01", then parsed as a numeric enumCSTPIS
                // value.
                var cstPISretira = Xml.GetConteudoTag(xmlPIS, "CST").ToString().PadLeft(2, '0');
                _cstOrigTributario = (XmlFactory.enumCSTPIS)Enum.Parse(
                    typeof(XmlFactory.enumCSTPIS),
                    cstPISretira
                );

                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                switch (_cstOrigTributario)
                {
                    case XmlFactory.enumCSTPIS.CSTPIS01:
                    case XmlFactory.enumCSTPIS.CSTPIS02:
                        #region Default
                        // CST 01 and 02 read modBC, vBC, pPIS and vPIS from the PIS content.
                        itensimposto.ID_IMPOSTO = 50;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstPISretira;
                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlPIS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPIS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlPIS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPIS, "pPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlPIS, "pPIS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPIS, "vPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlPIS, "vPIS")) : 0;
                        break;
                    #endregion
                    case XmlFactory.enumCSTPIS.CSTPIS03:
                        #region CSTPIS03
                        // CST 03 keeps modBC and vPIS but no base or rate, so a propria copy gives
                        // 0 for those.
                        itensimposto.ID_IMPOSTO = 50;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstPISretira;
                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlPIS, "modBC");
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPIS, "vPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlPIS, "vPIS")) : 0;
                        break;
                    #endregion
                    case XmlFactory.enumCSTPIS.CSTPIS04:
                    case XmlFactory.enumCSTPIS.CSTPIS05:
                    case XmlFactory.enumCSTPIS.CSTPIS06:
                    case XmlFactory.enumCSTPIS.CSTPIS07:
                    case XmlFactory.enumCSTPIS.CSTPIS08:
                    case XmlFactory.enumCSTPIS.CSTPIS09:
                        #region CSTPIS04,05,06,07,08,09
                        // CST 04 to 09 keep only the situation code.
                        itensimposto.ID_IMPOSTO = 50;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstPISretira;
                        #endregion
                        break;
                    case XmlFactory.enumCSTPIS.CSTPIS49:
                    case XmlFactory.enumCSTPIS.CSTPIS50:
                    case XmlFactory.enumCSTPIS.CSTPIS51:
                    case XmlFactory.enumCSTPIS.CSTPIS52:
                    case XmlFactory.enumCSTPIS.CSTPIS53:
                    case XmlFactory.enumCSTPIS.CSTPIS54:
                    case XmlFactory.enumCSTPIS.CSTPIS55:
                    case XmlFactory.enumCSTPIS.CSTPIS56:
                    case XmlFactory.enumCSTPIS.CSTPIS60:
                    case XmlFactory.enumCSTPIS.CSTPIS61:
                    case XmlFactory.enumCSTPIS.CSTPIS62:
                    case XmlFactory.enumCSTPIS.CSTPIS63:
                    case XmlFactory.enumCSTPIS.CSTPIS64:
                    case XmlFactory.enumCSTPIS.CSTPIS65:
                    case XmlFactory.enumCSTPIS.CSTPIS66:
                    case XmlFactory.enumCSTPIS.CSTPIS67:
                    case XmlFactory.enumCSTPIS.CSTPIS70:
                    case XmlFactory.enumCSTPIS.CSTPIS71:
                    case XmlFactory.enumCSTPIS.CSTPIS72:
                    case XmlFactory.enumCSTPIS.CSTPIS73:
                    case XmlFactory.enumCSTPIS.CSTPIS74:
                    case XmlFactory.enumCSTPIS.CSTPIS75:
                    case XmlFactory.enumCSTPIS.CSTPIS98:
                    case XmlFactory.enumCSTPIS.CSTPIS99:
                        #region CSTPIS49,50,51,52,53,54,55,56,60,61,62,63,64,65,66,67,70,71,72,73,74,75,98,99
                        itensimposto.ID_IMPOSTO = 50;
                        // For the remaining codes, the _ORIG situation code and the values come
                        // from the PISOutr content. Its CST is padded the same way, or null when
                        // absent, while the main record's code below still uses cstPISretira.
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPISOutr, "CST")) ? Xml.GetConteudoTag(xmlPISOutr, "CST").ToString().PadLeft(2, '0') : null;
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPISOutr, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlPISOutr, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPISOutr, "pPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlPISOutr, "pPIS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlPISOutr, "vPIS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlPISOutr, "vPIS")) : 0;
                        break;
                        #endregion
                }
                // A CST outside the listed cases leaves ID_IMPOSTO unset, and no PIS record is
                // added.
                if (itensimposto.ID_IMPOSTO > 0)
                {
                    if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                    {
                        itensimposto.COD_SITUACAO_TRIBUTARIA = cstPISretira;
                        itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                        itensimposto.ALIQUOTA_IMPOSTO = ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                        itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                    }
                    itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;

                    listaItensImps.Add(itensimposto);
                }
            }

            #endregion

            #region COFINS

            // COFINS mirrors PIS with ID_IMPOSTO 60, reading COFINS and COFINSOutr with
            // GetConteudoTagCompleta.
            string xmlCOFINS = Xml.GetConteudoTagCompleta(itemEntradaxml, "COFINS");
            string xmlCOFINSOutr = Xml.GetConteudoTagCompleta(itemEntradaxml, "COFINSOutr");
            if (!string.IsNullOrEmpty(xmlCOFINS))
            {
                XmlFactory.enumCSTCOFINS _cstOrigTributario;

                // Padded and parsed as a numeric enumCSTCOFINS value, just as for PIS.
                var cstCOFINSretira = Xml.GetConteudoTag(xmlCOFINS, "CST").ToString().PadLeft(2, '0');
                _cstOrigTributario = (XmlFactory.enumCSTCOFINS)Enum.Parse(
                    typeof(XmlFactory.enumCSTCOFINS),
                    cstCOFINSretira
                );

                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                switch (_cstOrigTributario)
                {
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS01:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS02:
                        #region Default
                        // CST 01 and 02 read modBC, vBC, pCOFINS and vCOFINS.
                        itensimposto.ID_IMPOSTO = 60;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstCOFINSretira;
                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlCOFINS, "modBC");
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlCOFINS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINS, "pCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlCOFINS, "pCOFINS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINS, "vCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlCOFINS, "vCOFINS")) : 0;
                        break;
                    #endregion
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS03:
                        #region CSTCOFINS03
                        // CST 03 keeps modBC and vCOFINS only.
                        itensimposto.ID_IMPOSTO = 60;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstCOFINSretira;
                        ImpostoOrig.COD_MODALIDADE_BASE = Xml.GetConteudoTag(xmlCOFINS, "modBC");
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINS, "vCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlCOFINS, "vCOFINS")) : 0;
                        break;
                    #endregion
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS04:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS05:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS06:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS07:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS08:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS09:
                        #region CSTCOFINS04,05,06,07,08,09
                        // CST 04 to 09 keep only the situation code.
                        itensimposto.ID_IMPOSTO = 60;
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = cstCOFINSretira;
                        #endregion
                        break;
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS49:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS50:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS51:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS52:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS53:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS54:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS55:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS56:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS60:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS61:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS62:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS63:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS64:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS65:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS66:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS67:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS70:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS71:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS72:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS73:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS74:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS75:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS98:
                    case XmlFactory.enumCSTCOFINS.CSTCOFINS99:
                        #region CSTCOFINS49,50,51,52,53,54,55,56,60,61,62,63,64,65,66,67,70,71,72,73,74,75,98,99
                        itensimposto.ID_IMPOSTO = 60;
                        // For these codes the _ORIG situation code comes from COFINSOutr, padded
                        // or null. Base, rate and value are read from the COFINS content with vBC,
                        // pCOFINS and vCOFINS.
                        ImpostoOrig.COD_SITUACAO_TRIBUTARIA = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINSOutr, "CST")) ? Xml.GetConteudoTag(xmlCOFINSOutr, "CST").ToString().PadLeft(2, '0') : null;
                        ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINS, "vBC")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlCOFINS, "vBC")) : 0;
                        ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINS, "pCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlCOFINS, "pCOFINS")) : 0;
                        ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlCOFINS, "vCOFINS")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlCOFINS, "vCOFINS")) : 0;
                        break;
                        #endregion
                }

                // A code outside the cases adds no COFINS record.
                if (itensimposto.ID_IMPOSTO > 0)
                {
                    if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                    {
                        itensimposto.COD_SITUACAO_TRIBUTARIA = cstCOFINSretira;
                        itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                        itensimposto.ALIQUOTA_IMPOSTO = ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                        itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                    }
                    itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;

                    listaItensImps.Add(itensimposto);
                }
            }

            #endregion

            //IPIDevol
            if (!docIPIDevolv.IsNullOrEmpty())
            {
                // docIPIDevolv is a separate document, serialised and searched for an impostoDevol
                // tag.
                string _itemEntradaxmlDevol = docIPIDevolv.OuterXml;

                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO itensimposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO();
                itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG ImpostoOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG();

                #region IPITrib
                string xmlIPIDevolv = Xml.GetConteudoTag(_itemEntradaxmlDevol, "impostoDevol");
                if (!string.IsNullOrEmpty(xmlIPIDevolv))
                {
                    // When impostoDevol is present, the record gets ID_IMPOSTO 21 with pDevol as
                    // rate and vIPIDevol as value. No base or situation code is read, so a propria
                    // copy sets the base to 0.
                    itensimposto.ID_IMPOSTO = 21;
                    ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlIPIDevolv, "pDevol")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlIPIDevolv, "pDevol")) : 0;
                    ImpostoOrig.VALOR_IMPOSTO_ORIG = !String.IsNullOrEmpty(Xml.GetConteudoTag(xmlIPIDevolv, "vIPIDevol")) ? Convert.ToDecimal(Xml.GetConteudoTag(xmlIPIDevolv, "vIPIDevol")) : 0;
                }
                #endregion

                #region IPIOuTr
                // Without impostoDevol the ID stays unset and nothing is added.
                if (itensimposto.ID_IMPOSTO > 0)
                {
                    if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                    {
                        itensimposto.VALOR_BASE_IMPOSTO = ImpostoOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                        itensimposto.ALIQUOTA_IMPOSTO = ImpostoOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                        itensimposto.VALOR_IMPOSTO = ImpostoOrig.VALOR_IMPOSTO_ORIG ?? 0;
                    }
                    itensimposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = ImpostoOrig;

                    listaItensImps.Add(itensimposto);
                }
                #endregion
            }

            #region IBSCBS

            string xmlIBSCBS = Xml.GetConteudoTag(itemEntradaxml, "IBSCBS");
            // IBSCBS content can give up to three records, with IDs 200, 201 and 210, each handed
            // to AdicionaItemImposto with listaItensImps and the item.
            if (!string.IsNullOrEmpty(xmlIBSCBS))
            {
                // A null CST becomes "" before padding and so ends up as "00". Enum.TryParse
                // accepts any digit string as a numeric value, and a failed parse skips the block
                // without throwing.
                string _cstCBS = (Xml.GetConteudoTag(xmlIBSCBS, "CST") ?? "").PadLeft(2, '0');
                if (System.Enum.TryParse(_cstCBS, out XmlFactory.enumCSTIBSCBS _cstOrigIBSCBS))
                {
                    // vBC is the common base passed for every IBSCBS record, 0 when null.
                    // cClassTrib is passed along as the classification code.
                    decimal _valIBSCBS = Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "vBC") ?? 0;
                    string _clasTribIBSCBS = Util.GetStringTagFromStringXmlElement(xmlIBSCBS, "cClassTrib");

                    // Parses the item again as an XElement, so the nested gRed groups can be
                    // reached by exact path using the item's default namespace.
                    var xItem = System.Xml.Linq.XElement.Parse(itemEntradaxml);
                    var xNamespace = xItem.GetDefaultNamespace();

                    switch (_cstOrigIBSCBS)
                    {
                        case XmlFactory.enumCSTIBSCBS.CSTCBS000:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS200:
                            // These are lifted nullable comparisons. A null pIBSUF or pCBS
                            // compares false and gives no record, while an explicit 0 satisfies >=
                            // 0 and still yields one. The municipal share uses > 0, so a pIBSMun
                            // of 0 gives no 201 record.
                            bool existeIbsUF = Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "pIBSUF") >= 0;
                            bool existeIbsMunicipal = Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "pIBSMun") > 0;
                            bool existeCbs = Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "pCBS") >= 0;

                            // Each effective rate is pAliqEfet under IBSCBS, gIBSCBS, the group
                            // and gRed, reached with ?. so that a missing level gives a null
                            // string rather than an exception.
                            decimal? pIbsUfEfeti = Util.GetDecimalValueFromStringXmlElement(xItem.Element(xNamespace + "IBSCBS")?.Element(xNamespace + "gIBSCBS")?.Element(xNamespace + "gIBSUF")?.Element(xNamespace + "gRed")?.ToString(), "pAliqEfet");
                            decimal? pIbsMunEfeti = Util.GetDecimalValueFromStringXmlElement(xItem.Element(xNamespace + "IBSCBS")?.Element(xNamespace + "gIBSCBS")?.Element(xNamespace + "gIBSMun")?.Element(xNamespace + "gRed")?.ToString(), "pAliqEfet");
                            decimal? pCbsEfeti = Util.GetDecimalValueFromStringXmlElement(xItem.Element(xNamespace + "IBSCBS")?.Element(xNamespace + "gIBSCBS")?.Element(xNamespace + "gCBS")?.Element(xNamespace + "gRed")?.ToString(), "pAliqEfet");


                            // The rate passed is the effective rate when found, otherwise the
                            // nominal pIBSUF, otherwise 0, and the value passed is vIBSUF. For
                            // example, pIBSUF 0.10 with a gRed pAliqEfet of 0.06 passes 0.06.
                            if (existeIbsUF)
                                AdicionaItemImposto(
                                    listaItensImps,
                                    itemEntrada,
                                    200,
                                    _cstCBS,
                                    _clasTribIBSCBS,
                                    _valIBSCBS,
                                    pIbsUfEfeti ?? (Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "pIBSUF") ?? 0),
                                    Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "vIBSUF") ?? 0
                                    );

                            // The municipal record uses pIBSMun and vIBSMun, with its own gRed
                            // effective rate taking precedence.
                            if (existeIbsMunicipal)
                                AdicionaItemImposto(
                                    listaItensImps,
                                    itemEntrada,
                                    201,
                                    _cstCBS,
                                    _clasTribIBSCBS,
                                    _valIBSCBS,
                                    pIbsMunEfeti ?? (Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "pIBSMun") ?? 0),
                                    Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "vIBSMun") ?? 0
                                    );

                            // CBS uses pCBS and vCBS, with the gCBS effective rate taking
                            // precedence.
                            if (existeCbs)
                                AdicionaItemImposto(
                                    listaItensImps,
                                    itemEntrada,
                                    210,
                                    _cstCBS,
                                    _clasTribIBSCBS,
                                    _valIBSCBS,
                                    pCbsEfeti ?? (Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "pCBS") ?? 0),
                                    Util.GetDecimalValueFromStringXmlElement(xmlIBSCBS, "vCBS") ?? 0
                                    );
                            break;
                        // These codes produce no IBSCBS record.
                        case XmlFactory.enumCSTIBSCBS.CSTCBS010:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS011:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS210:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS220:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS221:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS400:
                            // nada a adicionar
                            break;
                        case XmlFactory.enumCSTIBSCBS.CSTCBS410:
                            // zerar iva.
                            AdicionaItemImposto(listaItensImps, itemEntrada, 200, _cstCBS, _clasTribIBSCBS, 0, 0, 0);
                            AdicionaItemImposto(listaItensImps, itemEntrada, 210, _cstCBS, _clasTribIBSCBS, 0, 0, 0);
                            break;
                        // These codes, and any parsed value with no case, add nothing.
                        case XmlFactory.enumCSTIBSCBS.CSTCBS510:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS550:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS620:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS800:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS810:
                        case XmlFactory.enumCSTIBSCBS.CSTCBS820:
                            break;
                    }
                }
            }

            #endregion

            #region IS

            string xmlIS = Xml.GetConteudoTag(itemEntradaxml, "IS");
            // IS content yields at most one record, with ID 220.
            if (!string.IsNullOrEmpty(xmlIS))
            {
                // CSTIS is padded to two digits, with null becoming "00", and parsed with TryParse
                // as in the IBSCBS block.
                string _cstIS = (Xml.GetConteudoTag(xmlIS, "CSTIS") ?? "").PadLeft(2, '0');

                if (System.Enum.TryParse(_cstIS, out XmlFactory.enumCSTIS _cstOrigIS))
                {
                    // vBCIS is the base passed to the record, 0 when null; cClassTribIS is the
                    // classification code.
                    decimal _valIS = Util.GetDecimalValueFromStringXmlElement(xmlIS, "vBCIS") ?? 0;
                    string _clasTribIS = Util.GetStringTagFromStringXmlElement(xmlIS, "cClassTribIS");

                    decimal _pIS = Util.GetDecimalValueFromStringXmlElement(xmlIS, "pIS") ?? 0;
                    decimal _pISEPP = Util.GetDecimalValueFromStringXmlElement(xmlIS, "pISEspec") ?? 0;
                    string _unTrib = Util.GetStringTagFromStringXmlElement(xmlIS, "uTrib");
                    decimal _qTrib = Util.GetDecimalValueFromStringXmlElement(xmlIS, "qTrib") ?? 0;
                    decimal _vIS = Util.GetDecimalValueFromStringXmlElement(xmlIS, "vIS") ?? 0;

                    switch (_cstOrigIS)
                    {
                        case XmlFactory.enumCSTIS.CSTIS000:
                            // Only CSTIS000 produces a record, passing vBCIS as base, pIS as rate
                            // and vIS as value. Every other parsed code adds nothing.
                            AdicionaItemImposto(listaItensImps, itemEntrada, 220, _cstIS, _clasTribIS, _valIS, _pIS, _vIS);
                            break;
                    }
                }
            }

            #endregion

            #endregion
            // The return happens inside the try, so the finally still runs and restores the
            // culture after the list is produced.
            return listaItensImps;
            }
            finally
            {
                // Runs on normal return and on an exception alike, so the caller's thread does not
                // keep the en-US culture.
                Thread.CurrentThread.CurrentCulture = culturaAnterior;
            }
        }
    }
}
