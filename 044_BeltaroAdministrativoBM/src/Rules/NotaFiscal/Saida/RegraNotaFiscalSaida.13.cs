/*
 * Turns sales order data (PedidoNF) and authorized NF-e XML into outbound fiscal note entities:
 * header, invoices with installments, referenced fiscal-coupon rows, number and series, and the
 * carrier record. CriaCabecalhoNFSaida builds the header and rejects duplicates by access key or
 * by number, series and branch. For notes that are not imported, it leaves a provisional number
 * and no series. AtualizaNfNumeroNfSerie then overwrites NF_NUMERO and NF_SERIE on the note and on
 * each of its XML rows. The class's repository fields repositorioNotaFiscal and repositorioPFJ
 * supply model, person, condition and UF lookups.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.CadastroBase.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Domains;
using System.Data;
using System.Xml;
using Beltaro.Administrativo.BM;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;
using Beltaro.Administrativo.BM.Exceptions;
using System.Resources;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Método que monta a entidade LNF_NOTA_FISCAL_SAIDA a partir do XML
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA CriaLNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA(LNF_NOTA_FISCAL_SAIDA notaSaida, XmlDocument doc)
        {
            // Holds at most one row, because only the first NFref and first refECF elements of the
            // document are read.
            var listaNfCupom = new List<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO>();

            // The XmlNodeList indexer returns null when no element has the tag, so a missing NFref
            // or refECF leads to the null check below rather than an exception.
            XmlNode tagNFRef = doc.GetElementsByTagName("NFref")[0];
            XmlNode tagRefECF = doc.GetElementsByTagName("refECF")[0];

            // Both tags must exist; if either is absent, the note is returned with its existing
            // coupon list untouched.
            if (tagNFRef != null && tagRefECF != null)
            {
                // DATA_EMISSAO.Value throws when the note has no emission date, so the date must
                // be set before this runs. Empty nECF or nCOO contents are stored as null, not as
                // empty strings.
                listaNfCupom.Add(new LNF_NOTA_FISCAL_CUPOM_REFERENCIADO()
                {
                    DATA_EMISSAO_CUPOM = notaSaida.DATA_EMISSAO.Value,
                    ID_NOTA_FISCAL_SAIDA = notaSaida.ID_NOTA_FISCAL_SAIDA,
                    LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.NFdeCupomFiscal.Value),
                    NUMERO_CUPOM = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag((tagRefECF).OuterXml, "nECF")) ? Beltaro.Business.Common.Xml.GetConteudoTag((tagRefECF).OuterXml, "nECF") : null,
                    NUMERO_COO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag((tagRefECF).OuterXml, "nCOO")) ? Beltaro.Business.Common.Xml.GetConteudoTag((tagRefECF).OuterXml, "nCOO") : null,
                    EX_ID_ATENDIMENTO = null
                });

                #region Modelo
                // The fiscal model is optional: with no "mod" content, or no matching model in the
                // repository, ID_MODELO_FISCAL stays unset on the coupon row.
                if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag((tagRefECF).OuterXml, "mod")))
                {
                    LCF_MODELO_FISCAL modeloFiscal = repositorioNotaFiscal.GetModeloFiscal(Beltaro.Business.Common.Xml.GetConteudoTag((tagRefECF).OuterXml, "mod"));
                    if (modeloFiscal != null)
                        foreach (var item in listaNfCupom)
                            item.ID_MODELO_FISCAL = modeloFiscal.ID_MODELO_FISCAL;
                }
                #endregion

                // The list is assigned only inside this branch, so a note without a referenced ECF
                // keeps whatever list it already had.
                notaSaida.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA = listaNfCupom;
            }

            return notaSaida;  
        }

        /// <summary>
        /// Método para criar a fatura da nota fiscal
        /// </summary>
        /// <param name="nf">PedidoNF</param>
        /// <returns>Lista de faturas da nota fiscal de saída com as parcelas preenchidas</returns>
        private List<LNF_NOTA_FISCAL_SAIDA_FATURA> CriaFaturaNFSaida(PedidoNF nf)
        {
            // Mirrors the order's structure one to one: each PedidoNFFatura yields one invoice,
            // and each of its PedidoNFParcela entries yields one installment under it.
            var listaNFSaidaFatura = new List<LNF_NOTA_FISCAL_SAIDA_FATURA>();

            foreach (PedidoNFFatura pedNFFatura in nf.PedidoNFFatura_LISTA)
            {
                #region LNF_NOTA_FISCAL_SAIDA_FATURA
                LNF_NOTA_FISCAL_SAIDA_FATURA notaSaidaFatura = new LNF_NOTA_FISCAL_SAIDA_FATURA()
                {
                    NUMERO_FATURA = pedNFFatura.NUMERO_FATURA,
                    DIAS_DESCONTO_DATA = pedNFFatura.DIAS_DESCONTO_DATA,
                    OBS_FATURA = pedNFFatura.OBS_FATURA,
                    PORC_DESCONTO_ANTECIPACAO = pedNFFatura.PORC_DESCONTO_ANTECIPACAO,
                    PORC_DESCONTO_DATA = pedNFFatura.PORC_DESCONTO_DATA,
                    PORC_JUROS_ATRASO = pedNFFatura.PORC_JUROS_ATRASO,
                    PORC_MULTA_ATRASO = pedNFFatura.PORC_MULTA_ATRASO
                };

                // The drawee is resolved by the CNPJ on the order invoice. When no person is
                // found, both ID_PFJ_SACADO and the TBC_PFJ navigation stay unset instead of
                // failing.
                TBC_PFJ pfj = repositorioPFJ.BuscaPFJ(pedNFFatura.CNPJ_SACADO);
                if (pfj != null)
                {
                    notaSaidaFatura.ID_PFJ_SACADO = pfj.ID_PFJ;
                    notaSaidaFatura.TBC_PFJ = pfj;
                }
                // The document type is copied only when the order supplies one, so the entity's
                // default is kept otherwise.
                if (pedNFFatura.ID_DOCUMENTO_TIPO.HasValue)
                    notaSaidaFatura.ID_DOCUMENTO_TIPO = pedNFFatura.ID_DOCUMENTO_TIPO.Value;
                #endregion

                #region LNF_NOTA_FISCAL_SAIDA_PARCELA
                List<LNF_NOTA_FISCAL_SAIDA_PARCELA> listaNFSaidaParcelas = new List<LNF_NOTA_FISCAL_SAIDA_PARCELA>();

                foreach (PedidoNFParcela pedNFParcela in pedNFFatura.PedidoNFParcela_LISTA)
                {
                    // DATA_VENCIMENTO.Value throws if an order installment has no due date, so
                    // every installment must carry one. The other fields are copied as they are,
                    // nulls included.
                    LNF_NOTA_FISCAL_SAIDA_PARCELA notaSaidaParcela = new LNF_NOTA_FISCAL_SAIDA_PARCELA()
                    {
                        COD_PARCELA = pedNFParcela.NUMERO_PARCELA,
                        DATA_PAGTO_DESCONTO = pedNFParcela.DATA_PAGTO_DESCONTO,
                        DATA_VENCIMENTO = pedNFParcela.DATA_VENCIMENTO.Value,
                        VALOR_DESCONTO_DATA = pedNFParcela.VALOR_DESCONTO_DATA,
                        VALOR_PARCELA = pedNFParcela.VALOR_PARCELA
                    };

                    listaNFSaidaParcelas.Add(notaSaidaParcela);
                }

                // Assigned even when the order invoice has no installments, leaving an empty list
                // rather than null.
                notaSaidaFatura.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA = listaNFSaidaParcelas;
                #endregion

                listaNFSaidaFatura.Add(notaSaidaFatura);
            }
            
            return listaNFSaidaFatura;
        }

        /// <summary>
        /// Atualiza o número da nota fiscal e número de série na entidade LNF_NOTA_FISCAL_SAIDA para a origem da nota
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA AtualizaNfNumeroNfSerie(LNF_NOTA_FISCAL_SAIDA nota, long? nfNumeroExistente = null, string nfSerieExistente = null)
        {
            // Whichever branch runs must yield a series-filial with NUMERO_ATUAL and
            // MVD_DOCUMENTO_SERIE.COD_SERIE, because both are read unconditionally after the
            // branches.
            MVD_DOCUMENTO_SERIE_FILIAL docSeriFilial = null;

            #region Numeração estática
            // Static numbering applies only when both a number and a series are passed. It builds
            // an in-memory series-filial and calls no sequence method. Passing only one of the two
            // falls through to automatic numbering.
            if (!nfNumeroExistente.IsNullOrEmpty() && !nfSerieExistente.IsNullOrEmpty())
                docSeriFilial = new MVD_DOCUMENTO_SERIE_FILIAL() { NUMERO_ATUAL = nfNumeroExistente.Value, MVD_DOCUMENTO_SERIE = new MVD_DOCUMENTO_SERIE() { COD_SERIE = nfSerieExistente } };
            #endregion
            #region Numeração automatica
            else
            {
                // PDV notes that carry a store id are numbered through the store-aware sequence,
                // which receives that store id. Every other note uses the branch-level sequence.
                if (nota.EX_ID_LOJA != null && nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value))
                {
                    docSeriFilial = RegraNotaFiscal.AtualizarSequencialELoja(nota.ID_FILIAL_PFJ, true, nota.LX_ORIGEM_NF, nota.ID_DOCUMENTO_TIPO, nota.ID_DOC_SERIE, 1055, nota.EX_ID_LOJA.Value);
                }
                else
                {
                    // The second argument is false only for notes imported via PedidoNF and true
                    // for all other origins; 1055 is passed to both sequence methods as it stands.
                    docSeriFilial = RegraNotaFiscal.AtualizarSequencial(nota.ID_FILIAL_PFJ, nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value) ? false : true, nota.LX_ORIGEM_NF, nota.ID_DOCUMENTO_TIPO, nota.ID_DOC_SERIE, 1055);
                }
                    
            }
            #endregion

            // The chosen number and series replace the provisional values from
            // CriaCabecalhoNFSaida. They are copied to each XML row as well, so the note and its
            // stored XML show the same numbering.
            nota.NF_NUMERO = Convert.ToInt64(docSeriFilial.NUMERO_ATUAL);
            nota.NF_SERIE = docSeriFilial.MVD_DOCUMENTO_SERIE.COD_SERIE;
            if (nota.LNF_NOTA_FISCAL_XML_LISTA != null && nota.LNF_NOTA_FISCAL_XML_LISTA.Count > 0)
            {
                foreach (var item in nota.LNF_NOTA_FISCAL_XML_LISTA)
                {
                    item.NF_NUMERO = nota.NF_NUMERO;
                    item.NF_SERIE = nota.NF_SERIE;
                }
            }

            return nota;
        }

        /// <summary>
        /// Cria o cabeçalho da Nota Fiscal de Saída 
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA CriaCabecalhoNFSaida(PedidoNF nf, TBC_PFJ pfjEmissor, TBC_PFJ pfjDestinatario, TBC_PFJ pfjFilial, int idDocSerie, LCF_OPERACAO_FINALIDADE opFinalidade, bool indicaGera)
        {
            // Builds the header from the order and the resolved persons, assigns provisional or
            // imported numbering, and throws BusinessModelException before returning if the note
            // already exists.
            LNF_NOTA_FISCAL_SAIDA nota = null;

            // A zero payment indicator is turned into 100 before it is copied. With 0 the note
            // gets 100, so the condition-based fallback below is skipped. A null indicator stays
            // null, and only then can the payment condition supply one.
            if (nf.IndicadorFormaPagto == 0)
                nf.IndicadorFormaPagto = 100;

            // ID_OPERACAO_FINALIDADE, ID_DOCUMENTO_TIPO and LX_INDICADOR_PRESENCA are read with
            // .Value and must be set on the order. Without a branch person, the emitter's id is
            // used as the branch.
            nota = new LNF_NOTA_FISCAL_SAIDA()
            {
                NF_DANFE_CHAVE = nf.NF_DANFE_CHAVE,
                DATA_EMISSAO = nf.DATA_EMISSAO,
                INDICA_CERTIFICADO_A3 = nf.IndicaCertificadoA3,
                ID_PFJ_EMISSOR = pfjEmissor.ID_PFJ,
                ID_PFJ_DESTINATARIO = pfjDestinatario.ID_PFJ,
                ID_FILIAL_PFJ = (pfjFilial != null ? pfjFilial.ID_PFJ : pfjEmissor.ID_PFJ),
                ID_OPERACAO_FINALIDADE = nf.ID_OPERACAO_FINALIDADE.Value,
                ID_DOCUMENTO_TIPO = nf.ID_DOCUMENTO_TIPO.Value,
                ID_DOC_SERIE = idDocSerie,
                LX_MODALIDADE_FRETE = nf.LX_MODALIDADE_FRETE,
                VALOR_FRETE = nf.VALOR_FRETE,
                VALOR_DESPESA = nf.VALOR_DESPESA,
                VALOR_SEGURO = nf.VALOR_SEGURO,
                VALOR_DESCONTO_NF = nf.VALOR_DESCONTO_NF,
                VALOR_ACRESCIMO_NF = nf.VALOR_ACRESCIMO_NF,
                VALOR_IMPOSTO_AGREGADO = nf.VALOR_IMPOSTO_AGREGADO,
                OBS_NOTA_FISCAL = nf.OBS_NOTA_FISCAL,
                LX_FINALIDADE_EMISSAO_NF = (short)opFinalidade.LX_FINALIDADE_EMISSAO_NF,
                PESO_BRUTO = nf.PESO_BRUTO,
                INDICA_NF_INTEGRADA = true,
                LX_ORIGEM_NF = nf.LX_ORIGEM_NF,
                ESPECIE_VOLUMES = nf.ESPECIE_VOLUMES,
                MARCA_VOLUMES = nf.MARCA_VOLUMES,
                NUMERO_VOLUMES = nf.NUMERO_VOLUMES,
                PLACA_VEICULO = nf.PLACA_VEICULO,
                QTDE_VOLUMES = nf.QTDE_VOLUMES,
                UF_PLACA_VEICULO = nf.UF_PLACA_VEICULO,
                DATA_ENTRADA_SAIDA = nf.DATA_ENTRADA,
                NATUREZA_OPERACAO = nf.NATUREZA_OPERACAO,
                LX_INDICADOR_PRESENCA = nf.LX_INDICADOR_PRESENCA.Value,
                INDICA_CONSUMO_FINAL = nf.IndicaConsumoFinal == true ? true : false,
                EX_ID_LOJA = nf.ExIdLoja,
                LX_INDICADOR_FORMA_PGTO = nf.IndicadorFormaPagto != null ? (short?)nf.IndicadorFormaPagto.Value : null,
                ID_PFJ_ENDERECO_COLETA = nf.ID_PFJ_ENDERECO_COLETA,
                ID_PFJ_ENDERECO_ENTREGA = nf.ID_PFJ_ENDERECO_ENTREGA,
                ID_PFJ_ENDERECO_DESTINATARIO = nf.ID_PFJ_ENDERECO_DESTINATARIO,
                INDICA_NF_GERA = indicaGera,
                DATA_PREV_ENTREGA = nf.DATA_PREV_ENTREGA
            };

            nota.LCF_OPERACAO_FINALIDADE = opFinalidade;

            // Imported notes keep the number and series from the order and start as authorized.
            // All others get a provisional number for the series, no series, and the SolicitarXML
            // status.
            if (nf.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
            {
                nota.NF_NUMERO = nf.NF_NUMERO;
                nota.NF_SERIE = nf.NF_SERIE;
                nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value);
            }
            else
            {
                nota.NF_NUMERO = RegraNotaFiscal.GetNewNfNumeroFake(nota.ID_DOC_SERIE);
                nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value);
            }

            // A mirror note overrides both branches: the next mirror number for the emitter, the
            // order's series and the NotaEspelho status.
            if (nf.IndicaNotaEspelho == true)
            {
                Serie.RegraSerie regraSerie = new Serie.RegraSerie();

                nota.NF_NUMERO = regraSerie.GetProximoNFNumeroEspelho(pfjEmissor.ID_PFJ);
                nota.NF_SERIE = nf.NF_SERIE;
                nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.NotaEspelho.Value);
            }

            #region Chave Acesso - NFe
            string chave = nf.NF_DANFE_CHAVE;
            // An access key already present on any outbound note is rejected regardless of branch.
            // An empty key skips this check.
            if (!chave.IsNullOrEmpty() && repositorioNotaFiscal.GetNotaFiscalSaida().Where(f => f.NF_DANFE_CHAVE == chave).Count() > 0)
                throw new BusinessModelException("Essa Nota de Saída já existe.");
            #endregion

            #region Numero NF e Serie - Nfce
            // The number, series and branch check runs only when both number and series are
            // filled. Provisional non-mirror notes have no series yet, so they are not checked
            // here.
            if (!nota.NF_NUMERO.IsNullOrEmpty() && !nota.NF_SERIE.IsNullOrEmpty())
            {
                if (repositorioNotaFiscal.GetNotaFiscalSaida().Where(f => f.NF_NUMERO == nota.NF_NUMERO && f.NF_SERIE == nota.NF_SERIE && f.ID_FILIAL_PFJ == nota.ID_FILIAL_PFJ).Count() > 0)
                    throw new BusinessModelException("Essa Nota de Saída já existe.");
            } 
            #endregion

            #region Condição de Pagamento
            if (nf.EX_ID_CONDICAO_PAGAMENTO != null)
            {
                // The condition is found through the order's external condition id. Only a found
                // condition with a positive id is linked.
                LNF_CONDICAO_PAGAMENTO condicaoPagamento = repositorioNotaFiscal.GetCondicaoPagamentoPorExCondicao(nf.EX_ID_CONDICAO_PAGAMENTO.Value);
                if (condicaoPagamento != null && condicaoPagamento.ID_CONDICAO_PAGAMENTO > 0)
                {
                    nota.ID_CONDICAO_PAGAMENTO = condicaoPagamento.ID_CONDICAO_PAGAMENTO;
                    if (nota.LX_INDICADOR_FORMA_PGTO == null)
                    {
                        // An à vista condition type gives the PagamentoAVista indicator; any other
                        // type gives PagamentoAPrazo.
                        nota.LX_INDICADOR_FORMA_PGTO = condicaoPagamento.LX_TIPO_COND_PAGTO == byte.Parse(LX_TIPO_COND_PAGTO.AVista.Value) ? short.Parse(LX_INDICADOR_FORMA_PGTO.PagamentoAVista.Value) : short.Parse(LX_INDICADOR_FORMA_PGTO.PagamentoAPrazo.Value);
                    }
                }
            }
            #endregion

            #region Local de Despacho e Embarque
            // Empty dispatch and boarding places are stored as null rather than as empty strings.
            nota.LOCAL_DESPACHO = !string.IsNullOrEmpty(nf.LocalDespacho) ? nf.LocalDespacho : null;
            nota.LOCAL_EMBARQUE = !string.IsNullOrEmpty(nf.LocalEmbarque) ? nf.LocalEmbarque : null;
            #endregion

            #region UF de Embarque
            if (!string.IsNullOrEmpty(nf.SiglaUfEmbarque))
            {
                //Busca Unidade federativa pela sigla
                GEO_UNIDADE_FEDERACAO uf = repositorioNotaFiscal.GetUF(nf.SiglaUfEmbarque);
                // An unknown UF abbreviation leaves ID_UF_EMBARQUE unset instead of raising an
                // error.
                if (uf != null)
                {
                    nota.ID_UF_EMBARQUE = uf.ID_UF;
                }
            }
            #endregion

            #region Intermediador
            IntermediadorTransicao intermediadorTransicao = new IntermediadorTransicao();
            // The validator returns a pair: Item2 is the intermediary indicator, and Item1 is the
            // intermediary entity, which may be null.
            var IntermediadorTransacao = intermediadorTransicao.ValidaIntermediadorTransacao(nf.IndicadorIntermediador, nf.IntermediadorTransacaoCnpj, nf.IntermediadorTransacaoIdCadIntTran, null, pfjEmissor, nf.LX_INDICADOR_PRESENCA); ;
            nota.LX_INDICADOR_INTERMEDIADOR = IntermediadorTransacao.Item2;
            // The null-conditional keeps ID_INTERMEDIADOR_TRANSACAO null when no intermediary
            // entity comes back.
            nota.ID_INTERMEDIADOR_TRANSACAO = IntermediadorTransacao.Item1?.ID_INTERMEDIADOR_TRANSACAO;
            #endregion

            return nota;
        }

        /// <summary>
        /// Builds the carrier's person record from the order's flat carrier fields, fills any
        /// missing geographic ids from the base registry, and lets the PFJ repository resolve the
        /// carrier entity that is returned.
        /// </summary>
        public TBC_TRANSPORTADORA CriaTransportadora(PedidoNF nf)
        {
            // The carrier's CNPJ serves as both its document number and its person code.
            TBC_PFJ pfjTransp = new TBC_PFJ()
            {
                CNPJ_CPF = nf.CNPJ_TRANSPORTADORA,
                CODIGO_PFJ = nf.CNPJ_TRANSPORTADORA,
                RAZAO_SOCIAL_NOME_COMPLETO = nf.TransportadoraRazaoSocialNomeCompleto,
                NOME_FANTASIA_APELIDO = nf.TransportadoraNomeFantasiaApelido,
                EMAIL = nf.TransportadoraEndEmail,
                FONE_FIXO = nf.TransportadoraEndTelefone,
                LOGRADOURO = nf.TransportadoraEndLogradouro,
                NUMERO = nf.TransportadoraEndNumero,
                BAIRRO = nf.TransportadoraEndBairro,
                CEP = nf.TransportadoraEndCep,
                COMPLEMENTO = nf.TransportadoraEndComplemento,
                MUNICIPIO = nf.TransportadoraEndDescMunicipio,
                ID_CEP = nf.TransportadoraEndIdCep,
                ID_MUNICIPIO = nf.TransportadoraEndIdMunicipio,
                ID_PAIS = nf.TransportadoraEndIdPais,
                ID_UF = nf.TransportadoraEndIdUf,
                UF = !string.IsNullOrEmpty(nf.TransportadoraEndSiglaUF) ? nf.TransportadoraEndSiglaUF.ToUpper() : null,
                PAIS = nf.TransportadoraEndDescPais,
                INSCR_ESTADUAL = nf.TransportadoraInscEstadual,
                INSCR_MUNICIPAL = nf.TransportadoraInscMunicipal,
                ID_REGIME_TRIBUTARIO = nf.TransportadoraIdRegimeTributario,
                ID_INDICADOR_FISCAL_PFJ = nf.TransportadoraIdIndicadorFiscalPfj
            };

            Beltaro.CadastroBase.BM.BeltaroCadastroBase cadBase = new Beltaro.CadastroBase.BM.BeltaroCadastroBase();

            // The UF id is looked up by abbreviation only when it is null or 0. With no match,
            // FirstOrDefault yields the default of ID_UF's type.
            if (!string.IsNullOrEmpty(pfjTransp.UF) && (pfjTransp.ID_UF == null || pfjTransp.ID_UF == 0))
            {
                pfjTransp.ID_UF = cadBase.GEO_UNIDADE_FEDERACAO.Where(w => w.SIGLA_UF == pfjTransp.UF).Select(s => s.ID_UF).FirstOrDefault();
            }

            // The municipality id is matched on the exact description text, so a spelling
            // different from the registry's gives no match.
            if (!string.IsNullOrEmpty(pfjTransp.MUNICIPIO) && (pfjTransp.ID_MUNICIPIO == null || pfjTransp.ID_MUNICIPIO == 0))
            {
                pfjTransp.ID_MUNICIPIO = cadBase.GEO_MUNICIPIO.Where(w => w.DESC_MUNICIPIO == pfjTransp.MUNICIPIO).Select(s => s.ID_MUNICIPIO).FirstOrDefault();
            }

            // A carrier with no country is treated as Brazilian unless it is marked foreign by UF
            // "EX" with municipality "Exterior". A lowercase "ex" becomes "EX" after the earlier
            // ToUpper, so it also counts as foreign. The municipality text is compared exactly.
            if (pfjTransp != null && string.IsNullOrEmpty(pfjTransp.PAIS) && !(pfjTransp.UF == "EX" && pfjTransp.MUNICIPIO == "Exterior"))
            {
                string pais = "Brasil";
                short? idPaisBrasil = cadBase.GEO_PAIS.Where(w => w.DESC_PAIS == pais).Select(s => s.ID_PAIS).FirstOrDefault();

                pfjTransp.PAIS = pais;
                pfjTransp.ID_PAIS = idPaisBrasil;
            }

            // Covers a country name that came from the order without an id. For the Brasil default
            // set above, the id is already filled unless that lookup found nothing.
            if (!string.IsNullOrEmpty(pfjTransp.PAIS) && (pfjTransp.ID_PAIS == null || pfjTransp.ID_PAIS == 0))
            {
                pfjTransp.ID_PAIS = cadBase.GEO_PAIS.Where(w => w.DESC_PAIS == pfjTransp.PAIS).Select(s => s.ID_PAIS).FirstOrDefault();
            }

            TBC_TRANSPORTADORA transp = new TBC_TRANSPORTADORA()
            {
                NOME_TRANSPORTADORA = nf.TransportadoraNomeFantasiaApelido,
                INATIVO = false,
                TBC_PFJ = pfjTransp
            };

            // The resolver's result is returned rather than the new instance, so callers must use
            // the returned carrier.
            TBC_TRANSPORTADORA tranpContrib = repositorioPFJ.ResolveTransportadora(transp, true, true);
            return tranpContrib;
        }
    }
}
