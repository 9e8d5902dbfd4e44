/*
 * Converts the `det` elements of an NF-e XML document into output-note item entities and links
 * each one to the note passed in. Note-level data (`CRT`, `indFinal`, destination `UF` and the
 * company's unit symbols) is read once, before the item loop. Each item then gets its origin,
 * CFOP, fiscal classification, unit, taxes and, for XML version 4, CEST, fiscal benefit and batch
 * trace records. Vehicle data is attached when present. After the loop, the item totals and a
 * note-level discount remainder are written back to the note. `RatearPesoNF` runs on a note whose
 * item list is already filled, and splits the note's gross and net weights across its items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        #region - Métodos Privados -
        /// <summary>
        /// Builds one item entity per `det` element of `doc`, in document order. It also sets
        /// `INDICA_CONSUMO_FINAL`, `VALOR_IMPOSTO_AGREGADO`, `VALOR_DESCONTO_ITEM` and possibly
        /// `VALOR_DESCONTO_NF` on `notaSaida` as side effects.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> CriaLNF_NOTA_FISCAL_ITEM_LISTA(LNF_NOTA_FISCAL_SAIDA notaSaida, XmlDocument doc, string versao)
        {
            ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> lista = new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();

            XmlNodeList listaNodosItens = doc.GetElementsByTagName("det");

            XmlNodeList listaDadosEmitente = doc.GetElementsByTagName("emit");
            XmlNodeList listaDadosIdentificacao = doc.GetElementsByTagName("ide");
            // The tax regime code comes only from the first `emit` element and is passed unchanged
            // to the tax-list builder for every item.
            Int32 CRT = Convert.ToInt32(Beltaro.Business.Common.Xml.GetConteudoTag(listaDadosEmitente[0].OuterXml, "CRT"));

            bool indFinal = false;
            // An absent or empty `indFinal` leaves the flag false; only the value 1 makes it true.
            if (!String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(listaDadosIdentificacao[0].OuterXml, "indFinal"))) indFinal = Convert.ToInt32(Beltaro.Business.Common.Xml.GetConteudoTag(listaDadosIdentificacao[0].OuterXml, "indFinal")) == 1;

            notaSaida.INDICA_CONSUMO_FINAL = indFinal;
            // A destination `UF` equal to "EX" selects the branch below that fixes the origin to
            // 100 instead of reading `orig` from the tax block.
            bool indicadorExterior = Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "UF") == "EX";

            // Loaded once per note so that the unit lookup inside the loop does not query the
            // repository for every item. Each entry maps a unit id to its symbol.
            List<KeyValuePair<Int16, String>> unidadeMedidaDaEmpresa = this.repositorioNotaFiscal.GetUnidadesMedidaSimbolos();

            String itemAnalisado = null;

            foreach (XmlNode nodoItem in listaNodosItens)
            {
                itemAnalisado = nodoItem.OuterXml;
                XmlDocument docItem = GetDocument(itemAnalisado);

                LNF_NOTA_FISCAL_ITEM_SAIDA item = new LNF_NOTA_FISCAL_ITEM_SAIDA();

                item.LNF_NOTA_FISCAL_SAIDA = notaSaida;
                // The sequence is read from the `nItem` attribute of `det`, not from a child tag.
                item.ITEM_SEQUENCIA = Convert.ToInt32(Beltaro.Business.Common.Xml.GetConteudoAtributo(nodoItem.OuterXml, "nItem"));
                item.COD_ITEM_FISCAL = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "cProd");
                item.DESC_ITEM_FISCAL = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "xProd");
                item.GTIN = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "cEAN");
                item.INDICA_FINANCEIRO = true;
                // Only the literal "0" clears the flag, so a missing `indTot` tag counts the item
                // in the note total.
                item.INDICA_TOTAL_NF = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "indTot") == "0" ? false : true;
                item.QTDE_ITEM = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "qCom"));
                item.VALOR_ACRESCIMO_NF = 0;
                item.VALOR_DESCONTO_NF = 0;

                // The tax block is taken by position: the second child of `det`. The extraction
                // below depends on that child order.
                var impostos = nodoItem.ChildNodes[1];

                XmlDocument docImpostos = GetDocument(impostos.OuterXml);
                if (indicadorExterior)
                {
                    // Foreign-destination items skip the `orig` lookup, so the origin check
                    // further down always passes for them.
                    item.ID_ORIGEM_MERCADORIA = 100;

                    // The CFOP is prefixed with "1" before conversion, for example "5102" becomes
                    // "15102" and is stored as 15102. Without a CFOP tag, `ID_CFOP` keeps its
                    // default.
                    if (!String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CFOP")))
                        item.ID_CFOP = (short)Convert.ToInt32("1" + Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CFOP"));
                    
                }
                else
                {
                    // The origin digit is prefixed with "10", so `orig` "2" becomes 102. This
                    // keeps every domestic origin in the same 100-range as the foreign value.
                    if (item.ID_ORIGEM_MERCADORIA == 0 && !String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(docImpostos.OuterXml, "orig")))
                        item.ID_ORIGEM_MERCADORIA = Convert.ToByte(("10" + Beltaro.Business.Common.Xml.GetConteudoTag(docImpostos.OuterXml, "orig")).ToString());

                    if (!String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CFOP")))
                        item.ID_CFOP = (short)Convert.ToInt32("1" + Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CFOP"));
                }

                // Reached with origin 0 when a domestic item has no `orig` tag in its tax block.
                // The whole conversion then stops with a business exception.
                if (item.ID_ORIGEM_MERCADORIA == 0)
                    throw new Exceptions.BusinessModelException("Não foi possível identificar a origem da mercadoria.");

                item.INDICA_CONSUMO_FINAL = indFinal;
                item.OBS_NOTA_FISCAL_ITEM = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "infAdProd");
                // The same `vProd` value seeds both the working value and the original value, so
                // later adjustments can be compared with what the XML declared.
                item.VALOR_ITEM = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "vProd"));
                item.VALOR_ITEM_ORIGINAL = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "vProd"));
                // An absent `vOutro` gives a zero surcharge rather than a conversion error.
                item.VALOR_ACRESCIMO_ITEM = !String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "vOutro")) ? Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "vOutro")) : decimal.Zero;
                var ncm = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "NCM");

                if (!String.IsNullOrEmpty(ncm))
                {
                    // The classification is found by NCM alone. When nothing matches,
                    // `ID_CLASSIF_FISCAL` is left unset and no error is raised.
                    var classificacao = this.repositorioNotaFiscal.GetClassificacaoFiscal(null, ncm, null);
                    if (classificacao != null)
                        item.ID_CLASSIF_FISCAL = classificacao.ID_CLASSIF_FISCAL;
                }

                String unidadeMedida = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "uCom");

                if (!String.IsNullOrEmpty(unidadeMedida))
                {
                    if (unidadeMedidaDaEmpresa != null && unidadeMedidaDaEmpresa.Count() > 0)
                    {
                        // `FirstOrDefault` on a `KeyValuePair` yields a default pair with Key 0
                        // when no symbol matches. The `Key > 0` test is what separates "found"
                        // from "not found".
                        var unidadeMedidaAchada = unidadeMedidaDaEmpresa.Where(w => w.Value == unidadeMedida).FirstOrDefault();

                        if (unidadeMedidaAchada.Key > 0)
                            item.ID_UNIDADE_MEDIDA = unidadeMedidaAchada.Key;
                    }
                }

                item.ID_OPERACAO_FINALIDADE = notaSaida.ID_OPERACAO_FINALIDADE;
                
                // Takes digits 5 to 7 of the operation-purpose id as the item purpose, for example
                // 1234567 gives "567", which becomes 567. The id needs at least seven digits,
                // otherwise `Substring` throws.
                item.ID_FINALIDADE_ITEM = (short)Convert.ToInt32(Convert.ToString(notaSaida.ID_OPERACAO_FINALIDADE).Substring(4, 3));

                // CEST, fiscal benefit code and batch tracing are read only for XML version 4.
                // Other versions leave these fields at their defaults.
                if (versao == Beltaro.Administrativo.BM.Domains.LX_VERSAO_XML.XMLVersao4.Value)
                {
                    if (!String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CEST")))
                    {
                        var cest = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CEST");

                        // The manufacturer and scale fields are filled only when the CEST code
                        // exists in the repository. An unknown CEST leaves all three unset.
                        var cestXML = repositorioNotaFiscal.GetCEST(cest);
                        if (cestXML != null)
                        {
                            item.ID_CEST = cestXML.ID_CEST;
                            // Scale production is assumed relevant unless `indEscala` is present
                            // with a value other than "S".
                            item.INDICA_PRODUCAO_ESCALA_RELEVANTE = String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "indEscala")) || Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "indEscala") == "S";
                            if (!String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CNPJFAB"))) item.CNPJ_FABRICANTE = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "CNPJFAB");
                        }
                    }

                    if (!String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "cBenef"))) item.CODIGO_BENEFICIO_FISCAL_UF = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "cBenef");

                    var nodoDeclaracoesImportacao = new List<XmlElement>();

                    // Searches `docItem`, the standalone copy of this `det`, so `rastro` elements
                    // of other items are not picked up.
                    XmlNodeList nodoDI = docItem.GetElementsByTagName("rastro");

                    for (int i = 0; i < nodoDI.Count; i++)
                    {
                        // Each `rastro` is loaded into its own document so that the element passed
                        // on has no surrounding item context.
                        XmlDocument xDi = new XmlDocument();
                        xDi.LoadXml(nodoDI[i].OuterXml);
                        nodoDeclaracoesImportacao.Add(xDi.DocumentElement);
                    }

                    item.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA = CriaLNF_NOTA_FISCAL_ITEM_RASTRO_LISTA(item, nodoDeclaracoesImportacao);

                }

                XmlDocument docIpi = null;
                // A third child of `det`, when there is one, is parsed and passed to the tax
                // builder as the IPI document. Otherwise `null` is passed.
                if (nodoItem.ChildNodes.Count > 2)
                {
                    docIpi = GetDocument(nodoItem.ChildNodes[2].OuterXml);
                }

                // Both tax values are derived from the item's tax block alone, and feed the
                // note-level sums after the loop.
                item.VALOR_IMPOSTO_APURACAO = RegraNotaFiscal.GetValorImpostoApuracao(docImpostos);
                item.VALOR_IMPOSTO_AGREGADO = RegraNotaFiscal.GetValorImpostoAgregado(docImpostos);
                // Weights start at zero here. The XML item carries none, and `RatearPesoNF`
                // distributes the note weight later.
                item.PESO_BRUTO = 0;
                item.PESO_LIQUIDO = 0;

                var vFrete = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "vFrete");
                // Freight, discount and insurance are assigned only when their tags are non-empty.
                // Otherwise the properties keep their defaults and count as null in the sums
                // below.
                if (vFrete != string.Empty) item.VALOR_FRETE = Convert.ToDecimal(vFrete);
                var vDesc = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "vDesc");
                if (vDesc != string.Empty) item.VALOR_DESCONTO_ITEM = Convert.ToDecimal(vDesc);
                var vSeg = Beltaro.Business.Common.Xml.GetConteudoTag(nodoItem.OuterXml, "vSeg");
                if (vSeg != String.Empty) item.VALOR_SEGURO = Convert.ToDecimal(vSeg);

                // Runs after the value fields above are set, because the item is passed in along
                // with its tax, version, CRT and IPI data.
                item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA = CriaLNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA(item, docImpostos, versao, CRT, docIpi);

                XmlElement veiculo = nodoItem["prod"]["veicProd"];

                // The vehicle entity is built only when a `veicProd` element exists under `prod`.
                if (!veiculo.IsNullOrEmpty())
                    item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA = CriaLNF_NOTA_FISCAL_ITEM_VEICULO_LISTA(item, veiculo);

                lista.Add(item);
            }

            // Sums of nullable decimals skip null items. The `?? 0` keeps the note fields
            // non-null.
            notaSaida.VALOR_IMPOSTO_AGREGADO = lista.Sum(r => r.VALOR_IMPOSTO_AGREGADO) ?? 0;
            notaSaida.VALOR_DESCONTO_ITEM = lista.Sum(r => r.VALOR_DESCONTO_ITEM) ?? 0;

            #region - Calculando descontos da NF / Sobra arredondamento centavos -

            // The note-level discount is the `vDesc` under `total`, or zero when that tag is
            // empty.
            var valorDescontoTotalNota = !String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vDesc")) ? Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vDesc")) : decimal.Zero;

            // Any part of the total discount not covered by item discounts becomes the note
            // discount. For example, a total of 10.00 against item discounts of 9.98 leaves 0.02.
            // A zero or negative remainder leaves `VALOR_DESCONTO_NF` unchanged.
            var sobraArredDescontoNF = valorDescontoTotalNota - notaSaida.VALOR_DESCONTO_ITEM;

            if (sobraArredDescontoNF > 0)
                notaSaida.VALOR_DESCONTO_NF = sobraArredDescontoNF;

            #endregion

            return lista;
        }

        /// <summary>
        /// Runs only when the note has items and at least one of the `pesoBrutoNF` /
        /// `pesoLiquidoNF` fields is positive; otherwise the note is returned untouched. It changes
        /// and returns the same instance.
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA RatearPesoNF(LNF_NOTA_FISCAL_SAIDA notaSaida)
        {
            // Ajusta peso
            if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA != null && notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count > 0 && (this.pesoBrutoNF > decimal.Zero || this.pesoLiquidoNF > decimal.Zero))
            {
                foreach (var item in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                {
                    // Each item gets an equal share rounded to 3 decimals. For example, 2 kg over
                    // 3 items gives 0.667 each, summing to 2.001.
                    item.PESO_BRUTO = Math.Round(this.pesoBrutoNF / notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count, 3);
                    item.PESO_LIQUIDO = Math.Round(this.pesoLiquidoNF / notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count, 3);
                }

                // Ajuste de peso para os itens
                if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(s => s.PESO_LIQUIDO ?? 0) != pesoLiquidoNF)
                {
                    // Only an overshoot is corrected. In the 2 kg example the surplus is 0.001, so
                    // the last item becomes 0.666. With 10 kg over 3 items (3.333 each, sum 9.999)
                    // the surplus is negative and nothing changes.
                    decimal sobra = (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(s => s.PESO_LIQUIDO) ?? 0) - pesoLiquidoNF;

                    if (sobra > 0)
                    {
                        // Despite the variable name, `Last()` is used, so the rounding surplus is
                        // always taken from the final item in the list.
                        var primeiroItem = notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Last();
                        primeiroItem.PESO_LIQUIDO = notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Last().PESO_LIQUIDO - sobra;
                    }
                }

                if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(s => s.PESO_BRUTO) != pesoBrutoNF)
                {
                    // Same correction as for net weight, applied independently to gross weight,
                    // again only when the rounded shares exceed the note total.
                    decimal sobra = (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(s => s.PESO_BRUTO) ?? 0) - pesoBrutoNF;

                    if (sobra > 0)
                    {
                        var primeiroItem = notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Last();
                        primeiroItem.PESO_BRUTO = notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Last().PESO_BRUTO - sobra;
                    }
                }
            }

            return notaSaida;
        }

        /// <summary>
        /// Builds one trace record per supplied `rastro` element, in order. An empty input list
        /// gives an empty result.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ITEM_RASTRO> CriaLNF_NOTA_FISCAL_ITEM_RASTRO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA notaSaidaItem, List<XmlElement> lrastro)
        {
            List<LNF_NOTA_FISCAL_ITEM_RASTRO> lista = new List<LNF_NOTA_FISCAL_ITEM_RASTRO>();
            LNF_NOTA_FISCAL_ITEM_RASTRO notaItemRastro;

            foreach (XmlElement rastro in lrastro)
            {
                // The `nFab` and `dVal` tag texts are passed to `Convert.ToDateTime`, which parses
                // them with the current culture. `qLote` must hold a decimal, or the conversion
                // throws.
                notaItemRastro = new LNF_NOTA_FISCAL_ITEM_RASTRO
                {
                    NUMERO_LOTE = Beltaro.Business.Common.Xml.GetConteudoTag(rastro.OuterXml, "nLote"),
                    DATA_FABRICACAO = Convert.ToDateTime(String.Format("{0:MM/dd/yyyy}", Beltaro.Business.Common.Xml.GetConteudoTag(rastro.OuterXml, "nFab"))),
                    DATA_VALIDADE = Convert.ToDateTime(String.Format("{0:MM/dd/yyyy}", Beltaro.Business.Common.Xml.GetConteudoTag(rastro.OuterXml, "dVal"))),
                    QTDE_LOTE = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(rastro.OuterXml, "qLote")),
                };

                // The aggregation code is optional and is assigned only when the tag has content.
                if (!String.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(rastro.OuterXml, "cAgreg")))
                    notaItemRastro.COD_AGREGACAO = Beltaro.Business.Common.Xml.GetConteudoTag(rastro.OuterXml, "cAgreg");

                lista.Add(notaItemRastro);
            }

            return lista;
        }

        /// <summary>
        /// Maps one `veicProd` element to a single vehicle entity, copying most tags as raw
        /// strings.
        /// </summary>
        public LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO CriaLNF_NOTA_FISCAL_ITEM_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA notaSaidaItem, XmlElement veicProd)
        {
            LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO veicItem = new LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO();

            // Copies the item's current id. Its value depends on what the item held when this
            // method was called.
            veicItem.ID_NOTA_FISCAL_ITEM_SAIDA = notaSaidaItem.ID_NOTA_FISCAL_ITEM_SAIDA;
            veicItem.ANO_FABRICACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "anoFab");
            veicItem.ANO_MODELO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "anoMod");
            // A blank `lota`, `pesoB` or `pesoL` becomes 0. Otherwise the text must fit in an
            // `Int16` or the conversion throws.
            veicItem.CAPACIDADE_LOTACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "lota").Trim() == "" ? 0:Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "lota"));
            veicItem.CAPACIDADE_TRACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "CMT");
            veicItem.CHASSI = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "chassi");
            veicItem.CILINDRADAS = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cilin");
            veicItem.COD_COR_DENATRAN = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cCorDENATRAN");
            veicItem.COD_MARCA_MODELO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cMod");
            veicItem.CONDICAO_CHASSI = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "VIN");
            veicItem.CONDICAO_VEICULO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "condVeic");
            veicItem.COR = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cCor");
            veicItem.DESC_COR = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "xCor");
            veicItem.DISTANCIA_EIXOS = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "dist");
            veicItem.ESPECIE_VEICULO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "espVeic");
            veicItem.NUMERO_MOTOR = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "nMotor");
            veicItem.PESO_BRUTO_TON = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoB").Trim() == "" ? 0:Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoB"));
            veicItem.PESO_LIQUIDO_TON = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoL").Trim() == "" ? 0:Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoL"));
            veicItem.POTENCIA = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pot");
            veicItem.TIPO_COMBUSTIVEL = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpComb");
            veicItem.TIPO_OPERACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpOp");
            veicItem.TIPO_PINTURA = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpPint");
            veicItem.TIPO_RESTRICAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpRest");
            veicItem.TIPO_VEICULO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpVeic");
            veicItem.NUMERO_SERIE_CHASSI = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "nSerie");
            // Side effect on the item: its `NUMERO_SERIE` takes the chassi value, not the `nSerie`
            // tag stored above.
            notaSaidaItem.NUMERO_SERIE = veicItem.CHASSI;

            return veicItem;
        }
        #endregion
    }
}
