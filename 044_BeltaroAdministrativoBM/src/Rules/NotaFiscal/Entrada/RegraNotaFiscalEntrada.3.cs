/*
 * Turns every det element of an NF-e XML into an incoming-invoice item linked to the given
 * invoice, then sets the invoice's aggregated-tax and discount totals from those items. Import
 * declaration numbers, addition numbers and customs states are first gathered from a
 * namespace-free copy of the full XML. Each of those three sets is then fetched from the
 * repository once and shared by every item. Each item gets product, quantity, value, fiscal
 * classification, unit of measure, tax, tracking, vehicle and import data, with optional quantity
 * conversion driven by branch parameters and supplier SKU records. Items of a note that is not the
 * company's own pass through BuscaPedidoFornecedorItens before the totals are summed.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Adm.Proxy;
using Beltaro.Adm.Configuracao.BM;
using System;
using Beltaro.Operacional.BM;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using Beltaro.Tools;
using System.Data;
using Beltaro.LinqExtensions;
using System.Data.Entity.Infrastructure;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Operacional.BM.Contracts;
using System.Data.SqlClient;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using LxExceptions = Beltaro.Administrativo.BM.Exceptions;
using BeltaroTools = Beltaro.Business.Common;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// The emit, ide, dest and total elements are read by index 0 with no check, so doc must
        /// contain them. xmlNfComItens must be non-null because its xml is read unconditionally.
        /// notaPropria true means an own note; a null value matches neither the true test nor the
        /// false test below.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> CriaLNF_NOTA_FISCAL_ITEM_LISTA(
            LNF_NOTA_FISCAL_ENTRADA notaEntrada
            , XmlDocument doc
            , string versao
            , bool? notaPropria = false
            , XmlNF xmlNfComItens = null)
        {
            ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> nfItemLista = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();
            XmlNodeList nfItem = doc.GetElementsByTagName("det");
            XmlNodeList emitente = doc.GetElementsByTagName("emit");
            XmlNodeList ide = doc.GetElementsByTagName("ide");
            // The emitter's CRT is read once here and handed to every item's tax list builder.
            int CRT = Convert.ToInt32(BeltaroTools.Xml.GetConteudoTag(emitente[0].OuterXml, "CRT"));

            var indConsumidorFinal = false;
            // Only indFinal equal to 1 marks final-consumer sale; a missing tag leaves every item
            // with false.
            if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(ide[0].OuterXml, "indFinal")))
                indConsumidorFinal = Convert.ToInt32(BeltaroTools.Xml.GetConteudoTag(ide[0].OuterXml, "indFinal")) == 1;

            // A destination UF of EX marks the whole note as an export, which changes how fiscal
            // codes and taxes are filled per item.
            var exportacao = BeltaroTools.Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "UF") == "EX";

            // Unit symbols are loaded once and matched per item further down.
            var unidadesMedidasSimbolosLst = repositorioNotaFiscal.GetUnidadesMedidaSimbolos();

            // These three lists collect distinct keys so the related records can be fetched in one
            // repository call each.
            var xDIs = new List<string>();
            var xAdicoes = new List<Int16>();
            var xUFs = new List<string>();

            // Alterado para corrigir o LOOP quando usada a tag detAgrupado, pois não é possível buscar em detAgrupado as tags DI e adi.
            var xmlNFSemItens = new XmlDocument();
            // Namespaces are stripped so that the prefix-free XPath //det and .//DI expressions
            // can match the NF-e elements.
            xmlNFSemItens.LoadXml(RemoveAllNamespaces(xmlNfComItens.xml));

            var arrDet = xmlNFSemItens.SelectNodes("//det");


            foreach (XmlNode det in arrDet)
            {
                var DIDN = det.SelectNodes(".//DI");

                // The body below reads only itemDet, so each pass over nfItem revisits the same DI
                // nodes. The duplicate checks keep each value in its list once.
                foreach (XmlNode detNota in nfItem)
                {
                    foreach (XmlNode itemDet in DIDN)
                    {
                        var DITempValue = itemDet.OuterXml;

                        // A value is added only when the tag is non-empty and not yet listed. For
                        // example, two items under the same nDI add that number once.
                        if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(DITempValue, "nDI")) && xDIs.Where(w => w.ToString() == BeltaroTools.Xml.GetConteudoTag(DITempValue, "nDI")).Count() == 0)
                        {
                            xDIs.Add(BeltaroTools.Xml.GetConteudoTag(DITempValue, "nDI"));
                        }

                        // Customs-clearance and third-party states share xUFs, so a state
                        // appearing in both tags is stored once.
                        if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(DITempValue, "UFDesemb")) && xUFs.Where(w => w.ToString() == BeltaroTools.Xml.GetConteudoTag(DITempValue, "UFDesemb")).Count() == 0)
                        {
                            xUFs.Add(BeltaroTools.Xml.GetConteudoTag(DITempValue, "UFDesemb"));
                        }

                        if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(DITempValue, "UFTerceiro")) && xUFs.Where(w => w.ToString() == BeltaroTools.Xml.GetConteudoTag(DITempValue, "UFTerceiro")).Count() == 0)
                        {
                            xUFs.Add(BeltaroTools.Xml.GetConteudoTag(DITempValue, "UFTerceiro"));
                        }

                        // The DI is copied into its own document so that
                        // GetElementsByTagName("adi") searches only this declaration's additions.
                        var xmlDiAd = new XmlDocument();
                        xmlDiAd.LoadXml(itemDet.OuterXml);
                        var xmlShapediAd = xmlDiAd.DocumentElement;
                        var tgadi = xmlShapediAd.GetElementsByTagName("adi");

                        var adicao = "";

                        foreach (XmlNode itemAdi in tgadi)
                        {
                            adicao = itemAdi.OuterXml;

                            if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(adicao, "nAdicao")) && xAdicoes.Where(w => w.ToString() == BeltaroTools.Xml.GetConteudoTag(adicao, "nAdicao")).Count() == 0)
                            {
                                xAdicoes.Add(Convert.ToInt16(BeltaroTools.Xml.GetConteudoTag(adicao, "nAdicao")));                            }
                        }
                    }
                }
            }


            // The batched results are passed unchanged to the import-declaration builder for every
            // item that has a DI.
            var listaDI = repositorioNotaFiscal.GetDeclaracaoImportacao(xDIs);
            var listaAdicao = repositorioNotaFiscal.GetAdicao(xAdicoes);
            var listaUF = repositorioNotaFiscal.GetUF(xUFs);
            string nfItemXml = null;

            foreach (XmlNode detItem in nfItem)
            {
                nfItemXml = detItem.OuterXml;

                var DocHere = GetDocument(nfItemXml);

                var nfItemEntrada = new LNF_NOTA_FISCAL_ITEM_ENTRADA();
                nfItemEntrada.LNF_NOTA_FISCAL_ENTRADA = notaEntrada;
                // The item sequence comes from the nItem attribute of det, not from a child tag.
                nfItemEntrada.ITEM_SEQUENCIA = Convert.ToInt32(BeltaroTools.Xml.GetConteudoAtributo(detItem.OuterXml, "nItem"));
                // Own notes and exports keep the supplier's code, description and operation
                // purpose as the item's fiscal data.
                if (notaPropria == true || exportacao == true)
                {
                    nfItemEntrada.COD_ITEM_FISCAL = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "cProd");
                    nfItemEntrada.DESC_ITEM_FISCAL = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "xProd");
                    nfItemEntrada.ID_OPERACAO_FINALIDADE = notaEntrada.ID_OPERACAO_FINALIDADE;
                    // The purpose is the three digits starting at the fifth of the
                    // operation-purpose number; for example, 1234567 gives "567", so 567. The
                    // number needs at least seven digits for Substring to succeed.
                    if (notaEntrada.ID_OPERACAO_FINALIDADE.HasValue)
                        nfItemEntrada.ID_FINALIDADE_ITEM = (short)Convert.ToInt32(
                            Convert.ToString(notaEntrada.ID_OPERACAO_FINALIDADE).Substring(4, 3));
                    // Origin is fixed at 100 for this branch only; the other branch leaves it
                    // unset.
                    nfItemEntrada.ID_ORIGEM_MERCADORIA = 100;
                    // The entry CFOP is built by putting 1 in front of the note's CFOP; for
                    // example, 5102 becomes 15102, which fits in a short.
                    if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CFOP")))
                        nfItemEntrada.ID_CFOP_ENTRADA =
                            (short)Convert.ToInt32("1" + BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CFOP"));
                }
                else
                {
                    // For third-party notes the fiscal code and description stay blank. The
                    // emitter's own CFOP text is kept in CFOP_SAIDA_RECEBIMENTO alongside the
                    // derived entry CFOP.
                    nfItemEntrada.COD_ITEM_FISCAL = string.Empty;
                    nfItemEntrada.DESC_ITEM_FISCAL = string.Empty;
                    if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CFOP")))
                    {
                        nfItemEntrada.ID_CFOP_ENTRADA =
                            (short)Convert.ToInt32("1" + BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CFOP"));
                        nfItemEntrada.CFOP_SAIDA_RECEBIMENTO = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CFOP");
                    }
                }

                nfItemEntrada.INDICA_CONSUMO_FINAL = indConsumidorFinal;
                
                // The supplier reference and description are filled from cProd and xProd in both
                // branches, and later drive the SKU conversion query.
                nfItemEntrada.REF_FORNECEDOR = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "cProd");
                nfItemEntrada.DESC_REF_FORNECEDOR = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "xProd");
                nfItemEntrada.GTIN = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "cEAN");
                nfItemEntrada.INDICA_FINANCEIRO = true;
                // Only indTot equal to 0 excludes the item from the note total; a missing tag
                // counts as included.
                nfItemEntrada.INDICA_TOTAL_NF = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "indTot") == "0" ? false : true;
                nfItemEntrada.QTDE_ITEM = Convert.ToDecimal(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "qCom"));
                // Note-level surcharge and discount start at zero per item; the note-level
                // discount is set on the invoice after the loop.
                nfItemEntrada.VALOR_ACRESCIMO_NF = 0;
                nfItemEntrada.VALOR_DESCONTO_NF = 0;
                nfItemEntrada.OBS_NOTA_FISCAL_ITEM = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "infAdProd");
                nfItemEntrada.VALOR_ITEM = Convert.ToDecimal(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vProd"));
                nfItemEntrada.VALOR_ITEM_ORIGINAL = Convert.ToDecimal(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vProd"));
                // vOutro becomes the item surcharge, defaulting to 0 when absent.
                nfItemEntrada.VALOR_ACRESCIMO_ITEM = !string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vOutro")) ? Convert.ToDecimal(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vOutro")) : 0;

                string NCM = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "NCM");
                string EXTIPI = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "EXTIPI");
                // Classification is looked up only when NCM is present, using EXTIPI as well. No
                // match leaves ID_CLASSIF_FISCAL unset.
                if (!string.IsNullOrEmpty(NCM))
                {
                    var clasFiscalItem = repositorioNotaFiscal.GetClassificacaoFiscal(null, NCM, EXTIPI);
                    if (clasFiscalItem != null)
                        nfItemEntrada.ID_CLASSIF_FISCAL = (short) clasFiscalItem.ID_CLASSIF_FISCAL;
                }

                var unidadeMedida = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "uCom");

                #region Conversão automática de unidades de medida: ini

                // Both conversion parameters are read in the scope of the current branch (filial).
                var parameters = new Dictionary<string, string>
                {
                    { "TBC_FILIAL", filial.ToString() }
                };

                bool usaGtinTrib = false;
                string CNPJ_FORNECEDOR_CONVERSAO_UNIDADE = string.Empty;

                     
                // Any exception whose text contains Boolean is rethrown with a message naming the
                // parameter. Other exceptions are swallowed, leaving usaGtinTrib false and
                // skipping all conversion below.
                try
                {
                    usaGtinTrib = BeltaroParameters.GetParameter<bool>("MONITOR_XML_UTILIZA_EAN_TRIB", parameters);
                    usaGtinTrib = usaGtinTrib.IsNullOrEmpty() ? false : usaGtinTrib;
                }
                catch (Exception ex)
                {
                    if (ex.ToString().Contains("Boolean"))
                    {
                        throw new Exception("Não foi possível recuperar o valor do parâmetro MONITOR_XML_UTILIZA_EAN_TRIB");
                    }
                }
                  

                // This read sits outside the try, so a failure here propagates.
                CNPJ_FORNECEDOR_CONVERSAO_UNIDADE = BeltaroParameters.GetParameter<string>("CNPJ_FORNECEDOR_CONVERSAO_UNIDADE", parameters);

                nfItemEntrada.GTIN_TRIB = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "cEANTrib");
                nfItemEntrada.QTDE_ITEM_TRIB = Convert.ToDecimal(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "qTrib"));
                // The taxable value is the taxable unit price times the taxable quantity; for
                // example, 2.50 × 4 gives 10.00.
                nfItemEntrada.VALOR_ITEM_TRIB = Convert.ToDecimal(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vUnTrib")) * nfItemEntrada.QTDE_ITEM_TRIB;
                nfItemEntrada.UNIDADE_MEDIDA_TRIB = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "uTrib");

                //Se for usar o Código de Barras Tributário do Item e se a quantidade e a unidade de medida tributária forem informadas
                if (usaGtinTrib)
                {
                    // When the taxable quantity differs and a taxable unit is given, the item
                    // switches to the taxable unit, barcode and quantity. For example, qCom 2 CX
                    // with qTrib 24 UN becomes 24 in UN.
                    if (nfItemEntrada.QTDE_ITEM != nfItemEntrada.QTDE_ITEM_TRIB && !string.IsNullOrEmpty(nfItemEntrada.UNIDADE_MEDIDA_TRIB))
                    {
                        unidadeMedida = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "uTrib");
                        nfItemEntrada.GTIN = nfItemEntrada.GTIN_TRIB;
                        // QTDE_ITEM_TRIB was just set from Convert.ToDecimal, so the null fallback
                        // keeps the commercial quantity only if the property is null.
                        nfItemEntrada.QTDE_ITEM = nfItemEntrada.QTDE_ITEM_TRIB == null ? nfItemEntrada.QTDE_ITEM : (decimal)nfItemEntrada.QTDE_ITEM_TRIB;
                    }
                    else
                    {
                        var idBeltaroAtual = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null).GetValueOrDefault(0);

                        SkuInfo skuFornecedor = null;
                        // Otherwise the supplier is found by the emitter's CNPJ so its SKU
                        // conversion factors can be applied.
                        var fornecedorFabrica = contextoOperacional.TBC_FORNECEDOR.Where(w => w.TBC_PFJ.CNPJ_CPF == notaEntrada.CNPJ_EMISSOR).FirstOrDefault();
                        if (fornecedorFabrica != null)
                        {
                            // The query takes SKU links with a non-zero factor matching either the
                            // supplier reference or a barcode; ISNULL makes SKUs without a barcode
                            // compare as an empty string. TOP 1 without ORDER BY returns any one
                            // qualifying row when several match.
                            var query = @"Select TOP 1 A.ID_SKU,A.ID_SKU_FORNECEDOR,A.FATOR_CONVERSAO_FORNECEDOR
                                                         FROM LX_PRD.PRD_SKU_FORNECEDOR A (nolock) 
                                                         LEFT JOIN LX_PRD.PRD_SKU_CODIGO_BARRA B (nolock) ON A.ID_SKU = B.ID_SKU 
                                                         WHERE A.ID_FORNECEDOR = @idFornecedor AND A.FATOR_CONVERSAO_FORNECEDOR <> 0 
                                                         AND (A.REF_FORNECEDOR = @refFornecedor OR ISNULL(B.CODIGO_BARRA, '') = @gtin)";

                            skuFornecedor = contextoOperacional.Database.SqlQuery<SkuInfo>(query,
                                new SqlParameter("@idFornecedor", fornecedorFabrica.ID_FORNECEDOR),
                                new SqlParameter("@refFornecedor", nfItemEntrada.REF_FORNECEDOR.Trim()),
                                new SqlParameter("@gtin", (object)nfItemEntrada.GTIN ?? string.Empty)).FirstOrDefault();
                        }

                        #region ALTERAÇÕES PARA O FORNECEDOR ESPECIFICADO NA TAG DE PARÂMETROS
                        // When no SKU was found, the same query is retried against the supplier
                        // whose CNPJ is set in the branch parameter.
                        if (skuFornecedor.IsNullOrEmpty() && CNPJ_FORNECEDOR_CONVERSAO_UNIDADE != null)
                        {
                            fornecedorFabrica = contextoOperacional.TBC_FORNECEDOR.Where(w => w.TBC_PFJ.CNPJ_CPF == CNPJ_FORNECEDOR_CONVERSAO_UNIDADE).FirstOrDefault();
                            if(fornecedorFabrica != null)
                            {
                                var query = @"Select TOP 1 A.ID_SKU,A.ID_SKU_FORNECEDOR,A.FATOR_CONVERSAO_FORNECEDOR 
                                                         FROM LX_PRD.PRD_SKU_FORNECEDOR A (nolock)
                                                         LEFT JOIN LX_PRD.PRD_SKU_CODIGO_BARRA B (nolock) ON A.ID_SKU = B.ID_SKU 
                                                         WHERE A.ID_FORNECEDOR = @idFornecedor AND A.FATOR_CONVERSAO_FORNECEDOR <> 0 
                                                         AND (A.REF_FORNECEDOR = @refFornecedor OR ISNULL(B.CODIGO_BARRA, '') = @gtin)";

                                skuFornecedor = contextoOperacional.Database.SqlQuery<SkuInfo>(query,
                                    new SqlParameter("@idFornecedor", fornecedorFabrica.ID_FORNECEDOR),
                                    new SqlParameter("@refFornecedor", nfItemEntrada.REF_FORNECEDOR.Trim()),
                                    new SqlParameter("@gtin", (object)nfItemEntrada.GTIN ?? string.Empty)).FirstOrDefault();
                            }
                        }
                        #endregion

                        // A found SKU marks the item as converted and multiplies its quantity by
                        // the factor; for example, 2 with factor 12 gives 24.
                        if (skuFornecedor != null)
                        {
                            nfItemEntrada.INDICA_CONVERSAO_UNIDADE = true;
                            nfItemEntrada.EX_ID_SKU_FORNECEDOR_CONVERSAO = (int)skuFornecedor.ID_SKU_FORNECEDOR;

                            try
                            {
                                // The query already excludes factor 0; the guard keeps the
                                // quantity unchanged if a zero factor still arrives.
                                nfItemEntrada.QTDE_ITEM = nfItemEntrada.QTDE_ITEM * (skuFornecedor.FATOR_CONVERSAO_FORNECEDOR == 0 ? 1 : skuFornecedor.FATOR_CONVERSAO_FORNECEDOR);
                            }
                            catch (Exception ex)
                            {
                                throw new LxExceptions.BusinessModelException(
                                    "Não foi possível aplicar o fator de conversão da quantidade do fornecedor " + fornecedorFabrica.NOME_FORNECEDOR + ". " + ex.Message);
                            }
                        }
                    }
                }

                // The unit, either commercial or switched to the taxable one above, is matched
                // case-insensitively against the symbol list. An empty or null list leaves
                // ID_UNIDADE_MEDIDA unset without error.
                if (!string.IsNullOrEmpty(unidadeMedida))
                {
                    if (unidadesMedidasSimbolosLst != null && unidadesMedidasSimbolosLst.Count() > 0)
                    {
                        var unidadeMedidaReg = unidadesMedidasSimbolosLst.Where(w => w.Value.ToUpper() == unidadeMedida.ToUpper()).FirstOrDefault();
                        // Only a positive key counts as found; a missing symbol stops the whole
                        // note with an error asking for the unit to be registered.
                        if (unidadeMedidaReg.Key > 0)
                            nfItemEntrada.ID_UNIDADE_MEDIDA = unidadeMedidaReg.Key;
                        else
                            throw new LxExceptions.BusinessModelException(
                                string.Format(
                                    "A unidade de medida {0} não foi encontrada, verifique a tela de Cadastro de Unidades de Medida no ambiente Administrativo!",
                                    unidadeMedida));
                    }
                }
                #endregion
                // CEST, production scale, tax benefit code and tracking are read only for the
                // version 4 layout.
                if (versao == LX_VERSAO_XML.XMLVersao4.Value)
                {
                    if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CEST")))
                    {
                        string cest = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CEST");
                        var xcest = repositorioNotaFiscal.GetCEST(cest);
                        if (xcest != null)
                        {
                            nfItemEntrada.ID_CEST = xcest.ID_CEST;
                            // indEscala S gives true, any other non-empty value gives false, and a
                            // missing tag gives true.
                            nfItemEntrada.INDICA_PRODUCAO_ESCALA_RELEVANTE = !string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "indEscala"))
                                                                             ? BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "indEscala") == "S" ? true : false
                                                                             : true;
                            // The manufacturer CNPJ is stored only when the CEST was found in the
                            // repository.
                            if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CNPJFAB")))
                                nfItemEntrada.CNPJ_FABRICANTE = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "CNPJFAB");
                        }
                    }

                    if (!string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "cBenef")))
                        nfItemEntrada.CODIGO_BENEFICIO_FISCAL_UF = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "cBenef");

                    var rastreiosListaTemp = new List<XmlElement>();
                    XmlNodeList rastreios = ((XmlElement)detItem).GetElementsByTagName("rastro");
                    foreach (XmlNode rastreio in rastreios)
                    {
                        // Each rastro is copied into its own document so the tracking builder
                        // receives standalone elements.
                        var xmlRastreio = new XmlDocument();
                        xmlRastreio.LoadXml(rastreio.OuterXml);
                        rastreiosListaTemp.Add(xmlRastreio.DocumentElement);
                    }

                    nfItemEntrada.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA =
                        CriaLNF_NOTA_FISCAL_ITEM_RASTRO_LISTA(nfItemEntrada, rastreiosListaTemp);
                }

                //Impostos
                var xmlImposto = GetDocument(detItem.ChildNodes[1].OuterXml);
                // Taxes are taken by position: child 1 of det is the tax block. A third child,
                // when present, is passed as the export tax document.
                var xmlImpostoExportacao = (XmlDocument)null;

                if (detItem.ChildNodes.Count > 2)
                {
                    xmlImpostoExportacao = GetDocument(detItem.ChildNodes[2].OuterXml);
                }
                

                // Both values are derived from the tax document and later summed into the invoice
                // totals.
                nfItemEntrada.VALOR_IMPOSTO_APURACAO = RegraNotaFiscal.GetValorImpostoApuracao(xmlImposto);
                nfItemEntrada.VALOR_IMPOSTO_AGREGADO = RegraNotaFiscal.GetValorImpostoAgregado(xmlImposto);

                // Quando for NF de Entrada, o peso não é informado no item, então é setado o valor 0
                nfItemEntrada.PESO_BRUTO = 0;
                nfItemEntrada.PESO_LIQUIDO = 0;

                string valorFrete = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vFrete");
                // Freight, discount and insurance are set only when their tags have text;
                // otherwise the properties keep their default.
                if (valorFrete != string.Empty)
                    nfItemEntrada.VALOR_FRETE = Convert.ToDecimal(valorFrete);

                string desconto = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vDesc");
                if (desconto != string.Empty)
                    nfItemEntrada.VALOR_DESCONTO_ITEM = Convert.ToDecimal(desconto);

                string seguro = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "vSeg");
                if (seguro != string.Empty)
                    nfItemEntrada.VALOR_SEGURO = Convert.ToDecimal(seguro);

                nfItemEntrada.NUMERO_PEDIDO = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "xPed");
                nfItemEntrada.NUMERO_PEDIDO_ITEM = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "nItemPed");

                string imposto = BeltaroTools.Xml.GetConteudoTag(detItem.OuterXml, "imposto");

                // The tax list depends on the layout version, the emitter's CRT, the optional
                // export document and the export flag.
                nfItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA = CriaLNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA(nfItemEntrada, xmlImposto, versao, CRT, xmlImpostoExportacao, exportacao);

                // VEICULO NOVO
                XmlElement veicProdXmlElement = detItem["prod"]["veicProd"];
                // det must have a prod child, since otherwise the prod indexer yields null and the
                // second index throws. The vehicle list is built only when veicProd exists.
                if (!veicProdXmlElement.IsNullOrEmpty())
                    nfItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA = CriaLNF_NOTA_FISCAL_ITEM_VEICULO_LISTA(nfItemEntrada, veicProdXmlElement);

                // Only the first DI under prod is tested. The builder receives the whole det plus
                // the batched DI, addition and state lists, and requires ID_PFJ_DESTINATARIO to
                // have a value.
                XmlElement DIXmlElement = detItem["prod"]["DI"];
                if (DIXmlElement != null)
                {
                    if (!string.IsNullOrEmpty(DIXmlElement.OuterXml))
                          nfItemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA = CriaLNF_NOTA_FISCAL_ITEM_ENTRADA_DECLARACAO_IMPORTACAO_LISTA_new(nfItemEntrada, detItem, notaEntrada.ID_PFJ_EMISSOR, notaEntrada.ID_PFJ_DESTINATARIO.Value, listaDI, listaAdicao, listaUF);
                }

                nfItemLista.Add(nfItemEntrada);
            }

            // A null notaPropria skips this step, because a null bool? does not equal false.
            if (notaPropria == false)
            {
                nfItemLista = BuscaPedidoFornecedorItens(nfItemLista);
            }

            // Atualiza Valor Imposto Agregado e Valor Desconto Item
            notaEntrada.VALOR_IMPOSTO_AGREGADO = nfItemLista.Sum(r => r.VALOR_IMPOSTO_AGREGADO) ?? 0;
            // Sum skips items whose value is null, so items without a discount or aggregated tax
            // add nothing.
            notaEntrada.VALOR_DESCONTO_ITEM = nfItemLista.Sum(r => r.VALOR_DESCONTO_ITEM) ?? 0;

            //Busca Desconto Total da NFe e subtrai do valor dos itens.
            decimal? descontoTotalNFe = !string.IsNullOrEmpty(BeltaroTools.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vDesc")) ? Convert.ToDecimal(BeltaroTools.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vDesc")) : 0;

            // The note-level discount is what the total vDesc exceeds the item discounts by. For
            // example, a total of 50 with items summing 30 leaves 20.
            decimal? descontoNFe = descontoTotalNFe - notaEntrada.VALOR_DESCONTO_ITEM;

            // A zero or negative remainder leaves VALOR_DESCONTO_NF as it was.
            if (descontoNFe > 0)
                notaEntrada.VALOR_DESCONTO_NF = descontoNFe;

            return nfItemLista;
        }
    }
}
