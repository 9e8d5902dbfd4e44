/*
 * Links fiscal notes, both outgoing (saída) and incoming (entrada), to the documents they
 * reference, and records those links through one RepositorioNotaFiscal built in the constructor.
 * Two sources feed the links. A parsed NF-e XmlDocument gives one related-note record taken from
 * its first reference element, and every item is tied to that record. A PedidoNF order instead
 * lists related entries per item. Each entry is matched to an item of a stored note, or to an
 * LNF_NOTA_FISCAL_RELACIONADA record that is either found or created during the call. Other
 * methods build referenced-coupon rows, list the related operations of an operation, look up an
 * origin note by key or id, and search the records cached during one call. Every resolver changes
 * the note it receives and returns that same note.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Its only state is the context and the repository built on it. The cache of related-note
    /// records created while resolving a PedidoNF lives in a local of each resolver, not in a
    /// field. That cache lasts for one call, so two calls on the same instance never share new
    /// records.
    /// </summary>
    public class RegraNotaRelacionada
    {

        /// <summary>
        /// Every lookup and every Add in the class goes through this instance, so records added by
        /// different methods of one object go to the same context.
        /// </summary>
        private RepositorioNotaFiscal repositorioNotaFiscal = null;
        /// <summary>
        /// Kept so that both PedidoNF resolvers can create a RepositorioPFJ on the same context
        /// when a new related-note record needs its issuer looked up by CNPJ.
        /// </summary>
        private BeltaroAdministrativo contexto = null;

        public RegraNotaRelacionada(BeltaroAdministrativo context)
        {
            // The context is stored as given and handed to the repository; nothing here checks it.
            contexto = context;
            repositorioNotaFiscal = new RepositorioNotaFiscal(context);
        }

        /// <summary>
        /// Answers whether any item of the incoming note carries an operação finalidade listed in
        /// the related-operations table. The flag is set on a hit and never reset, so the result is
        /// an any-of: items with operations 10 and 20, against a table that holds 20, give true. An
        /// empty item list gives false.
        /// </summary>
        public bool TemQueRelacionarNotaEntrada(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            var getResultado = false;
            // The whole table is read again on each call.
            // ResolveNotaFiscalEntradaRelacionada(nota, nf) calls this and then reads the same
            // table once more for its own matching.
            var operacoesRelacionadas = repositorioNotaFiscal.GetOperacoesRelacionadas();

            foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
            {
                // Count(...) > 0 scans the full table for every item, and the loop keeps going
                // after the first hit. The result only depends on whether at least one item
                // matched.
                if (operacoesRelacionadas.Count(f => f.ID_OPERACAO_FINALIDADE == item.ID_OPERACAO_FINALIDADE) > 0)
                    getResultado = true;
            }

            return getResultado;
        }

        /// <summary>
        /// Indica se o serviço deve subir as opções de NF-e relacionada para o xml
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public bool TemQueRelacionarNotaSaida(LNF_NOTA_FISCAL_SAIDA nota)
        {
            // Same any-of test as TemQueRelacionarNotaEntrada, over the outgoing items.
            // ResolveNotaFiscalSaidaRelacionada(nota, nf) uses the result to decide whether an
            // item without related entries still sets the note to wait for information.
            var getResultado = false;
            var operacoesRelacionadas = repositorioNotaFiscal.GetOperacoesRelacionadas();

            foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
            {
                if (operacoesRelacionadas.Count(f => f.ID_OPERACAO_FINALIDADE == item.ID_OPERACAO_FINALIDADE) > 0)
                    getResultado = true;
            }

            return getResultado;
        }


        /// <summary>
        /// Searches stored outgoing notes by access key, handing the repository the current item's
        /// fiscal ids, source SKU, quantity and value along with the key. A null result sends the
        /// caller to the path that finds or builds an LNF_NOTA_FISCAL_RELACIONADA record instead of
        /// pointing at a stored item.
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA BuscaNotaSaidaARelacionar(string chave, int idItemFiscal, int exIdItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            return repositorioNotaFiscal.GetNotaFiscalSaida(chave, idItemFiscal, exIdItemFiscal, exIdSku, quantidade, valoritemfiscal);
        }

        /// <summary>
        /// Used only when the entry's access key is empty and its model, CNPJ, series and number
        /// are all filled. Callers pass the item's EX_ID_ITEM_FISCAL here and no ID_ITEM_FISCAL.
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA BuscaNotaSaidaARelacionar(string codmodelofiscal, string cnpj, string serienf, string numeronf, int exIdItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            return repositorioNotaFiscal.GetNotaFiscalSaida(codmodelofiscal, cnpj, serienf, numeronf, exIdItemFiscal, exIdSku, quantidade, valoritemfiscal);
        }

        /// <summary>
        /// Incoming-note counterpart of the key search. Both resolvers call it when the entry's
        /// docto type asks for an incoming note and the key is not empty.
        /// </summary>
        private LNF_NOTA_FISCAL_ENTRADA BuscaNotaEntradaARelacionar(string chave, int idItemFiscal, int exIdItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            return repositorioNotaFiscal.GetNotaFiscalEntrada(chave, idItemFiscal, exIdItemFiscal, exIdSku, quantidade, valoritemfiscal);
        }

        /// <summary>
        /// Incoming-note counterpart of the four-field search. Unlike the outgoing variant, callers
        /// pass the item's ID_ITEM_FISCAL into the parameter named idItemFiscal.
        /// </summary>
        private LNF_NOTA_FISCAL_ENTRADA BuscaNotaEntradaARelacionar(string codmodelofiscal, string cnpj, string serienf, string numeronf, int idItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            return repositorioNotaFiscal.GetNotaFiscalEntrada(codmodelofiscal, cnpj, serienf, numeronf, idItemFiscal, exIdSku, quantidade, valoritemfiscal);
        }

        #region ECF
        /// <summary>
        /// Turns each referenced coupon of the order into an LNF_NOTA_FISCAL_CUPOM_REFERENCIADO
        /// tied to the outgoing note. Each row has relation type NFdeCupomFiscal and the note's own
        /// emission date. With a null or empty reference list the note comes back untouched;
        /// otherwise its coupon list is replaced, not appended to. An entry with no model code, or
        /// with a code the repository does not know, throws BusinessModelException before the list
        /// is assigned, so the note keeps its previous list.
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA NotaFiscalSaidaReferenciada(LNF_NOTA_FISCAL_SAIDA nota, PedidoNF nf)
        {
            // The null test comes first so Count() is never called on a null list; a list with
            // zero entries also skips the whole block.
            if (nf.PedidoNFReferenciado_LISTA != null && nf.PedidoNFReferenciado_LISTA.Count() > 0)
            {
                // Created on the first entry. The guard ensures at least one entry, so the list
                // assigned at the end is never null.
                List<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO> listacupons = null;
                foreach (var pedidonfreferenciada in nf.PedidoNFReferenciado_LISTA)
                {
                    // nota.DATA_EMISSAO.Value throws InvalidOperationException when the note has
                    // no emission date, so the note must be dated before this runs. The coupon
                    // date is copied from the note, not taken from the order entry.
                    LNF_NOTA_FISCAL_CUPOM_REFERENCIADO nfcupomreferenciada = new LNF_NOTA_FISCAL_CUPOM_REFERENCIADO()
                    {
                        DATA_EMISSAO_CUPOM = nota.DATA_EMISSAO.Value,
                        ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA,
                        LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.NFdeCupomFiscal.Value)

                    };

                    // Null order numbers stay null instead of becoming empty strings. Otherwise
                    // the text form of the order value is stored, so an order number 123 is kept
                    // as "123".
                    nfcupomreferenciada.NUMERO_CUPOM = pedidonfreferenciada.ECFNumeroDeOrdem != null ? pedidonfreferenciada.ECFNumeroDeOrdem.ToString() : null;
                    nfcupomreferenciada.NUMERO_COO = pedidonfreferenciada.ECFNumeroContadorOrdemOperacao != null ? pedidonfreferenciada.ECFNumeroContadorOrdemOperacao.ToString() : null;
                    // The attendance id is copied unchanged, null included.
                    nfcupomreferenciada.EX_ID_ATENDIMENTO = pedidonfreferenciada.ID_ATENDIMENTO;

                    // A model code is required for every coupon. A missing code and an unknown
                    // code both throw, each with its own message, and an exception in any entry
                    // discards the rows built so far.
                    if (!string.IsNullOrEmpty(pedidonfreferenciada.ECFModeloDocumentoFiscal))
                    {
                        var modelofiscal = repositorioNotaFiscal.GetModeloFiscal(pedidonfreferenciada.ECFModeloDocumentoFiscal);
                        if (modelofiscal == null)
                            throw new BusinessModelException("Modelo Fiscal " + pedidonfreferenciada.ECFModeloDocumentoFiscal + " informado no Cupom Relacionado não existe.");
                        else
                            nfcupomreferenciada.ID_MODELO_FISCAL = modelofiscal.ID_MODELO_FISCAL;
                    }
                    else
                        throw new BusinessModelException("Não foi informado modelo fiscal para o cupom referenciado!");


                    if (listacupons == null)
                        listacupons = new List<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO>();
                    listacupons.Add(nfcupomreferenciada);
                }
                // Replaces whatever coupon list the note already had with the rows from this
                // order.
                nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA = listacupons;
            }

            return nota;
        }

        /// <summary>
        /// Same construction as NotaFiscalSaidaReferenciada, but for an incoming note and with the
        /// relation type set to Devolucao. Here the list is created at the top of the loop instead
        /// of after validation; either way an exception discards it before it reaches the note.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA CupomFiscalEntradaReferenciado(LNF_NOTA_FISCAL_ENTRADA nota, PedidoNF nf)
        {
            if (nf.PedidoNFReferenciado_LISTA != null && nf.PedidoNFReferenciado_LISTA.Count() > 0)
            {
                List<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO> listacupons = null;
                foreach (var pedidonfreferenciada in nf.PedidoNFReferenciado_LISTA)
                {
                    if (listacupons == null)
                        listacupons = new List<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO>();

                    LNF_NOTA_FISCAL_CUPOM_REFERENCIADO nfcupomreferenciada = new LNF_NOTA_FISCAL_CUPOM_REFERENCIADO()
                    {
                        DATA_EMISSAO_CUPOM = nota.DATA_EMISSAO.Value,
                        ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA,
                        LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.Devolucao.Value)
                    };

                    nfcupomreferenciada.NUMERO_CUPOM = pedidonfreferenciada.ECFNumeroDeOrdem != null ? pedidonfreferenciada.ECFNumeroDeOrdem.ToString() : null;
                    nfcupomreferenciada.NUMERO_COO = pedidonfreferenciada.ECFNumeroContadorOrdemOperacao != null ? pedidonfreferenciada.ECFNumeroContadorOrdemOperacao.ToString() : null;
                    nfcupomreferenciada.EX_ID_ATENDIMENTO = pedidonfreferenciada.ID_ATENDIMENTO;

                    if (!string.IsNullOrEmpty(pedidonfreferenciada.ECFModeloDocumentoFiscal))
                    {
                        var modelofiscal = repositorioNotaFiscal.GetModeloFiscal(pedidonfreferenciada.ECFModeloDocumentoFiscal);
                        if (modelofiscal == null)
                            throw new BusinessModelException("Modelo Fiscal " + pedidonfreferenciada.ECFModeloDocumentoFiscal + " informado no Cupom Relacionado não existe.");
                        else
                            nfcupomreferenciada.ID_MODELO_FISCAL = modelofiscal.ID_MODELO_FISCAL;
                    }
                    else
                        throw new BusinessModelException("Não foi informado modelo fiscal para o cupom referenciado!");


                    listacupons.Add(nfcupomreferenciada);
                }
                // As in the outgoing variant, the note's existing coupon list is replaced by the
                // new rows.
                nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA = listacupons;
            }

            return nota;
        }
        #endregion



        #region NF-e

        /// <summary>
        /// Resolve a obrigação para preencher o campo L_NF_NOTA_FISCAL_RELACIONADA e preenchendo L_NF_NOTA_FSCAL_ITEM_RELACIONADA no banco da Beltaro.Administrativo
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_SAIDA ResolveNotaFiscalSaidaRelacionada(LNF_NOTA_FISCAL_SAIDA nota, XmlDocument doc)
        {
            // Builds at most one LNF_NOTA_FISCAL_RELACIONADA from the XML and links every outgoing
            // item to it for the item's full quantity. The sources are tried in order: the access
            // key inside NFref, then refNF, then refNFP. Only the first one present is used, and
            // each tag read is the first in the document, so a document with several references
            // relates all items to the first.
            List<LNF_NOTA_FISCAL_ITEM_RELACIONADA> listanotaitemrelacionada = null;
            LNF_NOTA_FISCAL_RELACIONADA nfrelacionadadap = null;
            XmlNode ide = doc.GetElementsByTagName("ide")[0];
            // The variable named refNFe holds the first NFref element; the key itself is later
            // read from its refNFe child text. Indexing [0] on an empty XmlNodeList returns null,
            // and the null checks below rely on that.
            XmlNode refNFe = doc.GetElementsByTagName("NFref")[0];
            XmlNode refNF = doc.GetElementsByTagName("refNF")[0];
            XmlNode refNFP = doc.GetElementsByTagName("refNFP")[0];
            string chaveacessorelacionada = string.Empty;

            // Set only after a branch has built nfrelacionadadap. While it stays false nothing is
            // added to the repository and the note is returned as received.
            bool montanotarelacionada = false;


            // An NFref whose refNFe text is empty falls through to the refNF and refNFP checks.
            // Those read their own tags from the whole document.
            if (refNFe != null && !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFe.OuterXml, "refNFe")))
            {
                // Assigned inside the try. The catch always throws, so the compiler accepts these
                // as definitely assigned afterwards.
                string cUF, AAMM, CNPJ, mod, serie, nNF;
                try
                {
                    chaveacessorelacionada = Beltaro.Business.Common.Xml.GetConteudoTag(refNFe.OuterXml, "refNFe");
                    // Slices the 44-character NF-e access key by its fixed layout: cUF 2, AAMM 4,
                    // CNPJ 14, mod 2, serie 3, nNF 9, then tpnf 1, cNF 8 and cDV 1
                    // (2+4+14+2+3+9+1+8+1 = 44). Only AAMM, CNPJ, mod, serie and nNF are used
                    // below. The last Substring(43, 1) still needs at least 44 characters, so a
                    // shorter key reaches the catch.
                    cUF = chaveacessorelacionada.Substring(0, 2);
                    AAMM = chaveacessorelacionada.Substring(2, 4);
                    CNPJ = chaveacessorelacionada.Substring(6, 14);
                    mod = chaveacessorelacionada.Substring(20, 2);
                    serie = chaveacessorelacionada.Substring(22, 3);
                    nNF = chaveacessorelacionada.Substring(25, 9);
                    string tpnf = chaveacessorelacionada.Substring(34, 1);
                    string cNF = chaveacessorelacionada.Substring(35, 8);
                    string cDV = chaveacessorelacionada.Substring(43, 1);
                }
                catch
                {
                    // Any exception from the slicing becomes this one business error, and the
                    // original exception is dropped.
                    throw new BusinessModelException("Não foi possível identificar a chave refNFe no xml.");
                }

                if (!string.IsNullOrEmpty(chaveacessorelacionada))
                {
                    nfrelacionadadap = new LNF_NOTA_FISCAL_RELACIONADA()
                    {
                        CHAVE_ACESSO_NF = chaveacessorelacionada,
                        CNPJ_EMITENTE_NF = CNPJ,
                        NUMERO_NF = !string.IsNullOrEmpty(nNF) ? nNF.TrimStart(new char[] { '0' }) : string.Empty,
                        SERIE_NF = serie
                    };

                    // AAMM holds year then month. The text built is "01-MM-YY", so AAMM "2305"
                    // gives "01-05-23", and Convert.ToDateTime parses it under the current
                    // culture. Any text other than four characters leaves the emission date unset.
                    if (!string.IsNullOrEmpty(AAMM) && AAMM.Length == 4)
                        nfrelacionadadap.DATA_EMISSAO_NF = Convert.ToDateTime(string.Format("{0:dd-MM-YY}", "01-" + AAMM.Substring(2, 2) + "-" + AAMM.Substring(0, 2)));

                    // An unknown model code leaves ID_MODELO_FISCAL null. Later that skips the
                    // search for an existing record, and a new one is always added.
                    if (!string.IsNullOrEmpty(mod))
                    {
                        var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(mod);
                        if (nfmodelo != null)
                            nfrelacionadadap.ID_MODELO_FISCAL = nfmodelo.ID_MODELO_FISCAL;
                    }

                    if (!string.IsNullOrEmpty(CNPJ))
                    {
                        // An unknown CNPJ leaves the issuer id unset rather than throwing, unlike
                        // the PedidoNF resolvers, which require a registered third party.
                        var pfj = repositorioNotaFiscal.GetPfj(CNPJ);
                        if (pfj != null)
                            nfrelacionadadap.ID_PFJ_EMITENTE = pfj.ID_PFJ;
                    }

                    montanotarelacionada = true;
                }
            }
            else if (refNF != null)
            {
                if (!string.IsNullOrEmpty(refNF.OuterXml))
                {
                    // refNF carries the fields as separate child tags, each read from the
                    // element's OuterXml. An empty tag is stored as null, and the number keeps any
                    // leading zeros.
                    nfrelacionadadap = new LNF_NOTA_FISCAL_RELACIONADA()
                    {
                        CNPJ_EMITENTE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ") : null,
                        NUMERO_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "nNF")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "nNF") : null,
                        SERIE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "serie")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "serie") : null
                    };

                    // Same date rule as the key branch: four characters of AAMM become "01-MM-YY"
                    // for Convert.ToDateTime.
                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM")))
                        if (Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM").Length == 4)
                            nfrelacionadadap.DATA_EMISSAO_NF = Convert.ToDateTime(string.Format("{0:dd-MM-YY}", "01-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM").Substring(2, 2) + "-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM").Substring(0, 2)));

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "mod")))
                    {
                        var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "mod"));
                        if (nfmodelo != null)
                            nfrelacionadadap.ID_MODELO_FISCAL = nfmodelo.ID_MODELO_FISCAL;
                    }

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ")))
                    {
                        var pfj = repositorioNotaFiscal.GetPfj(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ"));
                        if (pfj != null)
                            nfrelacionadadap.ID_PFJ_EMITENTE = pfj.ID_PFJ;
                    }

                    montanotarelacionada = true;
                }
            }
            else if (refNFP != null)
            {
                if (!string.IsNullOrEmpty(refNFP.OuterXml))
                {
                    nfrelacionadadap = new LNF_NOTA_FISCAL_RELACIONADA()
                    {
                        CNPJ_EMITENTE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ") : null,
                        NUMERO_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "nNF")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "nNF").Replace(",", "").Replace(".", "").Trim() : null,
                        SERIE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "serie")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "serie") : null
                    };

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM")))
                        if (Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM").Length == 4)
                            nfrelacionadadap.DATA_EMISSAO_NF = Convert.ToDateTime(string.Format("{0:dd-MM-YY}", "01-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM").Substring(2, 2) + "-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM").Substring(0, 2)));

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "mod")))
                    {
                        var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "mod"));
                        if (nfmodelo != null)
                            nfrelacionadadap.ID_MODELO_FISCAL = nfmodelo.ID_MODELO_FISCAL;
                    }

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ")))
                    {
                        var pfj = repositorioNotaFiscal.GetPfj(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ"));
                        if (pfj != null)
                            nfrelacionadadap.ID_PFJ_EMITENTE = pfj.ID_PFJ;
                    }

                    montanotarelacionada = true;
                }
            }

            // Whenever this flag is set, nfrelacionadadap is non-null, because each branch builds
            // the record before setting the flag.
            if (montanotarelacionada)
            {
                LNF_NOTA_FISCAL_RELACIONADA nfrelacionada = null;
                // Looks for a stored record with the same model, CNPJ, series, number and key,
                // passing no attendance id. Without a model id no search runs, and the parsed
                // record is always treated as new.
                if (nfrelacionadadap.ID_MODELO_FISCAL != null)
                    nfrelacionada = repositorioNotaFiscal.GetNotaFiscalRelacionada(nfrelacionadadap.ID_MODELO_FISCAL.Value, nfrelacionadadap.CNPJ_EMITENTE_NF, nfrelacionadadap.SERIE_NF, nfrelacionadadap.NUMERO_NF, nfrelacionadadap.CHAVE_ACESSO_NF, null);

                // Only a record that was not found is added. An existing one is reused, and the
                // parsed object is then left aside.
                if (nfrelacionada == null)
                    repositorioNotaFiscal.Add(nfrelacionadadap);

                // Each outgoing item gets exactly one LNF_NOTA_FISCAL_ITEM_RELACIONADA for its
                // whole QTDE_ITEM, whatever the referenced note contained.
                foreach (var itemNota in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                {
                    // A new list per item, so each item's two list properties hold only that
                    // item's own link.
                    listanotaitemrelacionada = new List<LNF_NOTA_FISCAL_ITEM_RELACIONADA>();
                    var getNotaRelacionada = new LNF_NOTA_FISCAL_ITEM_RELACIONADA()
                    {
                        ID_NOTA_FISCAL_ITEM_SAIDA = itemNota.ID_NOTA_FISCAL_ITEM_SAIDA,
                        ID_NOTA_FISCAL_RELACIONADA = nfrelacionada != null ? nfrelacionada.ID_NOTA_FISCAL_RELACIONADA : nfrelacionadadap.ID_NOTA_FISCAL_RELACIONADA,
                        QTDE_ITEM_RELACIONADA = itemNota.QTDE_ITEM,
                        ID_BELTARO = itemNota.ID_BELTARO
                    };

                    // Finalidade mapping: Complementar gives relation type Complementar,
                    // Devolucao_Retorno gives Devolucao, and Normal gives SimplesFaturamento, with
                    // docto IdNFSxNFS in all three. Any other finalidade leaves both LX fields
                    // unset, but the link is still added.
                    if (nota.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Complementar.Value))
                    {
                        getNotaRelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxNFS.Value);
                        getNotaRelacionada.LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.Complementar.Value);
                    }
                    else if (nota.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Devolucao_Retorno.Value))
                    {
                        getNotaRelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxNFS.Value);
                        getNotaRelacionada.LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.Devolucao.Value);
                    }
                    else if (nota.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Normal.Value))
                    {
                        getNotaRelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxNFS.Value);
                        getNotaRelacionada.LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.SimplesFaturamento.Value);
                    }

                    // The link is added to the repository and attached to the item.
                    // NFS_Relacionada_LISTA and NFS_LISTA receive the same list instance.
                    repositorioNotaFiscal.Add(getNotaRelacionada);
                    listanotaitemrelacionada.Add(getNotaRelacionada);
                    itemNota.NFS_Relacionada_LISTA = listanotaitemrelacionada;
                    itemNota.NFS_LISTA = listanotaitemrelacionada;
                }

            }

            return nota;
        }

        /// <summary>
        /// Resolve a obrigação para preencher as Notas relacionadas e cupons referenciados no banco da Beltaro.Administrativo a partir das notas relacionadas no xml
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="nf"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_SAIDA ResolveNotaFiscalSaidaRelacionada(LNF_NOTA_FISCAL_SAIDA nota, PedidoNF nf)
        {
            // Walks each outgoing item, takes the order items with the same id, and resolves their
            // related entries. A stored note found by key or by model, CNPJ, series and number is
            // linked item to item. Otherwise the entry points to an LNF_NOTA_FISCAL_RELACIONADA
            // record from the database, from this call's cache, or newly created. Related
            // quantities are then checked against the item quantity, LX_STATUS_NFE is set from
            // processando, and the collected numbers go into OBS_SISTEMA. The item links are only
            // attached to the items here, not added to the repository.
            List<LNF_NOTA_FISCAL_ITEM_RELACIONADA> listanotaitemrelacionada = null;
            // One instance per related entry. It is added to the item's list even when the entry
            // has no PedidoNFRelacionada, and then it carries only the quantity.
            LNF_NOTA_FISCAL_ITEM_RELACIONADA notaitemrelacionada = null;
            // Method-wide and never cleared between entries or items. After one entry sets it,
            // later entries whose note was found still see it non-null, and the quantity check
            // after each order item uses its latest value.
            LNF_NOTA_FISCAL_RELACIONADA nfrelacionada = null;
            // Starts true and is overwritten per entry, per order item and per item without
            // entries. Whatever the last of these leaves chooses between SolicitarXML and
            // AguardandoInformacoes at the end.
            bool processando = true;
            bool montanotarelacionada = false;
            // Collects " Nro: ... Série: ...," fragments for OBS_SISTEMA. The text can only
            // contain "Nro" after a fragment has been appended.
            StringBuilder sbmessagem = new StringBuilder("NF-e Referenciada:");


            // For these two operations the prefix is replaced; the appended numbers follow either
            // prefix, and the closing sentence differs as well.
            if (nota.ID_OPERACAO_FINALIDADE == 2198440 || nota.ID_OPERACAO_FINALIDADE == 2000440)  /* Remessa para venda fora do estabelacimento / Transferência de mercadorias*/
                sbmessagem = new StringBuilder("Nota fiscal de Remessa para Venda fora do Estabelecimento de");

            // Cache of records created during this call. When two entries name the same external
            // note, they share one new record instead of creating two.
            var notasRelacionadas = new List<LNF_NOTA_FISCAL_RELACIONADA>();
            // Decides the status of items that have no related entries at all; see the branch
            // after the entry loop.
            bool temqueRelacionarSaida = TemQueRelacionarNotaSaida(nota);
            // Read once for the whole note, then narrowed per order item by
            // GetOperacaoRelacionada.
            var operacoesRelacionadas = repositorioNotaFiscal.GetOperacoesRelacionadas();
            foreach (var itemNota in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
            {
                listanotaitemrelacionada = new List<LNF_NOTA_FISCAL_ITEM_RELACIONADA>();
                decimal somatorioitensrelacionados = 0;
                // Order items are matched to note items by id equality. A note item with no order
                // item is skipped: its lists and processando are left as they were.
                var listaitensrelacao = nf.PedidoNFItem_LISTA.Where(w => w.ID_PedidoNFItem == itemNota.ID_NOTA_FISCAL_ITEM_SAIDA).ToList();
                foreach (var pedidonfitem in listaitensrelacao)
                {
                    // Any order item with related entries marks the note for the status update,
                    // even if its entries later link nothing.
                    if (pedidonfitem.PedidoNFItemRelacionado_LISTA != null && pedidonfitem.PedidoNFItemRelacionado_LISTA.Count() > 0)
                    {
                        montanotarelacionada = true;
                        foreach (var nfitemrelacionado in pedidonfitem.PedidoNFItemRelacionado_LISTA)
                        {
                            // Every entry's quantity counts toward the total, including entries
                            // without PedidoNFRelacionada.
                            somatorioitensrelacionados = somatorioitensrelacionados + nfitemrelacionado.QTDE_ITEM_RELACIONADA;

                            notaitemrelacionada = new LNF_NOTA_FISCAL_ITEM_RELACIONADA();
                            notaitemrelacionada.QTDE_ITEM_RELACIONADA = nfitemrelacionado.QTDE_ITEM_RELACIONADA;

                            if (nfitemrelacionado.PedidoNFRelacionada != null)
                            {
                                var buscaModeloFiscalNota = nfitemrelacionado?.PedidoNFRelacionada;
                                // When the entry has no model code but has a number, the model
                                // code is looked up by the entry's access key. It is written back
                                // onto the order data, so the searches and GetModeloFiscal below
                                // see it.
                                if (buscaModeloFiscalNota != null && buscaModeloFiscalNota?.MODELO_NF_RELACIONADA == null)
                                {
                                    if (nfitemrelacionado?.PedidoNFRelacionada?.NUMERO_NF_RELACIONADA != null)
                                    {
                                        var modelofiscalnota = repositorioNotaFiscal.GetModeloFiscalPorNFRelacionada(nfitemrelacionado?.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA);
                                        if (modelofiscalnota != null)
                                            nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA = modelofiscalnota.COD_MODELO_FISCAL;
                                    }
                                }

                                LNF_NOTA_FISCAL_SAIDA getNotaRelacionadaSaida = null;
                                LNF_NOTA_FISCAL_ENTRADA getNotaRelacionadaEntrada = null;

                                // LX_DOCTO_RELACIONADO is compared as text with the enum's Value;
                                // a null value becomes "" and matches neither, so no search runs.
                                // IdNFSxIdNFS searches outgoing notes and IdNFSxIdNFE incoming
                                // ones. The key is tried first; the four-field search runs only
                                // when the key is empty and all four fields are filled.
                                if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFSxIdNFS.Value)
                                {
                                    if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA))
                                        getNotaRelacionadaSaida = BuscaNotaSaidaARelacionar(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA, itemNota.ID_ITEM_FISCAL ?? 0, itemNota.EX_ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                    else if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA))
                                        getNotaRelacionadaSaida = BuscaNotaSaidaARelacionar(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA, itemNota.EX_ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                }
                                else if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFSxIdNFE.Value)
                                {
                                    if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA))
                                        getNotaRelacionadaEntrada = BuscaNotaEntradaARelacionar(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA, itemNota.ID_ITEM_FISCAL ?? 0, itemNota.EX_ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                    else if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA))
                                        getNotaRelacionadaEntrada = BuscaNotaEntradaARelacionar(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA, itemNota.ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                }

                                bool montarnfrelacionada = false;
                                // Reached both when a search found nothing and when no search ran,
                                // for example with a docto type such as IdNFSxNFS or with missing
                                // identifying fields.
                                if (getNotaRelacionadaSaida == null && getNotaRelacionadaEntrada == null)
                                {
                                    // An empty or unknown model code throws here, so every entry
                                    // that ends on this path must carry a model code the
                                    // repository knows.
                                    var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA);
                                    if (nfmodelo == null)
                                        throw new BusinessModelException("Modelo Fiscal " + nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA + " informado na Nota Relacionada não existe.");

                                    var idmodelofiscalparabuscanotarelacionada = string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA) ? (int?)null : nfmodelo.ID_MODELO_FISCAL;

                                    // primeiro tenta deste o inicio buscando no banco
                                    nfrelacionada = repositorioNotaFiscal.GetNotaFiscalRelacionada(
                                        idmodelofiscalparabuscanotarelacionada.Value,
                                        nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.ID_ATENDIMENTO);

                                    // segundo verifica se já nao esta no contexto
                                    if (nfrelacionada == null)
                                    {
                                        // The cache search uses the same fields.
                                        // GetNotaFiscalRelacionadaNoContexto can still return null
                                        // when the attendance ids differ, and a new record is then
                                        // created.
                                        nfrelacionada = GetNotaFiscalRelacionadaNoContexto(notasRelacionadas,
                                            idmodelofiscalparabuscanotarelacionada.Value,
                                            nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA,
                                            nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA,
                                            nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA,
                                            nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA,
                                            nfitemrelacionado.PedidoNFRelacionada.ID_ATENDIMENTO);

                                        if (nfrelacionada == null)
                                        {
                                            // The new record copies the entry's fields as given,
                                            // VERSAO_NFE_IMPORTACAO included. The number is not
                                            // cleaned here, unlike in the incoming-note resolver.
                                            nfrelacionada = new LNF_NOTA_FISCAL_RELACIONADA();
                                            nfrelacionada.CHAVE_ACESSO_NF = nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA;
                                            nfrelacionada.NUMERO_NF = nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA;
                                            nfrelacionada.SERIE_NF = nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA;
                                            nfrelacionada.CNPJ_EMITENTE_NF = nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA;
                                            nfrelacionada.ID_MODELO_FISCAL = idmodelofiscalparabuscanotarelacionada;
                                            nfrelacionada.DATA_EMISSAO_NF = nfitemrelacionado.PedidoNFRelacionada.DATA_EMISSAO_NF_RELACIONADA;
                                            nfrelacionada.EX_ID_ATENDIMENTO = nfitemrelacionado.PedidoNFRelacionada.ID_ATENDIMENTO;
                                            nfrelacionada.VERSAO_NFE_IMPORTACAO = nfitemrelacionado.PedidoNFRelacionada.VERSAO_NFE_IMPORTACAO;

                                            // A new record needs a registered third party with
                                            // that CNPJ. Without one the whole call stops with a
                                            // BusinessModelException.
                                            var pfj = new RepositorioPFJ(contexto).BuscaPFJ(nfrelacionada.CNPJ_EMITENTE_NF);
                                            if (pfj == null)
                                                throw new BusinessModelException("Não foi encontrado um Terceiro com o  CNPJ " + nfrelacionada.CNPJ_EMITENTE_NF + " cadastrado.");

                                            nfrelacionada.ID_PFJ_EMITENTE = pfj.ID_PFJ;

                                            // Only new records are cached; records found in the
                                            // database are searched for again by later entries.
                                            notasRelacionadas.Add(nfrelacionada);
                                        }
                                    }

                                    // True means the entry links to the record rather than to an
                                    // item of a stored note.
                                    montarnfrelacionada = true;

                                }
                                else
                                {
                                    if (getNotaRelacionadaSaida == null && getNotaRelacionadaEntrada == null)
                                        montarnfrelacionada = true;
                                }
                                
                                // Either a stored note was found or nfrelacionada holds a record,
                                // possibly one left over from an earlier entry.
                                if ((!(getNotaRelacionadaSaida == null && getNotaRelacionadaEntrada == null)) || nfrelacionada != null)
                                {
                                    // Without a docto type neither sub-branch runs, and the link
                                    // keeps only its quantity.
                                    if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.HasValue)
                                    {
                                        // IdNFSxIdNFS and IdNFSxNFS share this branch.
                                        // montarnfrelacionada picks between linking to the record
                                        // and linking to an item of the found outgoing note.
                                        if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFSxIdNFS.Value
                                            || nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFSxNFS.Value)
                                        {

                                            if (montarnfrelacionada)
                                            {

                                                // Stored as IdNFSxNFS even when the entry asked for
                                                // IdNFSxIdNFS, because no stored item is pointed at.
                                                // The relation type comes from the order entry.
                                                notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxNFS.Value);
                                                notaitemrelacionada.LX_TIPO_NF_RELACAO = nfitemrelacionado.PedidoNFRelacionada.LX_TIPO_NF_RELACAO;
                                                notaitemrelacionada.ID_NOTA_FISCAL_RELACIONADA = nfrelacionada.ID_NOTA_FISCAL_RELACIONADA;
                                                notaitemrelacionada.LNF_NOTA_FISCAL_RELACIONADA = nfrelacionada;
                                                // The SKU is copied only from a romaneio line whose
                                                // EX_ID_SKU equals the order item's
                                                // EX_ID_SKU_ORIGEM; with no such line EX_ID_SKU
                                                // stays unset.
                                                if (itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0)
                                                {

                                                    var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                    if (objromaneio != null)
                                                    {
                                                        notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                    }
                                                }

                                                // A record link means the note still waits for
                                                // information, unless the quantity check after the
                                                // entries sets processando back to true.
                                                processando = false;
                                                // Each number-and-series pair is appended once,
                                                // using a substring search over the text built so
                                                // far. A known emission date is added as dd-MM-yyyy,
                                                // and every fragment ends with a comma.
                                                if (!sbmessagem.ToString().Contains(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF))
                                                {
                                                    if (!nfrelacionada.DATA_EMISSAO_NF.HasValue)
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + ",");
                                                    else
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + " Data de Emissão: " + Convert.ToDateTime(nfrelacionada.DATA_EMISSAO_NF).ToString("dd-MM-yyyy") + ",");
                                                }
                                            }
                                            else
                                            {
                                                // Only the found-note path needs the order item's
                                                // operation, to learn which operations may be
                                                // related to it.
                                                if (pedidonfitem.ID_OPERACAO_FINALIDADE == null)
                                                    throw new BusinessModelException("Operação finalidade do item a relacionar não encontrada para busca de Operações Relacionadas!");

                                                var operacoesrelacionadasitem = GetOperacaoRelacionada(operacoesRelacionadas, pedidonfitem.ID_OPERACAO_FINALIDADE.Value);
                                                // getNotaRelacionadaSaida is non-null here.
                                                // montarnfrelacionada is false only when a note was
                                                // found, and in this branch only the outgoing search
                                                // can have run.
                                                foreach (var itemrelacionadosaida in getNotaRelacionadaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                                                {
                                                    // An item matches when it shares a positive
                                                    // ID_ITEM_FISCAL or EX_ID_ITEM_FISCAL and the order
                                                    // unit price equals one of four rounded unit prices
                                                    // of the stored item. Those are VALOR_ITEM,
                                                    // VALOR_ITEM_ORIGINAL, or either of them net of item
                                                    // and note discounts plus surcharges, each divided
                                                    // by QTDE_ITEM. Example: order 100.00 for 2 gives
                                                    // 50; stored 120.00 with a 20.00 item discount for 2
                                                    // gives 50, a match by the third form. A zero stored
                                                    // quantity makes the division throw.
                                                    if (
                                                        ((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadosaida.ID_ITEM_FISCAL) ||
                                                        (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadosaida.EX_ID_ITEM_FISCAL))
                                                        &&
                                                        (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM / itemrelacionadosaida.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM_ORIGINAL / itemrelacionadosaida.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM_ORIGINAL - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM))
                                                        && operacoesrelacionadasitem.Contains(itemrelacionadosaida.ID_OPERACAO_FINALIDADE)
                                                        )
                                                    {
                                                        // Each matching item overwrites the same link, so
                                                        // with several matches the last one in the stored
                                                        // note's item order wins. The relation type comes
                                                        // from the note item's operation, loaded through the
                                                        // repository when the navigation property is null. A
                                                        // found-item link leaves processando unchanged.
                                                        notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxIdNFS.Value);
                                                        notaitemrelacionada.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA = itemrelacionadosaida.ID_NOTA_FISCAL_ITEM_SAIDA;
                                                        notaitemrelacionada.LX_TIPO_NF_RELACAO = itemNota.LCF_OPERACAO_FINALIDADE != null ? itemNota.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO : repositorioNotaFiscal.GetOperacaoFinalidade(itemNota.ID_OPERACAO_FINALIDADE).LX_TIPO_NF_RELACAO;
                                                        if (itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0)
                                                        {

                                                            var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                            if (objromaneio != null)
                                                            {
                                                                notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                            }
                                                        }
                                                        // The message uses the stored note's NF_NUMERO and
                                                        // NF_SERIE, with the same once-only substring check
                                                        // as the record path.
                                                        if (!sbmessagem.ToString().Contains(" Nro: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO + " Série: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_SERIE))
                                                        {
                                                            if (!itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO.HasValue)
                                                                sbmessagem.Append(" Nro: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO + " Série: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_SERIE + ",");
                                                            else
                                                                sbmessagem.Append(" Nro: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO + " Série: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_SERIE + " Data de Emissão: " + Convert.ToDateTime(itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO).ToString("dd-MM-yyyy") + ",");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // An item that matches on item and price, but whose
                                                        // operation is not related to the order item's
                                                        // operation, aborts the whole call, even if an
                                                        // earlier item matched. Items that differ on item or
                                                        // price are skipped. Convert.ToInt64 rounds to the
                                                        // nearest whole number, halves to even, so 50.40 and
                                                        // 49.60 both count as 50.
                                                        if (((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadosaida.ID_ITEM_FISCAL) ||
                                                       (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadosaida.EX_ID_ITEM_FISCAL))
                                                       &&
                                                       (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM / itemrelacionadosaida.QTDE_ITEM) ||
                                                       Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM_ORIGINAL / itemrelacionadosaida.QTDE_ITEM) ||
                                                       Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                           (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM) ||
                                                       Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM_ORIGINAL - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                           (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM))
                                                       && !operacoesrelacionadasitem.Contains(itemrelacionadosaida.ID_OPERACAO_FINALIDADE)
                                                       )
                                                        {
                                                            throw new BusinessModelException("O item " + pedidonfitem.DESC_ITEM_FISCAL + " não pode ser relacionado com o item encontrado pois não existe operação relacionada "
                                                                + operacoesrelacionadasitem.ToString() + " com " + itemrelacionadosaida.ID_OPERACAO_FINALIDADE);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFSxIdNFE.Value
                                            || nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFSxNFE.Value)
                                        {
                                            // IdNFSxIdNFE and IdNFSxNFE share this branch. A
                                            // record link is stored as IdNFSxNFE, and a found-item
                                            // link as IdNFSxIdNFE.
                                            if (montarnfrelacionada)
                                            {
                                                // As in the outgoing branch, a record link ignores
                                                // which of the two incoming docto types the entry
                                                // named.
                                                notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxNFE.Value);
                                                notaitemrelacionada.LX_TIPO_NF_RELACAO = nfitemrelacionado.PedidoNFRelacionada.LX_TIPO_NF_RELACAO;
                                                notaitemrelacionada.ID_NOTA_FISCAL_RELACIONADA = nfrelacionada.ID_NOTA_FISCAL_RELACIONADA;
                                                notaitemrelacionada.LNF_NOTA_FISCAL_RELACIONADA = nfrelacionada;
                                                if (itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0)
                                                {

                                                    var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                    if (objromaneio != null)
                                                    {
                                                        notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                    }
                                                }

                                                processando = false;
                                                if (!sbmessagem.ToString().Contains(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF))
                                                {
                                                    if (!nfrelacionada.DATA_EMISSAO_NF.HasValue)
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + ",");
                                                    else
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + " Data de Emissão: " + Convert.ToDateTime(nfrelacionada.DATA_EMISSAO_NF).ToString("dd-MM-yyyy") + ",");
                                                }
                                            }
                                            else
                                            {
                                                if (pedidonfitem.ID_OPERACAO_FINALIDADE == null)
                                                    throw new BusinessModelException("Operação finalidade do item a relacionar não encontrada para busca de Operações Relacionadas!");

                                                var operacoesrelacionadasitem = GetOperacaoRelacionada(operacoesRelacionadas, pedidonfitem.ID_OPERACAO_FINALIDADE.Value);
                                                // Here the found note is incoming. Items without an
                                                // operação finalidade neither match nor throw, since
                                                // both tests require HasValue.
                                                foreach (var itemrelacionadoEntrada in getNotaRelacionadaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                                                {
                                                        if (((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadoEntrada.ID_ITEM_FISCAL) ||
                                                        (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadoEntrada.EX_ID_ITEM_FISCAL))
                                                        &&
                                                        (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM))
                                                        && itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.HasValue
                                                        && operacoesrelacionadasitem.Contains(itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.Value)
                                                        )
                                                    {
                                                        // The link points at the incoming item's id; the
                                                        // last matching item wins, as in the outgoing
                                                        // branch.
                                                        notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxIdNFE.Value);
                                                        notaitemrelacionada.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA = itemrelacionadoEntrada.ID_NOTA_FISCAL_ITEM_ENTRADA;
                                                        notaitemrelacionada.LX_TIPO_NF_RELACAO = itemNota.LCF_OPERACAO_FINALIDADE != null ? itemNota.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO : repositorioNotaFiscal.GetOperacaoFinalidade(itemNota.ID_OPERACAO_FINALIDADE).LX_TIPO_NF_RELACAO;
                                                        if (itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0)
                                                        {

                                                            var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                            if (objromaneio != null)
                                                            {
                                                                notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                            }
                                                        }
                                                        if (!sbmessagem.ToString().Contains(" Nro: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO + " Série: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE))
                                                        {
                                                            if (!itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO.HasValue)
                                                                sbmessagem.Append(" Nro: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO + " Série: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE + ",");
                                                            else
                                                                sbmessagem.Append(" Nro: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO + " Série: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE + " Data de Emissão: " + Convert.ToDateTime(itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO).ToString("dd-MM-yyyy") + ",");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadoEntrada.ID_ITEM_FISCAL) ||
                                                        (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadoEntrada.EX_ID_ITEM_FISCAL))
                                                        &&
                                                        (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM))
                                                        && itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.HasValue
                                                        && !operacoesrelacionadasitem.Contains(itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.Value)
                                                        )
                                                        {
                                                            throw new BusinessModelException("O item " + pedidonfitem.DESC_ITEM_FISCAL + " não pode ser relacionado com o item encontrado pois não existe operação relacionada "
                                                                + operacoesrelacionadasitem.ToString() + " com " + itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.ToString());
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (temqueRelacionarSaida)
                                    processando = false;
                            }

                            // The link is added whatever happened above, even with no docto type
                            // or no match, carrying at least the quantity.
                            listanotaitemrelacionada.Add(notaitemrelacionada);
                        }

                        // The quantities of all entries of this order item are summed and compared
                        // with the note item's quantity: 6 + 5 = 11 against 10 throws. The message
                        // names the item and, when both are set, the note number and series.
                        if (somatorioitensrelacionados > itemNota.QTDE_ITEM)
                            throw new BusinessModelException("A Soma de itens da relação é superior a quantidade de itens, item : "
                                + itemNota.DESC_ITEM_FISCAL + (!nota.NF_NUMERO.HasValue || string.IsNullOrEmpty(nota.NF_SERIE) ? string.Empty : " nota " + nota.NF_NUMERO.ToString() + " série " + nota.NF_SERIE));

                        // Equal totals with nfrelacionada null leave processando true. A
                        // shortfall, or a record in nfrelacionada, including one kept from an
                        // earlier entry, sets it false. Example: an item of quantity 10 fully
                        // covered by found items gives true.
                        if (somatorioitensrelacionados == itemNota.QTDE_ITEM && nfrelacionada == null)
                            processando = true;
                        else
                            processando = false;

                        // The list was created per note item, so several order items with the same
                        // id add to one list, which is assigned again here.
                        itemNota.NFS_LISTA = listanotaitemrelacionada;

                    }
                    else if (temqueRelacionarSaida)
                    {
                        // An item without related entries still holds the note back when any item
                        // of the note has a related operation.
                        montanotarelacionada = true;
                        processando = false;
                    }
                    else
                        processando = true;
                }
            }

            // The status is changed only when some order item had related entries or an item
            // needed relations; otherwise LX_STATUS_NFE keeps its value.
            if (montanotarelacionada)
            {
                // A true processando gives SolicitarXML and a false one gives
                // AguardandoInformacoes. When nf.IndicaNotaEspelho is set, NotaEspelho overrides
                // both.
                if (processando)
                    nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value);
                else
                    nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.AguardandoInformacoes.Value);

                if (nf.IndicaNotaEspelho)
                    nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.NotaEspelho.Value);
            }

            if (nota.ID_OPERACAO_FINALIDADE == 2198440 || nota.ID_OPERACAO_FINALIDADE == 2000440)   /* Remessa para venda fora do estabelecimento / Transferência de mercadorias*/
            {
                // Written only when at least one fragment was appended and the order is not
                // flagged IndicaClienteLoja. The trailing comma becomes a period followed by the
                // IPI sentence, so "...Série: 1," ends as "...Série: 1. O IPI já encontra-se
                // incluído no valor dos produtos."
                if (sbmessagem.ToString().Contains("Nro") && !nf.IndicaClienteLoja)
                    nota.OBS_SISTEMA = sbmessagem.ToString().EndsWith(",") ? sbmessagem.ToString().Remove(sbmessagem.Length - 1, 1).ToString() + ". O IPI já encontra-se incluído no valor dos produtos." : sbmessagem.ToString() + ". O IPI já encontra-se incluído no valor dos produtos.";
            }
            else
            {
                // Notes with this operation never get OBS_SISTEMA from here. Others get the
                // collected text with its trailing comma turned into a period.
                if (nota.ID_OPERACAO_FINALIDADE != 2220990)   // SUBSTITUIÇÃO DE PEÇA/ACESSÓRIO
                {
                    if (sbmessagem.ToString().Contains("Nro") && !nf.IndicaClienteLoja)
                        nota.OBS_SISTEMA = sbmessagem.ToString().EndsWith(",") ? sbmessagem.ToString().Remove(sbmessagem.Length - 1, 1).ToString() + "." : sbmessagem.ToString() + ".";
                }
            }

            

            return nota;
        }

        /// <summary>
        /// Resolve a obrigação para preencher o campo L_NF_NOTA_FISCAL_RELACIONADA e preenchendo L_NF_NOTA_FSCAL_ITEM_RELACIONADA no banco da Beltaro.Administrativo
        /// </summary>
        /// <param name="nota"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_ENTRADA ResolveNotaFiscalEntradaRelacionada(LNF_NOTA_FISCAL_ENTRADA nota, XmlDocument doc)
        {
            // Incoming counterpart of the XML resolver for outgoing notes, with the same source
            // order, record search and per-item full-quantity link. The docto mapping differs:
            // Complementar and Normal use IdNFExNFE, while Devolucao_Retorno uses IdNFExNFS,
            // pointing the return at the outgoing side.
            List<LNF_NOTA_FISCAL_ITEM_RELACIONADA> listanotaitemrelacionada = null;
            LNF_NOTA_FISCAL_RELACIONADA nfrelacionadadap = null;
            XmlNode ide = doc.GetElementsByTagName("ide")[0];
            // As in the outgoing overload, this holds the first NFref element, and a missing one
            // yields null rather than an exception.
            XmlNode refNFe = doc.GetElementsByTagName("NFref")[0];
            XmlNode refNF = doc.GetElementsByTagName("refNF")[0];
            XmlNode refNFP = doc.GetElementsByTagName("refNFP")[0];
            string chaveacessorelacionada = string.Empty;

            bool montanotarelacionada = false;

            // An NFref with empty refNFe text falls through to refNF and refNFP.
            if (refNFe != null && !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFe.OuterXml, "refNFe")))
            {
                string cUF, AAMM, CNPJ, mod, serie, nNF;
                try
                {
                    chaveacessorelacionada = Beltaro.Business.Common.Xml.GetConteudoTag(refNFe.OuterXml, "refNFe");
                    cUF = chaveacessorelacionada.Substring(0, 2);
                    // Same 44-character slicing; any shorter key or other failure throws the
                    // single business error below.
                    AAMM = chaveacessorelacionada.Substring(2, 4);
                    CNPJ = chaveacessorelacionada.Substring(6, 14);
                    mod = chaveacessorelacionada.Substring(20, 2);
                    serie = chaveacessorelacionada.Substring(22, 3);
                    nNF = chaveacessorelacionada.Substring(25, 9);
                    string tpnf = chaveacessorelacionada.Substring(34, 1);
                    string cNF = chaveacessorelacionada.Substring(35, 8);
                    string cDV = chaveacessorelacionada.Substring(43, 1);
                }
                catch
                {
                    throw new BusinessModelException("Não foi possível identificar a chave refNFe no xml.");
                }


                if (!string.IsNullOrEmpty(chaveacessorelacionada))
                {
                    nfrelacionadadap = new LNF_NOTA_FISCAL_RELACIONADA()
                    {
                        CHAVE_ACESSO_NF = chaveacessorelacionada,
                        CNPJ_EMITENTE_NF = CNPJ,
                        NUMERO_NF = !string.IsNullOrEmpty(nNF) ? nNF.TrimStart(new char[] { '0' }) : string.Empty,
                        SERIE_NF = serie
                    };

                    // AAMM "2305" builds "01-05-23" for Convert.ToDateTime under the current
                    // culture; text of any other length leaves the date unset.
                    if (!string.IsNullOrEmpty(AAMM) && AAMM.Length == 4)
                        nfrelacionadadap.DATA_EMISSAO_NF = Convert.ToDateTime(string.Format("{0:dd-MM-YY}", "01-" + AAMM.Substring(2, 2) + "-" + AAMM.Substring(0, 2)));

                    // An unknown model leaves ID_MODELO_FISCAL null, which skips the search for an
                    // existing record below.
                    if (!string.IsNullOrEmpty(mod))
                    {
                        var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(mod);
                        if (nfmodelo != null)
                            nfrelacionadadap.ID_MODELO_FISCAL = nfmodelo.ID_MODELO_FISCAL;
                    }

                    if (!string.IsNullOrEmpty(CNPJ))
                    {
                        // An unknown CNPJ leaves the issuer id unset without throwing.
                        var pfj = repositorioNotaFiscal.GetPfj(CNPJ);
                        if (pfj != null)
                            nfrelacionadadap.ID_PFJ_EMITENTE = pfj.ID_PFJ;
                    }

                    montanotarelacionada = true;
                }
            }
            else if (refNF != null)
            {
                if (!string.IsNullOrEmpty(refNF.OuterXml))
                {
                    nfrelacionadadap = new LNF_NOTA_FISCAL_RELACIONADA()
                    {
                        CNPJ_EMITENTE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ") : null,
                        NUMERO_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "nNF")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "nNF") : null,
                        SERIE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "serie")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "serie") : null
                    };

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM")))
                        if (Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM").Length == 4)
                            nfrelacionadadap.DATA_EMISSAO_NF = Convert.ToDateTime(string.Format("{0:dd-MM-YY}", "01-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM").Substring(2, 2) + "-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "AAMM").Substring(0, 2)));

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "mod")))
                    {
                        var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "mod"));
                        if (nfmodelo != null)
                            nfrelacionadadap.ID_MODELO_FISCAL = nfmodelo.ID_MODELO_FISCAL;
                    }

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ")))
                    {
                        var pfj = repositorioNotaFiscal.GetPfj(Beltaro.Business.Common.Xml.GetConteudoTag(refNF.OuterXml, "CNPJ"));
                        if (pfj != null)
                            nfrelacionadadap.ID_PFJ_EMITENTE = pfj.ID_PFJ;
                    }

                    montanotarelacionada = true;
                }
            }
            else if (refNFP != null)
            {
                if (!string.IsNullOrEmpty(refNFP.OuterXml))
                {
                    nfrelacionadadap = new LNF_NOTA_FISCAL_RELACIONADA()
                    {
                        CNPJ_EMITENTE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ") : null,
                        NUMERO_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "nNF")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "nNF").Replace(",", "").Replace(".", "").Trim() : null,
                        SERIE_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "serie")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "serie") : null
                    };

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM")))
                        if (Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM").Length == 4)
                            nfrelacionadadap.DATA_EMISSAO_NF = Convert.ToDateTime(string.Format("{0:dd-MM-YY}", "01-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM").Substring(2, 2) + "-" + Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "AAMM").Substring(0, 2)));

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "mod")))
                    {
                        var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "mod"));
                        if (nfmodelo != null)
                            nfrelacionadadap.ID_MODELO_FISCAL = nfmodelo.ID_MODELO_FISCAL;
                    }

                    if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ")))
                    {
                        var pfj = repositorioNotaFiscal.GetPfj(Beltaro.Business.Common.Xml.GetConteudoTag(refNFP.OuterXml, "CNPJ"));
                        if (pfj != null)
                            nfrelacionadadap.ID_PFJ_EMITENTE = pfj.ID_PFJ;
                    }

                    montanotarelacionada = true;
                }
            }

            if (montanotarelacionada)
            {
                LNF_NOTA_FISCAL_RELACIONADA nfrelacionada = null;
                // Searched only when a model id was resolved, and with no attendance id.
                if (nfrelacionadadap.ID_MODELO_FISCAL != null)
                    nfrelacionada = repositorioNotaFiscal.GetNotaFiscalRelacionada(nfrelacionadadap.ID_MODELO_FISCAL.Value, nfrelacionadadap.CNPJ_EMITENTE_NF, nfrelacionadadap.SERIE_NF, nfrelacionadadap.NUMERO_NF, nfrelacionadadap.CHAVE_ACESSO_NF, null);

                // Only a record not found in the database is added; a found one is reused.
                if (nfrelacionada == null)
                    repositorioNotaFiscal.Add(nfrelacionadadap);

                foreach (var itemNota in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    // A new list per item; NFE_Relacionada_LISTA and NFE_LISTA then share it.
                    listanotaitemrelacionada = new List<LNF_NOTA_FISCAL_ITEM_RELACIONADA>();
                    var getNotaRelacionada = new LNF_NOTA_FISCAL_ITEM_RELACIONADA()
                    {
                        ID_NOTA_FISCAL_ITEM_ENTRADA = itemNota.ID_NOTA_FISCAL_ITEM_ENTRADA,
                        ID_NOTA_FISCAL_RELACIONADA = nfrelacionada != null ? nfrelacionada.ID_NOTA_FISCAL_RELACIONADA : nfrelacionadadap.ID_NOTA_FISCAL_RELACIONADA,
                        QTDE_ITEM_RELACIONADA = itemNota.QTDE_ITEM,
                        ID_BELTARO = itemNota.ID_BELTARO
                    };

                    // Complementar gives IdNFExNFE with type Complementar, Devolucao_Retorno gives
                    // IdNFExNFS with Devolucao, and Normal gives IdNFExNFE with
                    // SimplesFaturamento. Any other finalidade leaves both fields unset.
                    if (nota.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Complementar.Value))
                    {
                        getNotaRelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExNFE.Value);
                        getNotaRelacionada.LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.Complementar.Value);
                    }
                    else if (nota.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Devolucao_Retorno.Value))
                    {
                        getNotaRelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExNFS.Value);
                        getNotaRelacionada.LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.Devolucao.Value);
                    }
                    else if (nota.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Normal.Value))
                    {
                        getNotaRelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExNFE.Value);
                        getNotaRelacionada.LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.SimplesFaturamento.Value);
                    }

                    // Unlike the PedidoNF resolvers, the XML path adds each item link to the
                    // repository.
                    repositorioNotaFiscal.Add(getNotaRelacionada);
                    listanotaitemrelacionada.Add(getNotaRelacionada);
                    itemNota.NFE_Relacionada_LISTA = listanotaitemrelacionada;
                    itemNota.NFE_LISTA = listanotaitemrelacionada;
                }

            }

            return nota;
        }

        public LNF_NOTA_FISCAL_ENTRADA ResolveNotaFiscalEntradaRelacionada(LNF_NOTA_FISCAL_ENTRADA nota, PedidoNF nf)
        {
            // Incoming counterpart of ResolveNotaFiscalSaidaRelacionada(nota, nf), with these
            // differences. There is no model recovery by key, and the number is cleaned only for
            // the cache search and new records. The quantity check ignores nfrelacionada. Items
            // without entries do not reset processando. The final status also depends on the
            // note's model, there is no NotaEspelho override, and OBS_SISTEMA has no operation
            // rules.
            List<LNF_NOTA_FISCAL_ITEM_RELACIONADA> listanotaitemrelacionada = null;
            LNF_NOTA_FISCAL_ITEM_RELACIONADA notaitemrelacionada = null;
            // Method-wide and never cleared between entries or items, so a record set for one
            // entry stays visible to later ones.
            LNF_NOTA_FISCAL_RELACIONADA nfrelacionada = null;
            bool processando = true;
            bool montanotarelacionada = false;
            StringBuilder sbmessagem = new StringBuilder("NF-e Referenciada:");

            // Cache of records created in this call, shared by every entry of every item.
            var notasRelacionadas = new List<LNF_NOTA_FISCAL_RELACIONADA>();

            bool temqueRelacionarEntrada = TemQueRelacionarNotaEntrada(nota);
            var operacoesRelacionadas = repositorioNotaFiscal.GetOperacoesRelacionadas();

            foreach (var itemNota in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
            {
                listanotaitemrelacionada = new List<LNF_NOTA_FISCAL_ITEM_RELACIONADA>();
                decimal somatorioitensrelacionados = 0;
                // Order items are matched to incoming items by id equality; unmatched note items
                // are skipped.
                var listaitensrelacao = nf.PedidoNFItem_LISTA.Where(w => w.ID_PedidoNFItem == itemNota.ID_NOTA_FISCAL_ITEM_ENTRADA).ToList();
                foreach (var pedidonfitem in listaitensrelacao)
                {
                    if (pedidonfitem.PedidoNFItemRelacionado_LISTA != null && pedidonfitem.PedidoNFItemRelacionado_LISTA.Count() > 0)
                    {
                        montanotarelacionada = true;
                        foreach (var nfitemrelacionado in pedidonfitem.PedidoNFItemRelacionado_LISTA)
                        {
                            // Every entry's quantity counts toward the total checked after the
                            // loop.
                            somatorioitensrelacionados = somatorioitensrelacionados + nfitemrelacionado.QTDE_ITEM_RELACIONADA;

                            notaitemrelacionada = new LNF_NOTA_FISCAL_ITEM_RELACIONADA();
                            notaitemrelacionada.QTDE_ITEM_RELACIONADA = nfitemrelacionado.QTDE_ITEM_RELACIONADA;

                            if (nfitemrelacionado.PedidoNFRelacionada != null)
                            {
                                LNF_NOTA_FISCAL_SAIDA getNotaRelacionadaSaida = null;
                                LNF_NOTA_FISCAL_ENTRADA getNotaRelacionadaEntrada = null;

                                // IdNFExIdNFS searches outgoing notes and IdNFExIdNFE incoming
                                // ones, key first. Other or null docto types leave both results
                                // null and lead to the record path.
                                if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value)
                                {
                                    if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA))
                                        getNotaRelacionadaSaida = BuscaNotaSaidaARelacionar(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA, itemNota.ID_ITEM_FISCAL ?? 0, itemNota.EX_ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                    else if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA))
                                        getNotaRelacionadaSaida = BuscaNotaSaidaARelacionar(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA, itemNota.EX_ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                }
                                else if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFExIdNFE.Value)
                                {
                                    if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA))
                                        getNotaRelacionadaEntrada = BuscaNotaEntradaARelacionar(nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA, itemNota.ID_ITEM_FISCAL ?? 0, itemNota.EX_ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                    else if (!string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA) && !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA))
                                        getNotaRelacionadaEntrada = BuscaNotaEntradaARelacionar(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA, nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA, itemNota.ID_ITEM_FISCAL ?? 0, pedidonfitem.EX_ID_SKU_ORIGEM, itemNota.QTDE_ITEM, itemNota.VALOR_ITEM.Value);
                                }

                                bool montarnfrelacionada = false;
                                // Reached when nothing was found or no search ran; the entry then
                                // needs a model code the repository knows, or the call throws.
                                if (getNotaRelacionadaSaida == null && getNotaRelacionadaEntrada == null)
                                {
                                    var nfmodelo = repositorioNotaFiscal.GetModeloFiscal(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA);
                                    if (nfmodelo == null)
                                        throw new BusinessModelException("Modelo Fiscal " + nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA + " informado na Nota Relacionada não existe.");

                                    var idmodelofiscalparabuscanotarelacionada = string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.MODELO_NF_RELACIONADA) ? (int?)null : nfmodelo.ID_MODELO_FISCAL;

                                    // primeiro tenta deste o inicio buscando no banco
                                    nfrelacionada = repositorioNotaFiscal.GetNotaFiscalRelacionada(
                                        idmodelofiscalparabuscanotarelacionada.Value,
                                        nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA,
                                        nfitemrelacionado.PedidoNFRelacionada.ID_ATENDIMENTO);

                                    // segundo verifica se já nao esta no contexto
                                    if (nfrelacionada == null)
                                    {
                                        // The cache search uses the number cleaned of commas, dots
                                        // and spaces, while the database search above used it as
                                        // given. "1.234" is looked up as "1.234" in the database
                                        // and as "1234" in the cache.
                                        nfrelacionada = GetNotaFiscalRelacionadaNoContexto(notasRelacionadas,
                                            idmodelofiscalparabuscanotarelacionada.Value,
                                            nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA,
                                            nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA,
                                            !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA) ? nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA.Replace(",", "").Replace(".", "").Trim() : string.Empty,
                                            nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA,
                                            nfitemrelacionado.PedidoNFRelacionada.ID_ATENDIMENTO);

                                        if (nfrelacionada == null)
                                        {
                                            nfrelacionada = new LNF_NOTA_FISCAL_RELACIONADA();
                                            nfrelacionada.CHAVE_ACESSO_NF = nfitemrelacionado.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA;
                                            // The new record stores the cleaned number, matching
                                            // later cache searches. No import version is copied
                                            // here.
                                            nfrelacionada.NUMERO_NF = !string.IsNullOrEmpty(nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA) ? nfitemrelacionado.PedidoNFRelacionada.NUMERO_NF_RELACIONADA.Replace(",", "").Replace(".", "").Trim() : string.Empty;
                                            nfrelacionada.SERIE_NF = nfitemrelacionado.PedidoNFRelacionada.SERIE_NF_RELACIONADA;
                                            nfrelacionada.CNPJ_EMITENTE_NF = nfitemrelacionado.PedidoNFRelacionada.CNPJ_EMITENTE_NF_RELACIONADA;
                                            nfrelacionada.ID_MODELO_FISCAL = idmodelofiscalparabuscanotarelacionada;
                                            nfrelacionada.DATA_EMISSAO_NF = nfitemrelacionado.PedidoNFRelacionada.DATA_EMISSAO_NF_RELACIONADA;
                                            nfrelacionada.EX_ID_ATENDIMENTO = nfitemrelacionado.PedidoNFRelacionada.ID_ATENDIMENTO;

                                            // A new record needs a registered third party with the
                                            // CNPJ; otherwise the whole call throws.
                                            var pfj = new RepositorioPFJ(contexto).BuscaPFJ(nfrelacionada.CNPJ_EMITENTE_NF);
                                            if (pfj == null)
                                                throw new BusinessModelException("Não foi encontrado um Terceiro com o  CNPJ " + nfrelacionada.CNPJ_EMITENTE_NF + " cadastrado.");

                                            nfrelacionada.ID_PFJ_EMITENTE = pfj.ID_PFJ;

                                            // Only records created here are cached.
                                            notasRelacionadas.Add(nfrelacionada);

                                        }
                                    }
                                    montarnfrelacionada = true;

                                }
                                else
                                {
                                    if (getNotaRelacionadaSaida == null && getNotaRelacionadaEntrada == null)
                                        montarnfrelacionada = true;
                                }
                                // Either an incoming or outgoing note was found or nfrelacionada
                                // holds a record, possibly one from an earlier entry.
                                if ((!(getNotaRelacionadaSaida == null && getNotaRelacionadaEntrada == null)) || nfrelacionada != null)
                                {
                                    if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.HasValue)
                                    {
                                        if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value
                                            || nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFExNFS.Value)
                                        {
                                            // IdNFExIdNFS and IdNFExNFS share this branch. A
                                            // record link is stored as IdNFExNFS, and a found-item
                                            // link as IdNFExIdNFS.
                                            if (montarnfrelacionada)
                                            {
                                                notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExNFS.Value);
                                                notaitemrelacionada.LX_TIPO_NF_RELACAO = nfitemrelacionado.PedidoNFRelacionada.LX_TIPO_NF_RELACAO;
                                                notaitemrelacionada.ID_NOTA_FISCAL_RELACIONADA = nfrelacionada.ID_NOTA_FISCAL_RELACIONADA;
                                                notaitemrelacionada.LNF_NOTA_FISCAL_RELACIONADA = nfrelacionada;
                                                if (itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count > 0)
                                                {
                                                    var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                    if (objromaneio != null)
                                                    {
                                                        notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                    }
                                                }

                                                // A record link clears processando, though the
                                                // quantity check after the entries sets it again.
                                                processando = false;
                                                if (!sbmessagem.ToString().Contains(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF))
                                                {
                                                    if (!nfrelacionada.DATA_EMISSAO_NF.HasValue)
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + ",");
                                                    else
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + " Data de Emissão: " + Convert.ToDateTime(nfrelacionada.DATA_EMISSAO_NF).ToString("dd-MM-yyyy") + ",");
                                                }
                                            }
                                            else
                                            {
                                                if (pedidonfitem.ID_OPERACAO_FINALIDADE == null)
                                                    throw new BusinessModelException("Operação finalidade do item a relacionar não encontrada para busca de Operações Relacionadas!");

                                                var operacoesrelacionadasitem = GetOperacaoRelacionada(operacoesRelacionadas, pedidonfitem.ID_OPERACAO_FINALIDADE.Value);
                                                // getNotaRelacionadaSaida is non-null here, since
                                                // montarnfrelacionada is false only after a found
                                                // note, and this docto type searches outgoing notes.
                                                foreach (var itemrelacionadosaida in getNotaRelacionadaSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                                                {
                                                    // O sistema precisa forçar a escolha da operacao com valores exatos
                                                    if (
                                                     ((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadosaida.ID_ITEM_FISCAL) ||
                                                     (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadosaida.EX_ID_ITEM_FISCAL))
                                                     &&
                                                     (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM / itemrelacionadosaida.QTDE_ITEM) ||
                                                     Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM_ORIGINAL / itemrelacionadosaida.QTDE_ITEM) ||
                                                     Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                         (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM) ||
                                                     Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM_ORIGINAL - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                         (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM))
                                                     && operacoesrelacionadasitem.Contains(itemrelacionadosaida.ID_OPERACAO_FINALIDADE)
                                                     )
                                                    {
                                                        notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value);
                                                        notaitemrelacionada.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA = itemrelacionadosaida.ID_NOTA_FISCAL_ITEM_SAIDA;
                                                        // ID_OPERACAO_FINALIDADE.Value throws when the
                                                        // incoming item has neither a loaded operation nor
                                                        // an operation id. The last matching item's values
                                                        // are the ones kept.
                                                        notaitemrelacionada.LX_TIPO_NF_RELACAO = itemNota.LCF_OPERACAO_FINALIDADE != null ? itemNota.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO : repositorioNotaFiscal.GetOperacaoFinalidade(itemNota.ID_OPERACAO_FINALIDADE.Value).LX_TIPO_NF_RELACAO;
                                                        if (itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count > 0)
                                                        {
                                                            var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                            if (objromaneio != null)
                                                            {
                                                                notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                            }
                                                        }
                                                        if (!sbmessagem.ToString().Contains(" Nro: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO + " Série: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_SERIE))
                                                        {
                                                            if (!itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO.HasValue)
                                                                sbmessagem.Append(" Nro: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO + " Série: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_SERIE + ",");
                                                            else
                                                                sbmessagem.Append(" Nro: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO + " Série: " + itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.NF_SERIE + " Data de Emissão: " + Convert.ToDateTime(itemrelacionadosaida.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO).ToString("dd-MM-yyyy") + ",");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // O sistema precisa forçar a escolha da operacao com valores exatos
                                                        if (
                                                        ((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadosaida.ID_ITEM_FISCAL) ||
                                                        (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadosaida.EX_ID_ITEM_FISCAL))
                                                        &&
                                                        (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM / itemrelacionadosaida.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadosaida.VALOR_ITEM_ORIGINAL / itemrelacionadosaida.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadosaida.VALOR_ITEM_ORIGINAL - (itemrelacionadosaida.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadosaida.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadosaida.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadosaida.QTDE_ITEM))
                                                        && !operacoesrelacionadasitem.Contains(itemrelacionadosaida.ID_OPERACAO_FINALIDADE)
                                                        )
                                                        {
                                                            // Reached when an item matches on item and price but
                                                            // its operation is not related. The whole call
                                                            // stops, even if another item already matched.
                                                            throw new BusinessModelException("O item " + pedidonfitem.DESC_ITEM_FISCAL + " não pode ser relacionado com o item encontrado pois não existe operação relacionada "
                                                                + operacoesrelacionadasitem.ToString() + " com " + itemrelacionadosaida.ID_OPERACAO_FINALIDADE);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFExIdNFE.Value
                                            || nfitemrelacionado.PedidoNFRelacionada.LX_DOCTO_RELACIONADO.ToString() == LX_DOCTO_RELACIONADO.IdNFExNFE.Value)
                                        {
                                            // IdNFExIdNFE and IdNFExNFE share this branch. A
                                            // record link is stored as IdNFExNFE, and a found-item
                                            // link as IdNFExIdNFE.
                                            if (montarnfrelacionada)
                                            {
                                                notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExNFE.Value);
                                                notaitemrelacionada.LX_TIPO_NF_RELACAO = nfitemrelacionado.PedidoNFRelacionada.LX_TIPO_NF_RELACAO;
                                                notaitemrelacionada.ID_NOTA_FISCAL_RELACIONADA = nfrelacionada.ID_NOTA_FISCAL_RELACIONADA;
                                                notaitemrelacionada.LNF_NOTA_FISCAL_RELACIONADA = nfrelacionada;
                                                if (itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count > 0)
                                                {

                                                    var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                    if (objromaneio != null)
                                                    {
                                                        notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                    }
                                                }

                                                processando = false;
                                                if (!sbmessagem.ToString().Contains(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF))
                                                {
                                                    if (!nfrelacionada.DATA_EMISSAO_NF.HasValue)
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + ",");
                                                    else
                                                        sbmessagem.Append(" Nro: " + nfrelacionada.NUMERO_NF + " Série: " + nfrelacionada.SERIE_NF + " Data de Emissão: " + Convert.ToDateTime(nfrelacionada.DATA_EMISSAO_NF).ToString("dd-MM-yyyy") + ",");
                                                }
                                            }
                                            else
                                            {
                                                if (pedidonfitem.ID_OPERACAO_FINALIDADE == null)
                                                    throw new BusinessModelException("Operação finalidade do item a relacionar não encontrada para busca de Operações Relacionadas!");

                                                var operacoesrelacionadasitem = GetOperacaoRelacionada(operacoesRelacionadas, pedidonfitem.ID_OPERACAO_FINALIDADE.Value);
                                                // getNotaRelacionadaEntrada is non-null here by the
                                                // same reasoning as the outgoing branch; items
                                                // without an operação finalidade neither match nor
                                                // throw.
                                                foreach (var itemrelacionadoEntrada in getNotaRelacionadaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                                                {
                                                    // O sistema precisa forçar a escolha da operacao com valores exatos
                                                    if (
                                                    ((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadoEntrada.ID_ITEM_FISCAL) ||
                                                    (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadoEntrada.EX_ID_ITEM_FISCAL))
                                                    &&
                                                    (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                    Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                    Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                        (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                    Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                        (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM))
                                                    && itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.HasValue
                                                    && operacoesrelacionadasitem.Contains(itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.Value)
                                                    )
                                                    {
                                                        notaitemrelacionada.LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExIdNFE.Value);
                                                        notaitemrelacionada.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA = itemrelacionadoEntrada.ID_NOTA_FISCAL_ITEM_ENTRADA;
                                                        // The relation type comes from the incoming item's
                                                        // operation, loaded through the repository when the
                                                        // navigation property is null.
                                                        notaitemrelacionada.LX_TIPO_NF_RELACAO = itemNota.LCF_OPERACAO_FINALIDADE != null ? itemNota.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO : repositorioNotaFiscal.GetOperacaoFinalidade(itemNota.ID_OPERACAO_FINALIDADE.Value).LX_TIPO_NF_RELACAO;
                                                        if (itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count > 0)
                                                        {

                                                            var objromaneio = itemNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.FirstOrDefault(f => f.EX_ID_SKU == pedidonfitem.EX_ID_SKU_ORIGEM);
                                                            if (objromaneio != null)
                                                            {
                                                                notaitemrelacionada.EX_ID_SKU = objromaneio.EX_ID_SKU;
                                                            }
                                                        }
                                                        if (!sbmessagem.ToString().Contains(" Nro: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO + " Série: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE))
                                                        {
                                                            if (!itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO.HasValue)
                                                                sbmessagem.Append(" Nro: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO + " Série: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE + ",");
                                                            else
                                                                sbmessagem.Append(" Nro: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO + " Série: " + itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE + " Data de Emissão: " + Convert.ToDateTime(itemrelacionadoEntrada.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO).ToString("dd-MM-yyyy") + ",");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // O sistema precisa forçar a escolha da operacao com valores exatos
                                                        if (
                                                        ((itemNota.ID_ITEM_FISCAL > 0 && itemNota.ID_ITEM_FISCAL == itemrelacionadoEntrada.ID_ITEM_FISCAL) ||
                                                        (itemNota.EX_ID_ITEM_FISCAL > 0 && itemNota.EX_ID_ITEM_FISCAL == itemrelacionadoEntrada.EX_ID_ITEM_FISCAL))
                                                        &&
                                                        (Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM) ||
                                                        Convert.ToInt64(pedidonfitem.VALOR_ITEM / pedidonfitem.QTDE_ITEM) == Convert.ToInt64(((itemrelacionadoEntrada.VALOR_ITEM_ORIGINAL - (itemrelacionadoEntrada.VALOR_DESCONTO_ITEM ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_ITEM ?? 0)) -
                                                            (itemrelacionadoEntrada.VALOR_DESCONTO_NF ?? 0) + (itemrelacionadoEntrada.VALOR_ACRESCIMO_NF ?? 0)) / itemrelacionadoEntrada.QTDE_ITEM))
                                                        && itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.HasValue
                                                        && !operacoesrelacionadasitem.Contains(itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.Value)
                                                        )
                                                        {
                                                            throw new BusinessModelException("O item " + pedidonfitem.DESC_ITEM_FISCAL + " não pode ser relacionado com o item encontrado pois não existe operação relacionada "
                                                                + operacoesrelacionadasitem.ToString() + " com " + itemrelacionadoEntrada.ID_OPERACAO_FINALIDADE.ToString());
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (temqueRelacionarEntrada)
                                {
                                    montanotarelacionada = true;
                                    processando = false;
                                }
                                else
                                    processando = true;
                            }

                            // Added even when nothing was linked, carrying at least the entry's
                            // quantity.
                            listanotaitemrelacionada.Add(notaitemrelacionada);
                        }

                        // Totals above the item quantity throw, for example 6 + 5 against 10. The
                        // message names the note number and series when both are set.
                        if (somatorioitensrelacionados > itemNota.QTDE_ITEM)
                            throw new BusinessModelException("A Soma de itens da relação é superior a quantidade de itens, item : "
                                + (!nota.NF_NUMERO.HasValue || string.IsNullOrEmpty(nota.NF_SERIE) ? string.Empty : " nota " + nota.NF_NUMERO.ToString() + " série " + nota.NF_SERIE));

                        // Unlike the outgoing resolver, only the totals decide here: equal gives
                        // true and short gives false, whatever nfrelacionada holds.
                        if (somatorioitensrelacionados == itemNota.QTDE_ITEM)
                            processando = true;
                        else
                            processando = false;

                        // Several order items sharing one id add to the same list, which is
                        // assigned again after each of them.
                        itemNota.NFE_LISTA = listanotaitemrelacionada;

                    }
                    else if (temqueRelacionarEntrada)
                    {
                        // An item without entries holds the note back when any item has a related
                        // operation. Otherwise processando keeps the value from the previous item.
                        montanotarelacionada = true;
                        processando = false;
                    }
                }
            }

            // Only notes where some order item had entries, or some item needed relations, get a
            // new status.
            if (montanotarelacionada)
            {
                if (processando)
                {
                    // With full coverage only model ids 1055 and 1065 get SolicitarXML. Any other
                    // model waits for information, the same as partial coverage.
                    if (nota.ID_MODELO_FISCAL == 1055 || nota.ID_MODELO_FISCAL == 1065)
                        nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value);
                    else
                        nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.AguardandoInformacoes.Value);
                }
                else
                    nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.AguardandoInformacoes.Value);
            }

            // Written only when a fragment was appended and the order is not flagged
            // IndicaClienteLoja; the trailing comma becomes a period.
            if (sbmessagem.ToString().Contains("Nro") && !nf.IndicaClienteLoja)
                nota.OBS_SISTEMA = sbmessagem.ToString().EndsWith(",") ? sbmessagem.ToString().Remove(sbmessagem.Length - 1, 1).ToString() + "." : sbmessagem.ToString() + ".";

            return nota;
        }

        /// <summary>
        /// Returns every ID_OPERACAO_FINALIDADE_RELACIONADA paired with the given operation in the
        /// table, duplicates included. An empty result makes every item-and-price match in the
        /// resolvers throw, because no operation can then be contained.
        /// </summary>
        public List<int> GetOperacaoRelacionada(List<LCF_OPERACAO_RELACIONADA> operacoesRelacionadas, int idOperacaoFinalidade)
        {
            return operacoesRelacionadas.Where(w => w.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade).Select(f => f.ID_OPERACAO_FINALIDADE_RELACIONADA).ToList();
        }

        /// <summary>
        /// Finds the stored id of an origin note, outgoing or incoming according to indicaSaida,
        /// and asks the repository to load it with its related notes and coupons. The key takes
        /// precedence over the id. An id of zero leaves the returned NFOrigem with Mensagem set and
        /// IDNF 0.
        /// </summary>
        public NFOrigem GetNotaFiscalRelacionadaECupomByOrigem(string chave, long? idnota, bool indicaSaida)
        {
            NFOrigem notaeletronicaorigem = null;
            long idnf = 0;
            // A non-empty key is used even when idnota is also given.
            if (!string.IsNullOrEmpty(chave))
                idnf = repositorioNotaFiscal.GetIDNotaByChave(chave, indicaSaida);
            else if (idnota > 0)
                idnf = repositorioNotaFiscal.GetIDNotaByID(idnota.Value, indicaSaida);

            notaeletronicaorigem = new NFOrigem()
            {
                ChaveAcessoNf = chave,
                IDNF = idnf,
                IndicaSaida = indicaSaida
            };

            if (notaeletronicaorigem.IDNF > 0)
                notaeletronicaorigem = repositorioNotaFiscal.GetNotaComRelacionadaECupom(notaeletronicaorigem, indicaSaida);
            else
                notaeletronicaorigem.Mensagem = "Nota de origem não encontrada!";

            return notaeletronicaorigem;
        }

        /// <summary>
        /// Searches the records created earlier in the same call. The first search uses series,
        /// number, CNPJ and model; only when that finds nothing does a second search use the key
        /// and model. A candidate is returned only if its attendance id agrees with the requested
        /// one.
        /// </summary>
        public LNF_NOTA_FISCAL_RELACIONADA GetNotaFiscalRelacionadaNoContexto(List<LNF_NOTA_FISCAL_RELACIONADA> notasRelacionadas, int idmodelofiscal, string cnpj, string nfserie, string nfnumero, string chave, long? exIdAtendimento)
        {
            // All comparisons are exact string or value equality. Numbers differing only in
            // formatting, such as "1.234" and "1234", do not match.
            var getnota = notasRelacionadas.Where(x => x.SERIE_NF == nfserie && x.NUMERO_NF == nfnumero && x.CNPJ_EMITENTE_NF == cnpj && x.ID_MODELO_FISCAL == idmodelofiscal).FirstOrDefault();

            // The key search runs only when the first search found nothing and a key was given.
            if (getnota == null && !string.IsNullOrEmpty(chave))
            {
                getnota = notasRelacionadas.Where(x => x.CHAVE_ACESSO_NF == chave && x.ID_MODELO_FISCAL == idmodelofiscal).FirstOrDefault();
            }

            if (getnota != null)
            {
                // && binds tighter than ||, so the test reads as both ids empty, or ids equal.
                // Only the first candidate is tested. When it fails, null is returned even if a
                // later record would pass, and the caller then creates a new record.
                if (exIdAtendimento.IsNullOrEmpty() && getnota.EX_ID_ATENDIMENTO.IsNullOrEmpty() || (exIdAtendimento == getnota.EX_ID_ATENDIMENTO))
                    return getnota;
                else
                    return null;
            }
            else
                return null;
        }
        #endregion

    }
}
