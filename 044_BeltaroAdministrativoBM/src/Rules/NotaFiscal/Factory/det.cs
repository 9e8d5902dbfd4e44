/*
 * Builds the per-item detail block of a fiscal-document XML from a header and its items. Items are
 * walked in ItemSequencia order; for each one a prod entity is filled and serialized, and IGeraXml
 * generators are picked by the TagXml or CodImpostoXML of the item's tax records to build tax
 * elements. The results are wrapped in a det element and appended to a single dets container,
 * which is returned. Tax elements must be built before vItem, because vItem reads amounts back out
 * of the generated elements. Bad tax or export-unit data stops the whole build with a
 * BusinessModelException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using Beltaro.Tools;
using Util = Beltaro.Business.Common.Util;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    /// <summary>
    ///  Grupo com Informações Detalhadas dos Produtos e Serviços da NF-e
    ///  leiautes de nfe.xsd, e cte.xsd
    /// </summary>
    public class det
    {

        #region Métodos

        //Realiza a criação da tag det;
        public static XElement Getdet(HeaderNF nf, XNamespace ns, int idDest)

        {
            // Evaluated once per call and applied to every item when CEST is set on prod further
            // down.
            var _verificaObrigatoriedadeCEST = RegraNotaFiscal.VerificaObrigatoriedadeCEST();
            // When the model code is "65", the nfce flag stops the IPI element from being
            // generated or emitted for every item.
            var nfce = nf.CodigoModeloFiscal == "65";

            // Container that collects one det child per item, in loop order; the method returns
            // it.
            XElement det = new XElement(ns + "dets");
            //Identifica a numeração dos itens informando a numeração sequencial do item.
            //Começa sempre com o número 1.
            int intNum = 1;
            var csts = new System.Text.StringBuilder();
            var lista1 = new List<string>(10) { "10", "30", "60", "70", "90", "201", "202", "203", "500", "900" };
            var lista2 = new List<string>(10) { "1501", "2501", "5501", "5502", "5504", "5505", "6501", "6502", "6504", "6505" };

            // Items are emitted sorted by ItemSequencia, so nItem normally follows that sequence;
            // intNum only matters when an item has no sequence.
            foreach (ItemNF it in nf.ItemNF_LISTA.OrderBy(f => f.ItemSequencia))
            {
                // Gives the item a back-reference to its header before it is handed to the tax
                // generators below.
                it.HeaderNF = nf;
                // On XML versions other than 4, a barcode is sent only when it is non-empty and
                // IndicaGtinValidado is true, otherwise an empty string; on version 4 validation
                // is ignored and an empty barcode becomes "SEM GTIN". vProd is rounded with
                // decimal.Round, which rounds half to even, so 10.005 becomes 10.00 and 10.015
                // becomes 10.02; a null total gives 0. CodItem and CodNcm must be non-null because
                // Trim is called on them.
                var prod = new prod
                {
                    cProd = it.CodItem.Trim(),
                    cEAN = nf.VersaoXml != LX_VERSAO_XML.XMLVersao4.Value ? !string.IsNullOrEmpty(it.CodBarrasGtin) && it.IndicaGtinValidado == true ? it.CodBarrasGtin : string.Empty : (!string.IsNullOrEmpty(it.CodBarrasGtin) ? it.CodBarrasGtin : "SEM GTIN"),
                    cEANTrib = nf.VersaoXml != LX_VERSAO_XML.XMLVersao4.Value ? !string.IsNullOrEmpty(it.CodBarrasGtinTributavel) && it.IndicaGtinValidado == true ? it.CodBarrasGtinTributavel : string.Empty : (!string.IsNullOrEmpty(it.CodBarrasGtinTributavel) ? it.CodBarrasGtinTributavel : "SEM GTIN"),
                    NCM = it.CodNcm.Trim(),
                    vProd = it.ValorTotal == null ? Util.FormataValor(0, 2) : Util.FormataValor(decimal.Round(it.ValorTotal.Value, 2), 2),
                    vDesc = Util.FormataValor(it.ValorDesconto, 2), //0.00 
                    vOutro = Util.FormataValor(it.ValorOutrasDespesas, 2), //0.00;                                                
                };

                // A null IndicaCompoeTotalNf counts as false, giving 0.
                prod.indTot = it.IndicaCompoeTotalNf == true ? (byte)1 : (byte)0;

                // gCred entries are built only when at least one tax record of the item carries
                // presumed-credit entries.
                if (it.ItemImposto_LISTA != null
                    && it.ItemImposto_LISTA.Any(x=> x.ItemCreditoPresumido_LISTA != null && x.ItemCreditoPresumido_LISTA.Any()))
                {
                    var lImpostosCreditoPresumido = new List<int>()
                    {
                        (int)Domains.LX_IMPOSTO.CR_PIS,
                        (int)Domains.LX_IMPOSTO.CR_COFINS,
                        (int)Domains.LX_IMPOSTO.CR_PIS_ST,
                        (int)Domains.LX_IMPOSTO.CR_COFINS_ST
                    };

                    // Keeps records whose CodImposto is one of the four credit types and flattens
                    // their credit entries, taking at most four in total. CodImposto.Value throws
                    // if a record has no code.
                    var cCredipamentoPresumidos = it.ItemImposto_LISTA.Where(imp => lImpostosCreditoPresumido.Contains(imp.CodImposto.Value))
                        .Where(imp => imp.ItemCreditoPresumido_LISTA != null)
                        .SelectMany(imp => imp.ItemCreditoPresumido_LISTA)
                        .Take(4); //LayXml: 4 Ocorrências

                    // The query is lazy, so Any and the foreach below each enumerate it again.
                    // Both see the same items because nothing changes in between.
                    if (cCredipamentoPresumidos.Any())
                    {
                        if (prod.gCred == null)
                            prod.gCred = new List<gCred>();

                        foreach (var cCredipamento in cCredipamentoPresumidos)
                        {
                            prod.gCred.Add(new gCred()
                            {
                                cCredPresumido = cCredipamento.CodigoCreditoPresumido,
                                pCredPresumido = Util.FormataValor(cCredipamento.PercentualCreditoPresumido, 2),
                                vCredPresumido = Util.FormataValor(cCredipamento.ValorCreditoPresumido, 2)
                            });
                        }
                    }
                }

                // cBenef is only set for XML version 4; other versions leave it unset.
                if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
                {
                    prod.cBenef = it.CodigoBeneficioFiscalUF;
                }

                // EXTIPI is left unset when the item has no EX code.
                if (!String.IsNullOrEmpty(it.CodNcmExTipi)) prod.EXTIPI = it.CodNcmExTipi;

                // A null or non-positive tributable unit price falls back to the commercial unit
                // price, formatted with 10 decimals.
                prod.vUnTrib = it.ValorUnitarioTributavel > 0 ? Util.FormataValor(it.ValorUnitarioTributavel, 10) : Util.FormataValor(it.ValorUnitario, 10);
                prod.vUnCom = Util.FormataValor(it.ValorUnitario, 10);
                // The unit is trimmed only when it has text; null or empty values pass through
                // unchanged. uCom below works the same way.
                prod.uTrib = it.SiglaUnidadeTributavel.IsNullOrEmpty() ? it.SiglaUnidadeTributavel : it.SiglaUnidadeTributavel.Trim();
                // Tributable quantity falls back to the commercial quantity when it is null or not
                // positive, formatted with 4 decimals.
                prod.qTrib = it.QtdeTributavel > 0 ? Util.FormataValor(it.QtdeTributavel, 4) : Util.FormataValor(it.QtdeComercial, 4);
                prod.uCom = it.SiglaUnidadeComercial.IsNullOrEmpty() ? it.SiglaUnidadeComercial : it.SiglaUnidadeComercial.Trim();
                prod.qCom = Util.FormataValor(it.QtdeComercial, 4);

                // Switches the tributable unit to the export unit when a conversion factor exists
                // and either ParamNFEntradaSaida is 1 with idDest 3, or the CFOP is in lista2.
                // Quantity is the tributable quantity (or the commercial one when that is not
                // positive) times the factor. The unit price is the total divided by that
                // quantity: 10 units with factor 2.5 give 25, and a total of 100 gives
                // 4.0000000000.
                if (!string.IsNullOrEmpty(it.SiglaUnidadeExportacao)
                    && it.FatorConversaoUnidadeExportacao != null
                    && ((nf.ParamNFEntradaSaida == 1 && idDest == 3) || lista2.Contains(it.CodCfop)))
                {
                    prod.uTrib = it.SiglaUnidadeExportacao;
                    decimal QtdTributExportacaoMult = ((it.QtdeTributavel != null && it.QtdeTributavel > 0) ? it.QtdeTributavel.Value : it.QtdeComercial.Value) * it.FatorConversaoUnidadeExportacao.Value;
                    prod.qTrib = Util.FormataValor(QtdTributExportacaoMult, 4);
                    decimal vUnTrib = it.ValorTotal.Value / QtdTributExportacaoMult;
                    prod.vUnTrib = Util.FormataValor(vUnTrib, 10);
                }
                else if (!string.IsNullOrEmpty(it.SiglaUnidadeExportacao)
                         && it.FatorConversaoUnidadeExportacao != null
                         && (nf.ParamNFEntradaSaida == 0 && lista2.Contains(it.CodCfop)))
                {
                    prod.uTrib = it.SiglaUnidadeExportacao;
                    decimal QtdTributExportacaoMult = ((it.QtdeTributavel != null && it.QtdeTributavel > 0) ? it.QtdeTributavel.Value : it.QtdeComercial.Value) * it.FatorConversaoUnidadeExportacao.Value;
                    prod.qTrib = Util.FormataValor(QtdTributExportacaoMult, 4);
                    decimal vUnTrib = QtdTributExportacaoMult > 0 ? (it.ValorTotal.Value / QtdTributExportacaoMult) : 0;
                    prod.vUnTrib = Util.FormataValor(vUnTrib, 10);
                }
                else if (!string.IsNullOrEmpty(it.SiglaUnidadeExportacao) && it.FatorConversaoUnidadeExportacao == null)
                {
                    // Any export unit without a conversion factor reaches this branch, because the
                    // branches above require a factor. The exception aborts the whole document,
                    // not just this item.
                    throw new BusinessModelException(
                        @"A Unidade de Medida para Exportação: " + it.SiglaUnidadeExportacao +
                        " precisa de um Fator de Conversão para Exportação cadastrado.");
                }

                // Makes sure unit prices serialize as "0.00" if formatting left them null.
                if (prod.vUnCom == null)
                    prod.vUnCom = "0.00";

                // Same default for the tributable unit price.
                if (prod.vUnTrib == null)
                    prod.vUnTrib = "0.00";

                // On a complementary note with a positive item total, both unit prices are
                // replaced by the formatted item total.
                if (nf.IndicaNotaComplementar == true && it.ValorTotal != null && it.ValorTotal > 0)
                {
                    prod.vUnCom = prod.vProd;
                    prod.vUnTrib = prod.vProd;
                }

                // Special characters are replaced first, then the text is cut to 120 characters
                // and trimmed. A cut that ends in spaces can therefore leave fewer than 120
                // characters.
                if (!string.IsNullOrEmpty(it.DescItem))
                {
                    prod.xProd = Util.SubstituiCaracteresEspeciais(it.DescItem);
                    prod.xProd = prod.xProd.Length <= 120 ? prod.xProd.Trim() : prod.xProd.Substring(0, 120).Trim();
                }

                // Freight and insurance are formatted only when positive, so they stay null
                // otherwise.
                if (it.ValorFrete != null && it.ValorFrete > 0)
                    prod.vFrete = Util.FormataValor(it.ValorFrete, 2);

                if (it.ValorSeguro != null && it.ValorSeguro > 0)
                    prod.vSeg = Util.FormataValor(it.ValorSeguro, 2);

                //Regra que Zeram as variáveis vazias, dessa forma elas não são inseridas no XML.
                prod.vFrete = prod.vFrete == "0.00" ? null : prod.vFrete;
                prod.vSeg = prod.vSeg == "0.00" ? null : prod.vSeg;
                // vDesc and vOutro were always formatted at construction, so this exact "0.00"
                // string comparison is what drops them. It relies on FormataValor producing that
                // exact text for zero.
                prod.vDesc = prod.vDesc == "0.00" ? null : prod.vDesc;
                prod.vOutro = prod.vOutro == "0.00" ? null : prod.vOutro;

                var lImpostos = nf.ItemNF_LISTA.Select(s => s.ItemImposto_LISTA).ToList();

                var cfopObrigatorio = string.Empty;
                // The first non-null CodCfopObrigatorio among the item's tax records, when
                // non-empty, overrides the item's own CFOP.
                if (it.ItemImposto_LISTA.Where(f => f.CodCfopObrigatorio != null).Count() > 0)
                    cfopObrigatorio = !string.IsNullOrEmpty(it.ItemImposto_LISTA.Where(f => f.CodCfopObrigatorio != null).FirstOrDefault().CodCfopObrigatorio)
                    ? it.ItemImposto_LISTA.Where(f => f.CodCfopObrigatorio != null).FirstOrDefault().CodCfopObrigatorio : string.Empty;

                // Convert.ToInt32 throws a FormatException on non-numeric text and returns 0 for a
                // null string.
                prod.CFOP = !string.IsNullOrEmpty(cfopObrigatorio) ? Convert.ToInt32(cfopObrigatorio) : Convert.ToInt32(it.CodCfop);

                // Only CFOP values strictly between 3000 and 4000 get a DI list, built by
                // di.Getdis from the header and the item.
                if (prod.CFOP > 3000 && prod.CFOP < 4000)
                {
                    var lista_DI = new List<DI>();

                    lista_DI = di.Getdis(nf, it, ns);

                    prod.DI = lista_DI;
                }

                // Vehicle data is copied field by field when the item has a vehicle record. Only
                // the capacity is converted to text, and it stays null when absent.
                if (it.VeiculoNovo_LISTA != null)
                {
                    var veicprod = new veicProd()
                    {
                        tpOp = it.VeiculoNovo_LISTA.TipoOperacao,
                        chassi = it.VeiculoNovo_LISTA.Chassi,
                        cCor = it.VeiculoNovo_LISTA.Cor,
                        xCor = it.VeiculoNovo_LISTA.DescCor,
                        pot = it.VeiculoNovo_LISTA.Potencia,
                        cilin = it.VeiculoNovo_LISTA.Cilindradas,
                        pesoL = it.VeiculoNovo_LISTA.PesoLiquidoTon,
                        pesoB = it.VeiculoNovo_LISTA.PesoBrutoTon,
                        nSerie = it.VeiculoNovo_LISTA.NumeroSerieChassi,
                        tpComb = it.VeiculoNovo_LISTA.TipoCombustivel,
                        nMotor = it.VeiculoNovo_LISTA.NumeroMotor,
                        CMT = it.VeiculoNovo_LISTA.CapacidadeTracao,
                        dist = it.VeiculoNovo_LISTA.DistanciaEixos,
                        anoMod = it.VeiculoNovo_LISTA.AnoModelo,
                        anoFab = it.VeiculoNovo_LISTA.AnoFabricacao,
                        tpPint = it.VeiculoNovo_LISTA.TipoPintura,
                        tpVeic = it.VeiculoNovo_LISTA.TipoVeiculo,
                        espVeic = it.VeiculoNovo_LISTA.EspecieVeiculo,
                        VIN = it.VeiculoNovo_LISTA.CondicaoChassi,
                        condVeic = it.VeiculoNovo_LISTA.CondicaoVeiculo,
                        cMod = it.VeiculoNovo_LISTA.CodMarcaModelo,
                        cCorDENATRAN = it.VeiculoNovo_LISTA.CodCorDenatran,
                        lota = it.VeiculoNovo_LISTA.CapacidadeLotacao != null ? it.VeiculoNovo_LISTA.CapacidadeLotacao.ToString() : null,
                        tpRest = it.VeiculoNovo_LISTA.TipoRestricao,
                    };

                    prod.veicProd = veicprod;
                }

                #region Informacoes ref tag Impostos

                // Starts from the rule's enable flag and is switched off when the branch UF is not
                // in the participating list. When it stays true, IBS, CBS and IS count as zero in
                // vItem.
                bool valida_NT_2025_002_v1_30 = nf._ruleNotaTecnica.habilita_NT_2025_002_v1_30;

                if (!nf._ruleNotaTecnica.ufs_participantes_NT_2025_002_v1_30.Contains(nf.FilialEndSiglaUf)
                    && nf._ruleNotaTecnica.habilita_NT_2025_002_v1_30)
                {
                    valida_NT_2025_002_v1_30 = false;
                }

                // The existe flags decide which tax elements enter the imposto element. The model
                // elements start as empty placeholders so the HasElements checks during assembly
                // work even when no generator ran.
                var existeICMS = false;
                var existeISSQN = false;
                var existePIS = false;
                var existeCOFINS = false;
                var existeIBSCBS = false;
                XElement res = null;
                XElement IPIModelo = null;
                XElement ISSQNModelo = null;
                XElement PISModelo = null;
                XElement COFINSModelo = null;
                XElement IPIModelo_N_Trib = null;
                XElement IPIModelo_N_Tributado = null;
                XElement IIModelo = null;
                XElement ICMSUFDestModelo = null;
                XElement ISModeloModelo = null;
                XElement IBSCBSModeloModelo = null;
                bool possuiICMS = false;
                bool possuiISSQN = false;
                IPIModelo = new XElement("IPI");
                ISSQNModelo = new XElement("ISSQN");
                PISModelo = new XElement("PIS");
                COFINSModelo = new XElement("COFINS");
                IPIModelo_N_Trib = new XElement("IPITrib");
                IPIModelo_N_Tributado = new XElement("IPINT");
                IIModelo = new XElement("II");
                ICMSUFDestModelo = new XElement("ICMSUFDest");
                ISModeloModelo = new XElement("IS");
                IBSCBSModeloModelo = new XElement("IBSCBS");

                try
                {
                    // Compares ICMS-tagged records with the ICMSUFDest-tagged ones using the
                    // records' default equality. An item whose only ICMS-like records are
                    // ICMSUFDest therefore has possuiICMS false. A record with a null TagXml fails
                    // here, the error is reported as a business exception, and the later unguarded
                    // Contains calls rely on that.
                    possuiICMS = it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("ICMS")).Except(it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("ICMSUFDest"))).Count() > 0;
                }
                catch
                {
                    throw new BusinessModelException("Erro ao verificar TagXml, verifique o registro de Imposto CST!");
                }

                // The ISSQN check is computed for every item, but it is only used when no ICMS
                // record exists.
                possuiISSQN = it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("ISSQN")).Count() > 0;
                IGeraXml tax = null;
                if (possuiICMS)
                {
                    existeICMS = true;
                    it.HeaderNF = nf;
                    // The ICMS generator gets the ICMS-tagged records minus IdImposto 9, 19 and
                    // 100 and minus the ICMSUFDest ones. A null consumer-final flag is passed as
                    // false. Its result res is later wrapped in the ICMS element and read for the
                    // vItem amounts.
                    var ICMSModelos = it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("ICMS") &&
                        !(w.IdImposto == 9 || w.IdImposto == 19 || w.IdImposto == 100))
                        .Except(it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("ICMSUFDest"))).ToList();

                    tax = new GeraXmlICMS(it, ICMSModelos, nf.IndicaConsumidorFinal ?? false, nf);
                    res = tax.GetTag(ns);

                    // IPI is generated only inside the ICMS branch and only when the document is
                    // not NFC-e.
                    if (!nfce)
                    {
                        tax = new GeraXmlIPI(it, it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("IPI")).ToList());
                        IPIModelo = tax.GetTag(ns);
                    }

                    // II needs both import data on the item and at least one II-tagged tax record.
                    if (it.Importacao_LISTA != null && it.Importacao_LISTA.Count() > 0 && it.ItemImposto_LISTA.Count(c => c.TagXml.Contains("II")) > 0)
                    {
                        tax = new GeraXmlII(it, it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("II")).ToList());
                        IIModelo = tax.GetTag(ns);
                    }
                }
                else
                {
                    // ISSQN is used only when the item has no ICMS record, and only the first
                    // ISSQN-tagged record is passed to the generator.
                    if (possuiISSQN)
                    {
                        existeISSQN = true;
                        tax = new GeraXmlISSQN(it, it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("ISSQN")).FirstOrDefault());
                        ISSQNModelo = tax.GetTag(ns);
                    }
                }
                // Only the first record whose TagXml contains "PIS" is passed on; any later
                // matches are ignored.
                if (it.ItemImposto_LISTA.Count(c => c.TagXml.Contains("PIS")) > 0)
                {
                    tax = new GeraXmlPIS(it, it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("PIS")).FirstOrDefault());
                    PISModelo = tax.GetTag(ns);
                    existePIS = true;
                }
                else if (it.ItemImposto_LISTA.Count(c => c.TagXml.Contains("PIS-ST")) > 0)
                {
                }
                // Same first-match rule for COFINS.
                if (it.ItemImposto_LISTA.Count(c => c.TagXml.Contains("COFINS")) > 0)
                {

                    tax = new GeraXmlCOFINS(it, it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("COFINS")).FirstOrDefault());
                    COFINSModelo = tax.GetTag(ns);
                    existeCOFINS = true;
                }
                else if (it.ItemImposto_LISTA.Count(c => c.TagXml.Contains("COFINS-ST")) > 0)
                {
                }

                //NT:2016.002
                if (it.ItemImposto_LISTA.Count(c => c.TagXml.Contains("ICMSUFDest")) > 0)
                {
                    //ICMSUFDest
                    var lImp = new List<int>(3) { (int)LX_IMPOSTO.TI_ICMS_UF_Dest, (int)LX_IMPOSTO.TI_ICMS_UF_Remet, (int)LX_IMPOSTO.TI_ICMS_ICMS_Partilha };
                    // Requires an interstate operation plus exactly three records from the
                    // partilha set, or exactly four when the base type is included (&& binds
                    // tighter than ||, so both alternatives need the interstate flag). A
                    // duplicated IdImposto raises the count past three, and the element is then
                    // not generated.
                    var lImpComBDest = new List<int>(4) { (int)LX_IMPOSTO.TI_ICMS_UF_Dest, (int)LX_IMPOSTO.TI_ICMS_UF_Remet, (int)LX_IMPOSTO.TI_ICMS_ICMS_Partilha, (int)LX_IMPOSTO.TI_BC_ICMSUFDest };

                    if (it.ItemImposto_LISTA.Where(w => lImp.Contains(w.IdImposto.Value)).ToList().Count() == 3
                        && nf.IndicaOperacaoInterestadual == true || (it.ItemImposto_LISTA.Where(w => lImpComBDest.Contains(w.IdImposto.Value)).ToList().Count() == 4
                        && nf.IndicaOperacaoInterestadual == true))
                    {
                        // Besides the ICMSUFDest-tagged records, records with IdImposto 10 are
                        // also passed to this generator.
                        tax = new GeraXmlICMSUFDest(it, it.ItemImposto_LISTA.Where(w => w.TagXml.Contains("ICMSUFDest")
                            || w.IdImposto == 10).ToList());

                        ICMSUFDestModelo = tax.GetTag(ns);
                    }
                }

                // IS needs an exact "IS" code, unlike the substring checks above.
                if (it.ItemImposto_LISTA.Any(c => c.CodImpostoXML.Equals("IS")))
                {

                    tax = new GeraXmlIS(it, it.ItemImposto_LISTA.Where(w => w.CodImpostoXML.Equals("IS")).FirstOrDefault());
                    ISModeloModelo = tax.GetTag(ns);
                }

                //Reforma Tributária: Gera Xml IBSCBS
                if (it.ItemImposto_LISTA.Any(c => c.CodImpostoXML.Contains("IBS") || c.CodImpostoXML.Contains("CBS")))
                {
                    // Triggered by any code containing IBS or CBS, but the generator receives the
                    // first exact "CBS", "IBS-UF" and "IBS-MUN" records. Any of these may be null.
                    existeIBSCBS = true;
                    tax = new GeraXmlIBSCBS(it,
                        it.ItemImposto_LISTA.Where(w => w.CodImpostoXML.Equals("CBS")).FirstOrDefault(),
                        it.ItemImposto_LISTA.Where(w => w.CodImpostoXML.Equals("IBS-UF")).FirstOrDefault(),
                        it.ItemImposto_LISTA.Where(w => w.CodImpostoXML.Equals("IBS-MUN")).FirstOrDefault());

                    IBSCBSModeloModelo = tax.GetTag(ns);

                }

                //NT:2015/002 IPI Devolvido!
                XElement tagImpostoDevol = null;
                // The returned-IPI group applies only to XML version 4 with FinalidadeEmissao 4.
                // This branch handles items with related-note items; the else-if below covers
                // those without them.
                if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value
                    && it.ItemNfRelacionada_LISTA != null && it.ItemNfRelacionada_LISTA.Count() > 0
                    && nf.FinalidadeEmissao == 4)
                {
                    decimal CalcPerItemDevolucao = 0;
                    // With positive origin quantities, pDevol is the related quantity over the
                    // origin quantity times 100, capped at 100. For example, 3 of 4 gives 75.00.
                    // The group is built only when the item has an IPI tax record.
                    if (it.ItemNfRelacionada_LISTA.Sum(s => s.QtdeItemOrigem) > 0)
                    {
                        if (it.ItemImposto_LISTA.Any() && it.ItemImposto_LISTA.Where(w => w.IdImposto == (int)LX_IMPOSTO.TI_IPI)
                            .Any())
                        {
                            //Regra atualizada para calcular o % de devolução do IPI
                            CalcPerItemDevolucao = it.ItemNfRelacionada_LISTA.Sum(s => s.QtdeItemRelacionada) /
                                it.ItemNfRelacionada_LISTA.Sum(s => s.QtdeItemOrigem) * 100;

                            if (CalcPerItemDevolucao > 100)
                            {
                                CalcPerItemDevolucao = (decimal)100.0000;
                            }

                            // vIPIDevol is the first IPI record that has a value, formatted with 2
                            // decimals, or "0.00" when none has one.
                            var impDevol = new impostoDevol()
                            {
                                pDevol = Util.FormataValor(CalcPerItemDevolucao, 2),
                                IPI = new IPIDevol()
                                {
                                    vIPIDevol = it.ItemImposto_LISTA.Any()
                                    ? it.ItemImposto_LISTA.Where(x => x.IdImposto == (int)LX_IMPOSTO.TI_IPI && x.ValorImposto.HasValue)
                                    .Any() ? Util.FormataValor(it.ItemImposto_LISTA.Where(x => x.IdImposto == (int)LX_IMPOSTO.TI_IPI && x.ValorImposto.HasValue)
                                    .Select(s => s.ValorImposto).FirstOrDefault(), 2) : "0.00" : "0.00"
                                }
                            };

                            // The group is serialized to an XElement here so it can be placed as a
                            // sibling of imposto in the det element.
                            tagImpostoDevol = Beltaro.Business.Common.Xml
                                .SerializarEntidade(typeof(impostoDevol), impDevol);
                        }
                    }
                    else
                    {
                        //Regra atualizada para calcular o % de devolução do IPI
                        CalcPerItemDevolucao = (decimal)it.QtdeComercial /
                            it.ItemNfRelacionada_LISTA.Sum(s => s.QtdeItemRelacionada) * 100;

                        // When origin quantities sum to zero or less, the percentage is the
                        // commercial quantity over the related quantity sum times 100, computed
                        // before the IPI check. For example, 5 over 4 gives 125, which is capped
                        // here to 100.
                        if (CalcPerItemDevolucao > 100)
                        {
                            CalcPerItemDevolucao = (decimal)100.0000;
                        }

                        if (it.ItemImposto_LISTA.Any() && it.ItemImposto_LISTA.Where(w => w.IdImposto == (int)LX_IMPOSTO.TI_IPI)
                            .Any())
                        {
                            var impDevol = new impostoDevol()
                            {
                                pDevol = Util.FormataValor(CalcPerItemDevolucao, 2),
                                IPI = new IPIDevol()
                                {
                                    vIPIDevol = it.ItemImposto_LISTA.Any()
                                    ? it.ItemImposto_LISTA.Where(x => x.IdImposto == (int)LX_IMPOSTO.TI_IPI && x.ValorImposto.HasValue)
                                    .Any() ? Util.FormataValor(it.ItemImposto_LISTA.Where(x => x.IdImposto == (int)LX_IMPOSTO.TI_IPI && x.ValorImposto.HasValue)
                                    .Select(s => s.ValorImposto).FirstOrDefault(), 2) : "0.00" : "0.00"
                                }
                            };

                            tagImpostoDevol = Beltaro.Business.Common.Xml
                                .SerializarEntidade(typeof(impostoDevol), impDevol);
                        }
                    }
                }
                else if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value
                    && nf.FinalidadeEmissao == 4)
                {
                    // With no related items, a version 4 return with an IPI record claims a fixed
                    // 100.00 percent.
                    if (it.ItemImposto_LISTA.Any() && it.ItemImposto_LISTA.Where(w => w.IdImposto == (int)LX_IMPOSTO.TI_IPI)
                            .Any())
                    {
                        var impDevol = new impostoDevol()
                        {
                            pDevol = "100.00",
                            IPI = new IPIDevol()
                            {
                                vIPIDevol = it.ItemImposto_LISTA.Any()
                                    ? it.ItemImposto_LISTA.Where(x => x.IdImposto == (int)LX_IMPOSTO.TI_IPI && x.ValorImposto.HasValue)
                                    .Any() ? Util.FormataValor(it.ItemImposto_LISTA.Where(x => x.IdImposto == (int)LX_IMPOSTO.TI_IPI && x.ValorImposto.HasValue)
                                    .Select(s => s.ValorImposto).FirstOrDefault(), 2) : "0.00" : "0.00"
                            }
                        };

                        tagImpostoDevol = Beltaro.Business.Common.Xml
                            .SerializarEntidade(typeof(impostoDevol), impDevol);
                    }
                }

                // Ends up holding the value of the last IPI record in the list, with null counting
                // as 0. It is used only in the additional-info text below.
                var valorTotalTributos = (decimal)0;
                if (it.ItemImposto_LISTA.Any())
                {
                    foreach (ItemImposto itemImposto in it.ItemImposto_LISTA)
                    {
                        if (itemImposto.IdImposto == (int)LX_IMPOSTO.TI_IPI)
                        {
                            valorTotalTributos = itemImposto.ValorImposto ?? 0;
                        }
                    }
                }
                #endregion

                XElement infAdProd = null;
                XElement obsItemFiscoComplete = null;
                // Additional product info is built when the item has its own text or a
                // returned-IPI group was produced, as judged by the IsNullOrEmpty extension.
                if (!it.InformacaoAdicionalProduto.IsNullOrEmpty() || !tagImpostoDevol.IsNullOrEmpty())
                {
                    var valorIPIDevol = string.Empty;
                    if (!tagImpostoDevol.IsNullOrEmpty())
                    {
                        // Uses plain ToString with commas turned into dots, so 12,5 under a comma
                        // culture becomes "12.5". It is not rounded to two decimals.
                        valorIPIDevol = " Valor IPI Dev.: " + valorTotalTributos.ToString().Replace(",", ".");
                    }

                    // The item's own text is end-trimmed and then followed by the IPI text, which
                    // keeps its leading space.
                    if (!it.InformacaoAdicionalProduto.IsNullOrEmpty() && valorIPIDevol != string.Empty)
                    {
                        valorIPIDevol = it.InformacaoAdicionalProduto.TrimEnd() + valorIPIDevol;
                    }
                    else if (!it.InformacaoAdicionalProduto.IsNullOrEmpty() && valorIPIDevol == string.Empty)
                    {
                        valorIPIDevol = it.InformacaoAdicionalProduto.TrimEnd();
                    }

                    var infAdProdModel = new InfAdicProd()
                    {
                        InfAdProd = valorIPIDevol
                    };

                    // Created in the document namespace with the combined text as its only
                    // content.
                    infAdProd = new XElement(ns + "infAdProd", infAdProdModel.InfAdProd);
                }

                // The container exists when either list has entries, but entries are filtered by
                // type below, so it can end up with no children.
                if (it.ObsItemCont_LISTA != null && it.ObsItemCont_LISTA.Any()
                    || it.ObsItemFisco_LISTA != null && it.ObsItemFisco_LISTA.Any())
                    obsItemFiscoComplete = new XElement(ns + "obsItem");

                if (it.ObsItemCont_LISTA != null && it.ObsItemCont_LISTA.Any())
                {
                    // Only contributor-typed entries are emitted as obsCont; the domain value is
                    // parsed to a byte for each comparison.
                    foreach (var obsCont in it.ObsItemCont_LISTA.Where(x => x.LxTipoObsFiscoCont == byte.Parse(Domains.LX_TIPO_OBS_FISCO_CONT.Contribuinte.Value)))
                    {
                        var obsContItem = new XElement(ns + "obsCont",
                            new XAttribute("xCampo", obsCont.XCampo),
                            new XElement(ns + "xTexto", obsCont.XTexto));

                        obsItemFiscoComplete.Add(obsContItem);
                    }
                }

                if (it.ObsItemFisco_LISTA != null && it.ObsItemFisco_LISTA.Any())
                {
                    // Only fisco-typed entries from the fisco list are emitted as obsFisco.
                    foreach (var obsFisco in it.ObsItemFisco_LISTA.Where(x => x.LxTipoObsFiscoCont == byte.Parse(Domains.LX_TIPO_OBS_FISCO_CONT.Fisco.Value)))
                    {
                        var obsFiscoItem = new XElement(ns + "obsFisco",
                            new XAttribute("xCampo", obsFisco.XCampo),
                            new XElement(ns + "xTexto", obsFisco.XTexto));

                        obsItemFiscoComplete.Add(obsFiscoItem);
                    }
                }

                // The non-short-circuit & still yields the same result, and CEST is set only when
                // the rule requires it and the item has one.
                if (!string.IsNullOrEmpty(it.CEST) & _verificaObrigatoriedadeCEST)
                    prod.CEST = it.CEST;

                // prod must be serialized before vItem, because the vItem amounts are read back
                // from this element.
                var prodModelo = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(prod), prod);

                var vItem = "";
                if (existeIBSCBS)
                {
                    // vItem is computed only for items with IBS/CBS. Every amount comes from the
                    // elements already generated, including placeholders that never received
                    // content.
                    var valorProd = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(prodModelo, "vProd");
                    var valorDesc = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(prodModelo, "vDesc");
                    // The ICMS relief in vICMSDeson is subtracted only when indDeduzDeson in the
                    // ICMS result is true.
                    var valorIndDeduzDesc = Beltaro.Administrativo.BM.Common.Util.GetBoolValueFromXElement(res, "indDeduzDeson");
                    var valorDesonICMS = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(res, "vICMSDeson");
                    decimal valoricmsSt = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(res, "vICMSST");
                    decimal valorfcpSt = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(res, "vFCPST");
                    decimal valorFrete = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(prodModelo, "vFrete");
                    decimal valorSeguro = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(prodModelo, "vSeg");
                    decimal valorOutros = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(prodModelo, "vOutro");
                    decimal valorII = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(IIModelo, "vII");
                    decimal valorIPI = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(IPIModelo, "vIPI");
                    decimal valorIPIDevol = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(tagImpostoDevol, "vIPIDevol");
                    decimal valorISSQN = Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(ISSQNModelo, "vServ");

                    //NT: 2025/002
                    decimal vIBS_local = valida_NT_2025_002_v1_30 ? 0.00m : Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(IBSCBSModeloModelo, "vIBS"); //IBS - Efetivo na Apuração
                    decimal vCBS_local = valida_NT_2025_002_v1_30 ? 0.00m : Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(IBSCBSModeloModelo, "vCBS"); //CBS - Efetivo na Apuração
                    decimal vIS_local = valida_NT_2025_002_v1_30 ? 0.00m : Beltaro.Administrativo.BM.Common.Util.GetDecimalValueFromXElement(ISModeloModelo, "vIS"); //IS - Efetivo na Apuração

                    // For example, vProd 100 minus vDesc 10, plus vICMSST 5 and vIPI 8, with every
                    // other amount at zero, gives "103.00".
                    vItem = Util.FormataValor(valorProd - valorDesc - (valorIndDeduzDesc ? valorDesonICMS : 0.0m) + valoricmsSt + valorfcpSt +
                      valorFrete + valorSeguro + valorOutros + valorII + valorIPI + valorIPIDevol + valorISSQN +
                      vIBS_local + vCBS_local + vIS_local, 2);
                }


                // Always serialized, but it is attached to det only when the referenced key is
                // non-empty. nItem stays null when the item has no referenced sequence.
                var estruturaDFeReferenciado = new DFeReferenciado
                {
                    chaveAcesso = it.ChaveDfeReferenciado,
                    nItem = !it.ItemSequenciaDfeReferenciado.IsNullOrEmpty() ? it.ItemSequenciaDfeReferenciado.ToString() : null
                };

                var estruturaDFeReferenciadoModel =
                    Beltaro.Business.Common.Xml.SerializarEntidade(typeof(DFeReferenciado), estruturaDFeReferenciado);

                // nItem falls back to the running counter when ItemSequencia is empty. Argument
                // order is element order in the output, and null arguments are skipped by
                // XElement. vTotTrib appears only when the tributable unit price is positive, and
                // is "0" when the approximate value is missing or not positive.
                var det_i = new XElement(ns + "det", new XAttribute("nItem", it.ItemSequencia.IsNullOrEmpty() ? intNum : it.ItemSequencia),
                    prodModelo,
                    new XElement(ns + "imposto",
                        it.ValorUnitarioTributavel > 0 ? new XElement(ns + "vTotTrib", it.ValorTributoAproximado == null || it.ValorTributoAproximado <= 0 ? "0" : Util.FormataValor(it.ValorTributoAproximado, 2)) : null,
                        existeICMS ? new XElement(ns + "ICMS", res) : null,
                        existeISSQN ? new XElement(ISSQNModelo) : null,
                        possuiICMS && !nfce && IPIModelo.HasElements ? new XElement(IPIModelo) : null,
                        possuiICMS && IIModelo.HasElements ? new XElement(IIModelo) : null,
                        existePIS ? PISModelo : null,
                        existeCOFINS ? COFINSModelo : null,
                        ICMSUFDestModelo.HasElements ? ICMSUFDestModelo : null,
                        ISModeloModelo.HasElements ? ISModeloModelo : null,
                        IBSCBSModeloModelo.HasElements ? IBSCBSModeloModelo : null),
                    !tagImpostoDevol.IsNullOrEmpty() ? tagImpostoDevol : null,
                    !(it.InformacaoAdicionalProduto.IsNullOrEmpty() && tagImpostoDevol.IsNullOrEmpty()) ? infAdProd : null,
                    obsItemFiscoComplete != null ? obsItemFiscoComplete : null,
                    !vItem.IsNullOrEmpty() ? new XElement(ns + "vItem", vItem) : null,
                    !string.IsNullOrEmpty(it.ChaveDfeReferenciado) ? estruturaDFeReferenciadoModel : null);

                // Appended in loop order, so output order matches the sorted items.
                det.Add(det_i);
                // Advances for every item, so a fallback nItem matches the item's position in the
                // sorted list.
                intNum++;
            }

            if (!csts.ToString().IsNullOrEmpty())
                throw new BusinessModelException("[CESTException]" +
                "Os itens listados não possuem informação de CEST para os respectivos CST's associados a" +
                " Substituição Tributária:\n" +
                csts.ToString());

            // Returns the container holding one det per item, or an empty container when the
            // header has no items.
            var resp = det;
            return resp;
        }

        #endregion
    }
}
