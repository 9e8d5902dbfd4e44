/*
 * Turns a stored outgoing invoice and its related records into the generator's model: referenced
 * documents, the bill with its instalments, and the carrier block. Each method takes the HeaderNF
 * being built plus the stored invoice and reads related records through repositorioNotaFiscal. The
 * carrier step also writes into the header itself, copying its Terceiro address fields into the
 * Entrega fields. Each method returns null or an empty list, not an exception, when the invoice
 * has nothing of that kind, except the carrier step, which always returns a one-element list.
 */
using Beltaro.Nfe.DanfeGenerator;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Common;
using Beltaro.Administrativo.BM.Domains;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Collects referenced documents from three sources: the invoice's cupom list, manual
        /// relation records on each item, and links from an item to an entry or outgoing invoice
        /// item. It then sorts them and drops consecutive duplicates. Returns null when no source
        /// yields anything.
        /// </summary>
        private List<Referenciado> PopulaListaDeNotasReferenciadas(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_SAIDA nota)
        {
            // Created lazily by whichever source first produces a reference, so it stays null when
            // there are none.
            IList<Referenciado> referenciados = null;
            Referenciado novoReferenciado = null;

            #region [Auxs]
            LNF_NOTA_FISCAL_SAIDA nfAux = null;
            LNF_NOTA_FISCAL_ENTRADA nfeAux = null;
            LNF_NOTA_FISCAL_RELACIONADA nfRelAux;
            #endregion

            // Cupom references are the only ones that carry IdNf and the two ECF counters.
            if (nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null && nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count > 0)
            {
                if (referenciados == null)
                    referenciados = new System.Collections.Generic.List<Referenciado>();

                foreach (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO cupom in nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA)
                {
                    // An empty NUMERO_CUPOM or NUMERO_COO leaves the matching ECF field null; a
                    // non-numeric one makes Convert.ToInt32 throw.
                    novoReferenciado = new Referenciado()
                    {
                        IdNf = novaHeaderNF.IdNf,
                        ModeloDocumentoFiscal = this.repositorioNotaFiscal.GetModeloFiscal(cupom.ID_MODELO_FISCAL).COD_MODELO_FISCAL,
                        ECFNumeroDeOrdem = string.IsNullOrEmpty(cupom.NUMERO_CUPOM) ? (default(int?)) : Convert.ToInt32(cupom.NUMERO_CUPOM),
                        ECFNumeroContadorOrdemOperacao = string.IsNullOrEmpty(cupom.NUMERO_COO) ? (default(int?)) : Convert.ToInt32(cupom.NUMERO_COO)
                    };
                    referenciados.Add(novoReferenciado);
                }
            }

            // Every item of the invoice is walked, so LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA must be
            // non-null.
            foreach (LNF_NOTA_FISCAL_ITEM_SAIDA item in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
            {
                if (item.NFS_LISTA != null && item.NFS_LISTA.Count() > 0)
                {
                    
                    // A relation either carries its own LNF_NOTA_FISCAL_RELACIONADA record, typed
                    // in by hand, or points through LX_DOCTO_RELACIONADO to an item of another
                    // stored invoice.
                    foreach (LNF_NOTA_FISCAL_ITEM_RELACIONADA relacionados in item.NFS_LISTA)
                    {
                        if (relacionados.LNF_NOTA_FISCAL_RELACIONADA != null)
                        {
                            if (referenciados == null)
                                referenciados = new System.Collections.Generic.List<Referenciado>();

                            nfRelAux = relacionados.LNF_NOTA_FISCAL_RELACIONADA;
                            // ID_MODELO_FISCAL must have a value here, since .Value is read to
                            // look up the model code.
                            novoReferenciado = new Referenciado()
                            {
                                ModeloDocumentoFiscal = this.repositorioNotaFiscal.GetModeloFiscal(nfRelAux.ID_MODELO_FISCAL.Value).COD_MODELO_FISCAL,
                                SerieNfRelacionada = nfRelAux.SERIE_NF,
                                NumeroNfRelacionada = nfRelAux.NUMERO_NF,
                                DataEmissaoNfRelacionada = nfRelAux.DATA_EMISSAO_NF,
                                ChaveAcessoNfeReferenciada = nfRelAux.CHAVE_ACESSO_NF,
                                VersaoNFeImportacaoNfRelacionada = nfRelAux.VERSAO_NFE_IMPORTACAO
                            };
                            #region [Ajuste Devolução]
                            // For a header on XMLVersao3, operation 2500 and a referenced note
                            // imported under XMLVersao4, PopulaMensagemDevolucao may replace the
                            // reference object. That is why the emitter fields below are set on
                            // its result.
                            if (novaHeaderNF.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value
                                && novaHeaderNF.ParamIdOperacao == 2500 //Devolução de mercadoria
                                && novoReferenciado.VersaoNFeImportacaoNfRelacionada == LX_VERSAO_XML.XMLVersao4.Value)
                            {
                                novoReferenciado = PopulaMensagemDevolucao(novaHeaderNF, nota, novoReferenciado);
                            }
                            #endregion

                            // The emitter comes from the loaded TBC_PFJ when an emitter id exists.
                            // Without that navigation object it is fetched by id. With no id, it
                            // is fetched by CNPJ_EMITENTE_NF, and it stays null if both are
                            // absent.
                            TBC_PFJ pfj = null;

                            if (nfRelAux.ID_PFJ_EMITENTE.HasValue)
                            {
                                if (nfRelAux.TBC_PFJ != null)
                                    pfj = nfRelAux.TBC_PFJ;
                                else
                                    pfj = this.repositorioNotaFiscal.GetPfj(nfRelAux.ID_PFJ_EMITENTE.Value);
                            }
                            else if (!string.IsNullOrEmpty(nfRelAux.CNPJ_EMITENTE_NF))
                                pfj = this.repositorioNotaFiscal.GetPfj(nfRelAux.CNPJ_EMITENTE_NF);

                            if (pfj != null)
                            {

                                // Type 1 fills the CPF field and type 2 the CNPJ field; any other
                                // value fills neither, and that reference then sorts and compares
                                // with null document numbers.
                                if (pfj.LX_PFJ_FISICA_JURIDICA == 1)
                                    novoReferenciado.CpfNfRelacionada = pfj.CNPJ_CPF;                                
                                else if (pfj.LX_PFJ_FISICA_JURIDICA == 2)
                                    novoReferenciado.CnpjNfRelacionada = pfj.CNPJ_CPF;                                

                                // An empty COD_UF_IBGE stores 0 rather than null, while a missing
                                // GEO_UNIDADE_FEDERACAO leaves the field unset.
                                if (pfj.GEO_UNIDADE_FEDERACAO != null)
                                    novoReferenciado.CodigoUfIBGENfRelacionada = !string.IsNullOrEmpty(pfj.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE) ? Convert.ToInt32(pfj.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE) : (int?)0;

                                novoReferenciado.InscEstadualNfRelacionada = pfj.INSCR_ESTADUAL;
                            }

                            referenciados.Add(novoReferenciado);

                        }
                        else
                        {
                            // Only the two link kinds tested below add a reference. Any other
                            // LX_DOCTO_RELACIONADO value still creates the list but adds nothing.
                            if (referenciados == null)
                                referenciados = new System.Collections.Generic.List<Referenciado>();

                            if (relacionados.LX_DOCTO_RELACIONADO == Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxIdNFE.Value))
                            {
                                // ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA must have a value; the
                                // whole entry invoice is loaded through one of its items.
                                nfeAux = this.repositorioNotaFiscal.GetNotaFiscalEntradaByAnyItem(relacionados.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.Value);

                                novoReferenciado = new Referenciado()
                                {
                                    SerieNfRelacionada = nfeAux.NF_SERIE,
                                    NumeroNfRelacionada = nfeAux.NF_NUMERO.ToString(),
                                    DataEmissaoNfRelacionada = nfeAux.DATA_EMISSAO,
                                    ChaveAcessoNfeReferenciada = nfeAux.NF_DANFE_CHAVE,
                                    VersaoNFeImportacaoNfRelacionada = nfeAux.VERSAO_NFE_IMPORTACAO
                                };

                                #region [Ajuste Devolução]
                                if (novaHeaderNF.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value
                                    && novaHeaderNF.ParamIdOperacao == 2500 //Devolução de mercadoria
                                    && novoReferenciado.VersaoNFeImportacaoNfRelacionada == LX_VERSAO_XML.XMLVersao4.Value)
                                {
                                    novoReferenciado = PopulaMensagemDevolucao(novaHeaderNF, nota, novoReferenciado);
                                }
                                #endregion

                                // Only the first stored XML is read. Its "mod" tag supplies the
                                // model code, and the "Id" attribute supplies the access key when
                                // NF_DANFE_CHAVE is empty.
                                if (nfeAux.LNF_NOTA_FISCAL_XML_LISTA != null && nfeAux.LNF_NOTA_FISCAL_XML_LISTA.Count() > 0)
                                {
                                    if (!string.IsNullOrEmpty(Xml.GetConteudoTag(nfeAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod")))
                                        novoReferenciado.ModeloDocumentoFiscal = Xml.GetConteudoTag(nfeAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod").Substring(0, 2);

                                    if (string.IsNullOrEmpty(novoReferenciado.ChaveAcessoNfeReferenciada))
                                        if (!string.IsNullOrEmpty(Xml.GetConteudoAtributoRecursivo(nfeAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id")))
                                            novoReferenciado.ChaveAcessoNfeReferenciada = Xml.GetConteudoAtributoRecursivo(nfeAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id").Replace("NFe", "").Trim();

                                }

                                // Entry invoices without a readable "mod" tag fall back to "55";
                                // the outgoing branch below has no such fallback.
                                if(string.IsNullOrEmpty(novoReferenciado.ModeloDocumentoFiscal))
                                {
                                    novoReferenciado.ModeloDocumentoFiscal = "55";
                                }

                                if (nfeAux.EMISSOR != null)
                                {
                                    if (nfeAux.EMISSOR.LX_PFJ_FISICA_JURIDICA == 1)
                                        novoReferenciado.CpfNfRelacionada = nfeAux.EMISSOR.CNPJ_CPF;
                                    else if (nfeAux.EMISSOR.LX_PFJ_FISICA_JURIDICA == 2)
                                        novoReferenciado.CnpjNfRelacionada = nfeAux.EMISSOR.CNPJ_CPF;

                                    if (nfeAux.EMISSOR.GEO_UNIDADE_FEDERACAO != null)
                                        novoReferenciado.CodigoUfIBGENfRelacionada = Convert.ToInt32(nfeAux.EMISSOR.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE);

                                    novoReferenciado.InscEstadualNfRelacionada = nfeAux.EMISSOR.INSCR_ESTADUAL;
                                }
                                referenciados.Add(novoReferenciado);
                            }
                            else if (relacionados.LX_DOCTO_RELACIONADO == Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxIdNFS.Value))
                            {
                                // References to another outgoing invoice skip the return
                                // adjustment and never set VersaoNFeImportacaoNfRelacionada.
                                nfAux = this.repositorioNotaFiscal.GetNotaFiscalSaidaByAnyItem(relacionados.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA.Value);
                                novoReferenciado = new Referenciado()
                                {
                                    SerieNfRelacionada = nfAux.NF_SERIE,
                                    NumeroNfRelacionada = nfAux.NF_NUMERO.ToString(),
                                    DataEmissaoNfRelacionada = nfAux.DATA_EMISSAO,
                                    ChaveAcessoNfeReferenciada = nfAux.NF_DANFE_CHAVE
                                };

                                if(nfAux.LNF_NOTA_FISCAL_XML_LISTA != null && nfAux.LNF_NOTA_FISCAL_XML_LISTA.Count() > 0)
                                {
                                    if (!string.IsNullOrEmpty(Xml.GetConteudoTag(nfAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod")))
                                        novoReferenciado.ModeloDocumentoFiscal = Xml.GetConteudoTag(nfAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod").Substring(0, 2);

                                    if (string.IsNullOrEmpty(novoReferenciado.ChaveAcessoNfeReferenciada))
                                        if (!string.IsNullOrEmpty(Xml.GetConteudoAtributoRecursivo(nfAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id")))
                                            novoReferenciado.ChaveAcessoNfeReferenciada = Xml.GetConteudoAtributoRecursivo(nfAux.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id").Replace("NFe", "").Trim();
                                }

                                if (nfAux.EMISSOR != null)
                                {
                                    if (nfAux.EMISSOR.LX_PFJ_FISICA_JURIDICA == 1)
                                        novoReferenciado.CpfNfRelacionada = nfAux.EMISSOR.CNPJ_CPF;
                                    else if (nfAux.EMISSOR.LX_PFJ_FISICA_JURIDICA == 2)
                                        novoReferenciado.CnpjNfRelacionada = nfAux.EMISSOR.CNPJ_CPF;

                                    if (nfAux.EMISSOR.GEO_UNIDADE_FEDERACAO != null)
                                        novoReferenciado.CodigoUfIBGENfRelacionada = Convert.ToInt32(nfAux.EMISSOR.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE);

                                    novoReferenciado.InscEstadualNfRelacionada = nfAux.EMISSOR.INSCR_ESTADUAL;
                                }
                                referenciados.Add(novoReferenciado);
                            }

                        }
                    }                    
                }
            }

            // Duplicates are removed by sorting on the seven identifying fields and keeping an
            // item only when any of them differs from the previous one. For example, two items
            // pointing to the same entry invoice give identical references, and only the first is
            // kept.
            List<Referenciado> listaReferenciados = null;
            Referenciado refAnterior = null;

            if (referenciados != null && referenciados.Count > 0)
            {
                listaReferenciados = new List<Referenciado>();

                // The sort puts equal references next to each other, which the single comparison
                // with refAnterior relies on. Date, access key and state fields are not part of
                // the key.
                foreach (Referenciado item in referenciados.OrderBy(o => o.CnpjNfRelacionada)
                    .ThenBy(o => o.CpfNfRelacionada).ThenBy(o => o.NumeroNfRelacionada).ThenBy(o => o.SerieNfRelacionada)
                    .ThenBy(o => o.ModeloDocumentoFiscal).ThenBy(o => o.ECFNumeroDeOrdem).ThenBy(o => o.ECFNumeroContadorOrdemOperacao))
                {
                    if (refAnterior != null)
                    {
                        // A reference is added only if at least one key field differs from the one
                        // just seen.
                        if (item.CnpjNfRelacionada != refAnterior.CnpjNfRelacionada ||
                            item.CpfNfRelacionada != refAnterior.CpfNfRelacionada ||
                            item.NumeroNfRelacionada != refAnterior.NumeroNfRelacionada ||
                            item.SerieNfRelacionada != refAnterior.SerieNfRelacionada ||
                            item.ModeloDocumentoFiscal != refAnterior.ModeloDocumentoFiscal ||
                            item.ECFNumeroDeOrdem != refAnterior.ECFNumeroDeOrdem ||
                            item.ECFNumeroContadorOrdemOperacao != refAnterior.ECFNumeroContadorOrdemOperacao)
                        {
                            listaReferenciados.Add(item);
                        }
                    }
                    else
                        listaReferenciados.Add(item);
                    // refAnterior moves on every item, including skipped ones, so each comparison
                    // is against the immediately preceding sorted item.
                    refAnterior = item;
                }
            }
            // Null when neither cupons nor item relations produced anything.
            return listaReferenciados;
        }

        /// <summary>
        /// Builds at most one bill. It takes the first stored fatura and values it at the invoice
        /// total with no discount. Each of its parcelas becomes a duplicata. Returns null when the
        /// invoice has no faturas.
        /// </summary>
        public IList<Fatura> PopulaListaDeFaturas(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_SAIDA nota)
        {
            IList<Fatura> retorno = null;
            if (nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA != null &&
                nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count > 0)
            {
                // Any faturas after the first are ignored.
                LNF_NOTA_FISCAL_SAIDA_FATURA auxFatura = nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.First();
                retorno = new List<Fatura>();
                Fatura novaFatura = new Fatura();

                novaFatura.IdFatura = auxFatura.ID_NOTA_FISCAL_FATURA;
                novaFatura.NumeroFatura = auxFatura.NUMERO_FATURA;
                // Net and original values both come from VALOR_TOTAL_NF, not from the parcelas, so
                // they can differ from the sum of the duplicatas.
                novaFatura.ValorLiquidoFatura = nota.VALOR_TOTAL_NF;
                novaFatura.ValorOriginalFatura = nota.VALOR_TOTAL_NF;
                novaFatura.ValorDescontoFatura = 0;
                novaFatura.Duplicata_LISTA = new System.Collections.Generic.List<Duplicata>();

                // The first fatura's LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA must be non-null; an
                // empty one yields a bill with no duplicatas.
                auxFatura.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA.ToList().ForEach(dupl =>
                {
                    List<Duplicata> listaAux = novaFatura.Duplicata_LISTA.ToList();
                        Duplicata novaDuplicata = new Duplicata();                        
                        
                        novaDuplicata.DataVencimento = dupl.DATA_VENCIMENTO;
                        // ID_PARCELA is cast to int, so a nullable id without a value throws.
                        novaDuplicata.IdDuplicata = (int)dupl.ID_PARCELA;
                        novaDuplicata.NumeroDuplicata = dupl.COD_PARCELA;
                        // A missing VALOR_PARCELA becomes 0.
                        novaDuplicata.ValorDuplicata = dupl.VALOR_PARCELA.GetValueOrDefault();
                        
                        novaFatura.Duplicata_LISTA.Add(novaDuplicata);

                });
                retorno.Add(novaFatura);
            }

            return retorno;
        }

        /// <summary>
        /// Fills one Transporte from the carrier's PFJ record and points the header's delivery
        /// address at the third party already on the header. With no carrier it returns a list
        /// holding one empty Transporte, never null.
        /// </summary>
        private IList<Transporte> PopulaListaDeTransportadoras(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_SAIDA nota)
        {
            IList<Transporte> retorno = null;
            Transporte novaTransportadora = null;

            if (nota.TRANSPORTADORA != null)
            {
                novaTransportadora = new Transporte();
                retorno = new List<Transporte>();

                // Both the carrier's TBC_PFJ and the branch's TBC_FILIAL.TBC_PFJ must be loaded;
                // the branch's municipality is the one recorded as where the taxable event
                // happens.
                novaTransportadora.IdMunicipio = nota.TRANSPORTADORA.TBC_PFJ.ID_MUNICIPIO;
                novaTransportadora.IdMunicipioFatoGerador = nota.TBC_FILIAL.TBC_PFJ.ID_MUNICIPIO;

                novaTransportadora.ValorFrete = nota.VALOR_FRETE;

                novaTransportadora.TransportadoraEndLogradouro = nota.TRANSPORTADORA.TBC_PFJ.LOGRADOURO;
                novaTransportadora.TransportadoraEndNumero = nota.TRANSPORTADORA.TBC_PFJ.NUMERO;
                novaTransportadora.TransportadoraEndBairro = nota.TRANSPORTADORA.TBC_PFJ.BAIRRO;
                novaTransportadora.TransportadoraEndComplemento = nota.TRANSPORTADORA.TBC_PFJ.COMPLEMENTO;

                // The IBGE municipality code is looked up only when the carrier has a municipality
                // id; otherwise only the descriptive name below is set.
                if (nota.TRANSPORTADORA.TBC_PFJ.ID_MUNICIPIO.HasValue)
                    novaTransportadora.TransportadoraEndCodMunicipioIBGE = this.repositorioNotaFiscal.GetMunicipio(nota.TRANSPORTADORA.TBC_PFJ.ID_MUNICIPIO.Value).COD_MUNICIPIO_IBGE;

                novaTransportadora.TransportadoraEndDescMunicipio = nota.TRANSPORTADORA.TBC_PFJ.MUNICIPIO;

                novaTransportadora.TransportadoraEndCep = nota.TRANSPORTADORA.TBC_PFJ.CEP;
                // Area code and number are trimmed and joined. Concatenating two nulls in C# gives
                // an empty string, so with both blank the phone is "" rather than null; "11" and
                // "1234" give "111234".
                novaTransportadora.TransportadoraEndTelefone = (!string.IsNullOrEmpty(nota.TRANSPORTADORA.TBC_PFJ.DDD_FIXO) ? nota.TRANSPORTADORA.TBC_PFJ.DDD_FIXO.Trim() : null) +
                    (!string.IsNullOrEmpty(nota.TRANSPORTADORA.TBC_PFJ.FONE_FIXO) ? nota.TRANSPORTADORA.TBC_PFJ.FONE_FIXO.Trim() : null);

                novaTransportadora.TransportadoraInscMunicipal = nota.TRANSPORTADORA.TBC_PFJ.INSCR_MUNICIPAL;
                novaTransportadora.TransportadoraInscEstadual = nota.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL;
                novaTransportadora.TransportadoraEndEmail = nota.TRANSPORTADORA.TBC_PFJ.EMAIL;
                // The state abbreviation is uppercased, and a blank one becomes null.
                novaTransportadora.TransportadoraEndSiglaUF = !string.IsNullOrEmpty(nota.TRANSPORTADORA.TBC_PFJ.UF) ? nota.TRANSPORTADORA.TBC_PFJ.UF.ToUpper() : null;

                novaTransportadora.TransportadoraCnpjCpf = nota.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF;
                novaTransportadora.TransportadoraNomeFantasiaApelido = nota.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO;
                novaTransportadora.TransportadoraRazaoSocialNomeCompleto = nota.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO;

                retorno.Add(novaTransportadora);

                // These copies read whatever Terceiro values the header holds at this moment, so
                // those fields must be filled before this method runs.
                novaHeaderNF.EntregaCnpjCpf = novaHeaderNF.TerceiroCnpjCpf;
                novaHeaderNF.EntregaEndLogradouro = novaHeaderNF.TerceiroEndLogradouro;
                novaHeaderNF.EntregaEndNumero = novaHeaderNF.TerceiroEndNumero;
                novaHeaderNF.EntregaEndComplemento = novaHeaderNF.TerceiroEndComplemento;
                novaHeaderNF.EntregaEndBairro = novaHeaderNF.TerceiroEndBairro;
                novaHeaderNF.EntregaEndDescMunicipio = novaHeaderNF.TerceiroEndDescMunicipio;
                novaHeaderNF.EntregaEndCodMunicipioIBGE = novaHeaderNF.TerceiroEndCodMunicipioIBGE;
                novaHeaderNF.EntregaEndSiglaUF = novaHeaderNF.TerceiroEndSiglaUF;
                novaHeaderNF.EntregaEndTelefone = novaHeaderNF.TerceiroEndTelefone;
                novaHeaderNF.RNTCTransportadora = nota.TRANSPORTADORA.RNTC_TRANSPORTADORA;
            }
            else
            {
                // With no carrier, the single Transporte has all fields at their defaults and the
                // header is left untouched.
                novaTransportadora = new Transporte();
                retorno = new List<Transporte>();
                retorno.Add(novaTransportadora);
            }

            return retorno;
        }
    }
}
