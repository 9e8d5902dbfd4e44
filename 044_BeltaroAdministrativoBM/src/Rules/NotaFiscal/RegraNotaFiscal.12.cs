/*
 * Recalculates the apportionment (rateio) of an entry or exit note whose operation purpose is
 * financial, choosing between a default split and one rebuilt from the items' own splits. It also
 * builds a carrier from an XML transport node, fills its state, municipality and country IDs from
 * the base registry, and resolves it through repositorioPfj. It then copies the carrier into the
 * Operacional model, and on failure logs the error against the note being processed. The last
 * three helpers serve note creation from a PedidoNF: they flag final-consumption items and the
 * presence indicator, assign number and series, and generate the romaneio. They delegate to
 * regraNotaFiscalEntrada or regraNotaFiscalSaida, and most steps persist right away through
 * repositorioNotaFiscal.SaveChanges.
 */
using Beltaro.CadastroBase.BM;
using System;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Administrativo.BM.Domains;
using System.Xml;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Serie;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Resolve o rateio de uma nota
        /// </summary>
        /// <param name="notaEntrada"></param>
        /// <param name="notaSaida"></param>
        public void ResolveRateio(LNF_NOTA_FISCAL_ENTRADA notaEntrada, LNF_NOTA_FISCAL_SAIDA notaSaida)
        {
            // Despite its name, true leads to the default apportionment path below and false to
            // the path rebuilt from the item apportionments.
            bool indicaRateioManual = true;
            // The entry note takes precedence: the exit note is examined only when the entry note
            // is null or its operation purpose is not financial, and if neither qualifies nothing
            // is recalculated.
            if (notaEntrada != null && notaEntrada.LCF_OPERACAO_FINALIDADE != null && notaEntrada.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
            {
                // Only items whose item apportionment list is non-null take part in the check.
                if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null).Any())
                {
                    // Example: one item split 60/40 yields two apportionment entries with
                    // percentages other than 100, so the count is 2 and the manual path is chosen;
                    // items each at 100 keep the default path.
                    if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null).SelectMany(s => s.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA).Where(w => w.PERCENTUAL_RATEIO_ITEM != 100).Count() > 0)
                        indicaRateioManual = false;
                }

                if (indicaRateioManual)
                {
                    // With no note-level apportionment a default one is generated and the returned
                    // note replaces the local reference; an existing one is only recalculated.
                    if (notaEntrada.LNF_NOTA_FISCAL_RATEIO_LISTA == null || notaEntrada.LNF_NOTA_FISCAL_RATEIO_LISTA.Count() == 0)
                    {
                        notaEntrada = regraNotaFiscalEntrada.GeraRateioPadraoNotaEntrada(notaEntrada);
                    }
                    else
                    {
                        regraNotaFiscalEntrada.RecalculaRateioNotaEntrada(notaEntrada);
                    }

                    // Per-item default recalculation runs after the note-level step and receives
                    // the note together with each item.
                    if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA != null)
                    {
                        foreach (var item in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                        {
                            regraNotaFiscalEntrada.RecalcularRateioPadraoNotaEntradaItem(notaEntrada, item);
                        }
                    }
                }
                else
                {
                    // Manual path: the note apportionment is first rebuilt from the item
                    // apportionments and only then recalculated at note level.
                    regraNotaFiscalEntrada.RecalculaRateioManualNotaEntradaComBaseNosItens(notaEntrada);
                    regraNotaFiscalEntrada.RecalculaRateioNotaEntrada(notaEntrada);
                }
            }
            else if (notaSaida != null && notaSaida.LCF_OPERACAO_FINALIDADE != null && notaSaida.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
            {
                // Same rule as the entry branch: any item apportionment whose percentage is not
                // 100 switches to the manual path.
                if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null).Any())
                {
                    if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null).SelectMany(s => s.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA).Where(w => w.PERCENTUAL_RATEIO_ITEM != 100).Count() > 0)
                        indicaRateioManual = false;
                }

                if (indicaRateioManual)
                {
                    // Unlike the entry branch, no default apportionment is generated when the exit
                    // note has none; the note-level recalculation runs directly.
                    regraNotaFiscalSaida.RecalculaRateioNotaSaida(notaSaida);

                    if (notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA != null)
                    {
                        foreach (var item in notaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                        {
                            // Each exit item's default apportionment is recalculated after the
                            // note-level recalculation above.
                            regraNotaFiscalSaida.RecalculaRateioPadraoNotaSaidaItem(notaSaida, item);
                        }
                    }
                }
                else
                {
                    // The note-level apportionment is rebuilt from the exit items before it is
                    // recalculated, in the same order as the entry branch.
                    regraNotaFiscalSaida.RecalculaRateioManualNotaSaidaComBaseNosItens(notaSaida);
                    regraNotaFiscalSaida.RecalculaRateioNotaSaida(notaSaida);
                }
            }
        }

        /// <summary>
        /// Returns null when the node is null, its OuterXml is empty or it has no CNPJ tag;
        /// otherwise returns whatever repositorioPfj.ResolveTransportadora returns, which can
        /// itself be null.
        /// </summary>
        public TBC_TRANSPORTADORA ResolveTransportadoraByXml(XmlNode nodeTransp, LNF_NOTA_FISCAL_ENTRADA entrada = null, LNF_NOTA_FISCAL_SAIDA saida = null)
        {
            if (nodeTransp != null && !string.IsNullOrEmpty(nodeTransp.OuterXml))
            {
                // The CNPJ tag is required here, and its value fills both CNPJ_CPF and CODIGO_PFJ
                // below.
                if (Xml.GetConteudoTag(nodeTransp.OuterXml, "CNPJ").IsNullOrEmpty())
                    return null;

                // Each field is read by tag name from the node's outer XML; xNome fills both the
                // legal name and the trade name, and the trade name later becomes the carrier's
                // name.
                var pfjTransp = new TBC_PFJ()
                {
                    CNPJ_CPF = Xml.GetConteudoTag(nodeTransp.OuterXml, "CNPJ"),
                    CODIGO_PFJ = Xml.GetConteudoTag(nodeTransp.OuterXml, "CNPJ"),
                    RAZAO_SOCIAL_NOME_COMPLETO = Xml.GetConteudoTag(nodeTransp.OuterXml, "xNome"),
                    NOME_FANTASIA_APELIDO = Xml.GetConteudoTag(nodeTransp.OuterXml, "xNome"),
                    LOGRADOURO = Xml.GetConteudoTag(nodeTransp.OuterXml, "xEnder"),
                    MUNICIPIO = Xml.GetConteudoTag(nodeTransp.OuterXml, "xMun"),
                    UF = Xml.GetConteudoTag(nodeTransp.OuterXml, "UF"),
                    INSCR_ESTADUAL = Xml.GetConteudoTag(nodeTransp.OuterXml, "IE"),
                };
                // This registry instance serves the state, municipality and country ID lookups
                // that follow.
                BeltaroCadastroBase admCadastroBase = new BeltaroCadastroBase();
                string pais;

                if (!string.IsNullOrEmpty(pfjTransp.UF) && (pfjTransp.ID_UF == null || pfjTransp.ID_UF == 0))
                {
                    // The state ID is matched by acronym; when no state matches, FirstOrDefault
                    // leaves the default value of the selected type.
                    short? idUF = admCadastroBase.GEO_UNIDADE_FEDERACAO.Where(w => w.SIGLA_UF == pfjTransp.UF).Select(s => s.ID_UF).FirstOrDefault();
                    pfjTransp.ID_UF = idUF;
                }

                if (!string.IsNullOrEmpty(pfjTransp.MUNICIPIO) && (pfjTransp.ID_MUNICIPIO == null || pfjTransp.ID_MUNICIPIO == 0))
                {
                    // The municipality is matched by exact equality between its description and
                    // the xMun text.
                    int? idMunicipio = admCadastroBase.GEO_MUNICIPIO.Where(w => w.DESC_MUNICIPIO == pfjTransp.MUNICIPIO).Select(s => s.ID_MUNICIPIO).FirstOrDefault();
                    pfjTransp.ID_MUNICIPIO = idMunicipio;
                }

                // Brasil is assigned unless UF is "EX" and the municipality is "Exterior" at the
                // same time; for example, UF "EX" with municipality "Lisboa" still gets Brasil.
                if (pfjTransp != null && string.IsNullOrEmpty(pfjTransp.PAIS) && (pfjTransp.UF != "EX" || pfjTransp.MUNICIPIO != "Exterior"))
                {
                    pais = "Brasil";
                    short? idPais = admCadastroBase.GEO_PAIS.Where(w => w.DESC_PAIS == pais).Select(s => s.ID_PAIS).FirstOrDefault();
                    pfjTransp.PAIS = pais;
                    pfjTransp.ID_PAIS = idPais;
                }

                // This fallback runs when a country name is set but its ID is still null or zero,
                // for example when the Brasil lookup above matched nothing, and it repeats the
                // lookup by name.
                if (!string.IsNullOrEmpty(pfjTransp.PAIS) && (pfjTransp.ID_PAIS == null || pfjTransp.ID_PAIS == 0))
                {
                    short? idPais = admCadastroBase.GEO_PAIS.Where(w => w.DESC_PAIS == pfjTransp.PAIS).Select(s => s.ID_PAIS).FirstOrDefault();
                    pfjTransp.ID_PAIS = idPais;
                }

                // The carrier wraps the person record built above, starts active and uses road
                // transport.
                var pfj = new TBC_TRANSPORTADORA()
                {
                    NOME_TRANSPORTADORA = pfjTransp.NOME_FANTASIA_APELIDO,
                    INATIVO = false,
                    TBC_PFJ = pfjTransp,
                    LX_VIA_TRANSPORTE = Convert.ToByte(Domains.LX_VIA_TRANSPORTE.Rodoviaria.Value),
                };

                // Defaults to true; if reading the parameter throws, the exception is swallowed
                // and the default stays.
                var atualiza = true;

                try
                {
                    atualiza = BeltaroParameters.GetParameter<bool>("ATUALIZA_TRANSPORTADORA_NO_RECEBIMENTO");
                }
                catch {}

                // The parameter value is passed as the third argument, and the result replaces the
                // locally built carrier.
                pfj = repositorioPfj.ResolveTransportadora(pfj, false, atualiza);

                if (pfj != null)
                {
                    // The copy to the Operacional model happens only when the resolved carrier has
                    // a person record, field by field, since the two models are separate types.
                    if (pfj.TBC_PFJ != null) //Salva no ambiente Operacional
                    {
                        try
                        {
                            var transportadora = (TBC_TRANSPORTADORA)pfj;

                            var op_transportadora = new Beltaro.Operacional.BM.TBC_TRANSPORTADORA()
                            {
                                CODIGO_TRANSPORTADORA = transportadora.CODIGO_TRANSPORTADORA,
                                INATIVO = transportadora.INATIVO,
                                LX_VIA_TRANSPORTE = transportadora.LX_VIA_TRANSPORTE,
                                NOME_TRANSPORTADORA = transportadora.NOME_TRANSPORTADORA,
                                RNTC_TRANSPORTADORA = transportadora.RNTC_TRANSPORTADORA,
                                TBC_PFJ = new Beltaro.Operacional.BM.TBC_PFJ
                                {
                                    CNPJ_CPF = transportadora.TBC_PFJ.CNPJ_CPF,
                                    CODIGO_PFJ = transportadora.TBC_PFJ.CODIGO_PFJ,
                                    COMPLEMENTO = transportadora.TBC_PFJ.COMPLEMENTO,
                                    DDD_CELULAR = transportadora.TBC_PFJ.DDD_CELULAR,
                                    DDD_FIXO = transportadora.TBC_PFJ.DDD_FIXO,
                                    DDI_CELULAR = transportadora.TBC_PFJ.DDI_CELULAR,
                                    DDI_FIXO = transportadora.TBC_PFJ.DDI_FIXO,
                                    EMAIL = transportadora.TBC_PFJ.EMAIL,
                                    FONE_CELULAR = transportadora.TBC_PFJ.FONE_CELULAR,
                                    FONE_FIXO = transportadora.TBC_PFJ.FONE_FIXO,
                                    ID_CEP = transportadora.TBC_PFJ.ID_CEP,
                                    ID_INDICADOR_FISCAL_PFJ = transportadora.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ,
                                    ID_MUNICIPIO = transportadora.TBC_PFJ.ID_MUNICIPIO,
                                    ID_PAIS = transportadora.TBC_PFJ.ID_PAIS,
                                    ID_REGIME_TRIBUTARIO = transportadora.TBC_PFJ.ID_REGIME_TRIBUTARIO,
                                    ID_USUARIO = transportadora.TBC_PFJ.ID_USUARIO,
                                    ID_UF = transportadora.TBC_PFJ.ID_UF,
                                    INDICA_CLIENTE_LOJA = transportadora.TBC_PFJ.INDICA_CLIENTE_LOJA,
                                    INDICA_ESTRANGEIRO = transportadora.TBC_PFJ.INDICA_ESTRANGEIRO,
                                    INDICA_FILIAL = transportadora.TBC_PFJ.INDICA_FILIAL,
                                    INDICA_FORNECEDOR = transportadora.TBC_PFJ.INDICA_FORNECEDOR,
                                    INDICA_TRANSPORTADORA = transportadora.TBC_PFJ.INDICA_TRANSPORTADORA,
                                    INSCRICAO_SUFRAMA = transportadora.TBC_PFJ.INSCRICAO_SUFRAMA,
                                    INSCR_ESTADUAL = transportadora.TBC_PFJ.INSCR_ESTADUAL,
                                    INSCR_MUNICIPAL = transportadora.TBC_PFJ.INSCR_MUNICIPAL,
                                    LOGRADOURO = transportadora.TBC_PFJ.LOGRADOURO,
                                    MUNICIPIO = transportadora.TBC_PFJ.MUNICIPIO,
                                    NOME_FANTASIA_APELIDO = transportadora.TBC_PFJ.NOME_FANTASIA_APELIDO,
                                    NUMERO = transportadora.TBC_PFJ.NUMERO,
                                    PAIS = transportadora.TBC_PFJ.PAIS,
                                    RAMAL = transportadora.TBC_PFJ.RAMAL,
                                    OBS_ENDERECO = transportadora.TBC_PFJ.OBS_ENDERECO,
                                    LX_PFJ_FISICA_JURIDICA = transportadora.TBC_PFJ.LX_PFJ_FISICA_JURIDICA,
                                    UF = transportadora.TBC_PFJ.UF,
                                    RAZAO_SOCIAL_NOME_COMPLETO = transportadora.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                                    LX_TIPO_LOGRADOURO = transportadora.TBC_PFJ.LX_TIPO_LOGRADOURO,
                                    ID_AGRUPADOR_REGRA_PFJ = transportadora.TBC_PFJ.ID_AGRUPADOR_REGRA_PFJ,
                                    CEP = transportadora.TBC_PFJ.CEP,
                                    BAIRRO = transportadora.TBC_PFJ.BAIRRO,
                                }
                            };

                            // A failure here is wrapped in a BusinessModelException with a
                            // prefixed message, which the outer catch below then handles like any
                            // other failure in the copy.
                            try
                            {
                                Beltaro.Operacional.BM.TBC_TRANSPORTADORA.ResolveTransportadora(op_transportadora);
                            }
                            catch (Exception ex)
                            {
                                throw new BusinessModelException("Erro ao resolver transportadora no ambiente Operacional. Erro: " + ex.Message);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors do not stop the method: they are logged against the entry or
                            // exit note and the carrier is still returned. An own-issued entry
                            // note whose recipient UF is "EX" rethrows instead, and if both notes
                            // are null the error is discarded.
                            if (entrada != null)
                            {
                                if(entrada.INDICA_NF_PROPRIA && entrada.DESTINATARIO != null && !string.IsNullOrEmpty(entrada.DESTINATARIO.UF) && entrada.DESTINATARIO.UF == "EX")
                                    throw new BusinessModelException(ex.Message);

                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                                {
                                    LNF_NOTA_FISCAL_ENTRADA = entrada,
                                    LOG = ex.Message,
                                    DATA_LOG = DateTime.Now
                                });
                            }
                            else if (saida != null)
                            {
                                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                                {
                                    LNF_NOTA_FISCAL_SAIDA = saida,
                                    LOG = ex.Message,
                                    DATA_LOG = DateTime.Now
                                });
                            }
                        }
                    }
                }
                // The carrier is returned as resolved even when the Operacional step failed.
                return pfj;
            }
            return null;
        }

        /// <summary>
        /// Items are flagged when the note already signals final consumption or is a store-client
        /// note with at least one item. A store-client note with zero items takes the else branch
        /// and gets the non-presential indicator.
        /// </summary>
        private static void MarcaItensComoIndicaConsumoFinal(PedidoNF nf)
        {
            var indicaConsumoFinal = false;

            // Nota com item indicando consumo final.
            if (nf.IndicaConsumoFinal == true)
            {
                indicaConsumoFinal = true;
            }

            // Nota Cliente Loja.
            if (nf.IndicaClienteLoja && nf.PedidoNFItem_LISTA.Count() > 0)
            {
                indicaConsumoFinal = true;

                // An existing presence indicator is never overwritten; only a missing one is
                // filled.
                if (!nf.LX_INDICADOR_PRESENCA.HasValue)
                    nf.LX_INDICADOR_PRESENCA = Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value);
            }
            else
            {
                if (!nf.LX_INDICADOR_PRESENCA.HasValue)
                    nf.LX_INDICADOR_PRESENCA = Convert.ToInt16(LX_INDICADOR_PRESENCA.OperacaoNaoPresencial.Value);
            }

            if (indicaConsumoFinal)
                nf.PedidoNFItem_LISTA.Foreach(f => f.INDICA_CONSUMO_FINAL = true);
        }

        /// <summary>
        /// Only own-issued entry notes get number and series. Mirror exit notes get a mirror number
        /// and a series looked up by document, and other exit notes get them unless they were
        /// imported via PedidoNF. Each path saves immediately.
        /// </summary>
        private void AtualizaNFNumeroNaCriaNotaDoPedido(PedidoNF nf, LNF_NOTA_FISCAL_ENTRADA notaEntrada, LNF_NOTA_FISCAL_SAIDA notaSaida, long? nfNumeroExistente = null, string nfSerieExistente = null)
        {
            if (notaEntrada != null)
            {
                if (nf.INDICA_NF_PROPRIA)
                {
                    regraNotaFiscalEntrada.AtualizaNfNumeroNfSerie(notaEntrada, nfNumeroExistente, nfSerieExistente);
                    repositorioNotaFiscal.SaveChanges();
                }
            }
            else if (notaSaida != null)
            {
                if (nf.IndicaNotaEspelho)
                {
                    var regraSerie = new RegraSerie();
                    // A number already set to zero or more is kept; a null or negative number is
                    // replaced by the next mirror number for the issuing branch.
                    if (notaSaida.NF_NUMERO == null || notaSaida.NF_NUMERO < 0)
                       notaSaida.NF_NUMERO = regraSerie.GetProximoNFNumeroEspelho(notaSaida.ID_FILIAL_PFJ);

                    MVD_DOCUMENTO_SERIE_FILIAL ultimoNumeroESerie = null;
                    // Series source by priority: the document sequence ID, then the document type
                    // (with a store-specific lookup for PDV-origin notes that carry ExIdLoja),
                    // else an exception. That exception comes after NF_NUMERO may have been set
                    // but before SaveChanges.
                    if (!nf.ID_DOCUMENTO_SEQUENCIAL.IsNullOrEmpty())
                        ultimoNumeroESerie = regraSerie.GetUltimoNumeroESeriePorFilialEDocSerie(nf.ID_DOCUMENTO_SEQUENCIAL.Value, notaSaida.ID_PFJ_EMISSOR);
                    else if (nf.ID_DOCUMENTO_TIPO != null)
                    {
                        if(nf.LX_ORIGEM_NF != null && nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value) && nf.ExIdLoja != null)
                            ultimoNumeroESerie = regraSerie.GetUltimoNumeroESeriePorFilialETipoDocumentoELoja(notaSaida.ID_PFJ_EMISSOR, nf.ID_DOCUMENTO_TIPO.Value, nf.ID_MODELO_FISCAL.Value, nf.ExIdLoja.Value);
                        else
                            ultimoNumeroESerie = regraSerie.GetUltimoNumeroESeriePorFilialETipoDocumento(notaSaida.ID_PFJ_EMISSOR, nf.ID_DOCUMENTO_TIPO.Value, nf.ID_MODELO_FISCAL.Value);
                    }
                    else
                        throw new BusinessModelException("Tipo de documento não foi informado!");

                    // NF_SERIE changes only when a series record was found; otherwise it keeps its
                    // current value.
                    if (ultimoNumeroESerie?.MVD_DOCUMENTO_SERIE != null)
                        notaSaida.NF_SERIE = ultimoNumeroESerie.MVD_DOCUMENTO_SERIE.COD_SERIE;                              

                    repositorioNotaFiscal.SaveChanges();
                }
                else if (nf.LX_ORIGEM_NF != Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
                {
                    // Exit notes imported via PedidoNF skip this and keep their numbering
                    // unchanged.
                    regraNotaFiscalSaida.AtualizaNfNumeroNfSerie(notaSaida, nfNumeroExistente, nfSerieExistente);
                    repositorioNotaFiscal.SaveChanges();
                }
            }
        }

        /// <summary>
        /// A romaneio is generated only when the note has none yet and the operation's stock
        /// movement factor for quantity or value is Entrada or Saida. Entry notes imported via
        /// PedidoNF or XML are skipped, while exit notes have no origin check.
        /// </summary>
        private void GeraRomaneioNaCriaNotaDoPedido(LNF_NOTA_FISCAL_ENTRADA notaEntrada, LNF_NOTA_FISCAL_SAIDA notaSaida)
        {
            if (notaEntrada != null)
            {
                if (notaEntrada.LX_ORIGEM_NF != Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value) && notaEntrada.LX_ORIGEM_NF != Convert.ToByte(LX_ORIGEM_NF.ImportadoXML.Value))
                {
                    if (notaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA == null || notaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count == 0)
                    {
                        // LCF_OPERACAO_FINALIDADE is read without a null check, so the entry note
                        // must carry its operation purpose when it reaches this point.
                        if (notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value) || notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value) || notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value) || notaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value))
                        {
                            regraNotaFiscalEntrada.GeraRomaneio(notaEntrada, true, false);
                            repositorioNotaFiscal.SaveChanges();
                        }
                    }
                }
            }
            else if (notaSaida != null)
            {
                if (notaSaida.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA == null || notaSaida.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA.Count == 0)
                {
                    // The same four-way factor test as the entry branch, applied to the exit
                    // note's operation purpose.
                    if (notaSaida.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value) || notaSaida.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Entrada.Value) || notaSaida.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value) || notaSaida.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(LX_FATOR_STK_MOV.Saida.Value))
                    {
                        regraNotaFiscalSaida.GeraRomaneio(notaSaida, true);
                        repositorioNotaFiscal.SaveChanges();
                    }
                }
            }
        }
    }
}
