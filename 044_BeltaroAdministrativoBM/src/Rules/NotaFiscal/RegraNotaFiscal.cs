/*
 * Coordinates nota fiscal work over one RepositorioNotaFiscal, which the constructors pass to both
 * the entry and exit rule objects so they share its context. Public methods read pending XML
 * records from the repository and route each to the exit or entry side, depending on which side of
 * the record is set. They build HeaderNF objects, clear cancel/void flags, generate XML or taxes
 * for single or pending notes, and bring stale romaneio and service documents up to date. Errors
 * are rewrapped as BusinessModelException carrying only the original message. Private helpers fill
 * in missing CEST codes, resolve fiscal items and read parameters, returning a fixed fallback when
 * a read fails.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Adm.Configuracao.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Framework.BV;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using System.Xml.XPath;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using System.Configuration;
using System.ComponentModel.DataAnnotations.Schema;



namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {

        /// <summary>
        /// Shared by regraNotaFiscalEntrada and regraNotaFiscalSaida, so anything they load or
        /// change goes through the same repository.
        /// </summary>
        private RepositorioNotaFiscal repositorioNotaFiscal = null;
        public Saida.RegraNotaFiscalSaida regraNotaFiscalSaida = null;
        public Entrada.RegraNotaFiscalEntrada regraNotaFiscalEntrada = null;
        /// <summary>
        /// Built on the same context as repositorioNotaFiscal, except in the constructors at 96 and
        /// 118, which handle it differently.
        /// </summary>
        private RepositorioPFJ repositorioPfj = null;
        /// <summary>
        /// Set only by the constructor that takes parNfDevTransf; every other constructor leaves it
        /// null.
        /// </summary>
        private ParametrosNotaDevolucaoTransferencia _parametrosNotaDevolucaoTransferencia = null;

        public RegraNotaFiscal(ParametrosNotaDevolucaoTransferencia parNfDevTransf)
        {

            // A null argument leaves the field at its null default.
            if (parNfDevTransf != null)
                _parametrosNotaDevolucaoTransferencia = parNfDevTransf;

            var contexto = new BeltaroAdministrativo();
            // If the context has no id and the IdBeltaroTest setting exists, the test id is
            // applied before any repository is built, so every repository shares it.
            if (contexto.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                contexto.SetIdBeltaroToTest();

            repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);

            this.regraNotaFiscalEntrada = new Entrada.RegraNotaFiscalEntrada(this.repositorioNotaFiscal);
            this.regraNotaFiscalSaida = new Saida.RegraNotaFiscalSaida(this.repositorioNotaFiscal);
            repositorioPfj = new RepositorioPFJ(contexto);
        }

        /// <summary>
        /// Same setup as the constructor above, minus the devolution/transfer parameters: one new
        /// context, with the test id applied under the same condition, shared by all repositories.
        /// </summary>
        public RegraNotaFiscal()
        {
            var contexto = new BeltaroAdministrativo();
            if (contexto.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                contexto.SetIdBeltaroToTest();

            repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);

            this.regraNotaFiscalEntrada = new Entrada.RegraNotaFiscalEntrada(this.repositorioNotaFiscal);
            this.regraNotaFiscalSaida = new Saida.RegraNotaFiscalSaida(this.repositorioNotaFiscal);
            repositorioPfj = new RepositorioPFJ(contexto);
        }

        /// <summary>
        /// The caller's context is used as is, so whatever it already tracks is shared by the
        /// repositories built here. If its IdBeltaro is 0 and the test setting exists, the test id
        /// is written onto that caller-owned context.
        /// </summary>
        public RegraNotaFiscal(BeltaroAdministrativo contexto)
        {
            if (contexto.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                contexto.SetIdBeltaroToTest();

            repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);

            this.regraNotaFiscalEntrada = new Entrada.RegraNotaFiscalEntrada(this.repositorioNotaFiscal);
            this.regraNotaFiscalSaida = new Saida.RegraNotaFiscalSaida(this.repositorioNotaFiscal);
            repositorioPfj = new RepositorioPFJ(contexto);
        }

        /// <summary>
        /// The validaParametroNT argument is not read; construction is identical to the
        /// single-context constructor.
        /// </summary>
        public RegraNotaFiscal(BeltaroAdministrativo contexto, bool? validaParametroNT = false)
        {
            if (contexto.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                contexto.SetIdBeltaroToTest();

            repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);

            this.regraNotaFiscalEntrada = new Entrada.RegraNotaFiscalEntrada(this.repositorioNotaFiscal);
            this.regraNotaFiscalSaida = new Saida.RegraNotaFiscalSaida(this.repositorioNotaFiscal);
            repositorioPfj = new RepositorioPFJ(contexto);
        }

        public RegraNotaFiscal(BeltaroAdministrativo contexto, bool carregaSomenteRepositorioFiscalEntradaESaida = false)
        {
            // With the flag true, the test id check is skipped and repositorioPfj is not built, so
            // it stays null for this instance.
            if (carregaSomenteRepositorioFiscalEntradaESaida)
            {
                repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);

                this.regraNotaFiscalEntrada = new Entrada.RegraNotaFiscalEntrada(this.repositorioNotaFiscal);
                this.regraNotaFiscalSaida = new Saida.RegraNotaFiscalSaida(this.repositorioNotaFiscal);
            }
            else
            {
                if (contexto.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                    contexto.SetIdBeltaroToTest();

                repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);

                this.regraNotaFiscalEntrada = new Entrada.RegraNotaFiscalEntrada(this.repositorioNotaFiscal);
                this.regraNotaFiscalSaida = new Saida.RegraNotaFiscalSaida(this.repositorioNotaFiscal);
                repositorioPfj = new RepositorioPFJ(contexto);
            }
        }

        /// <summary>
        /// The supplied repository is used directly. The new context built here reaches only
        /// repositorioPfj, so the two repositories do not share a context.
        /// </summary>
        public RegraNotaFiscal(RepositorioNotaFiscal rep)
        {
            var contexto = new BeltaroAdministrativo();
            if (contexto.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                contexto.SetIdBeltaroToTest();

            repositorioNotaFiscal = rep;

            this.regraNotaFiscalEntrada = new Entrada.RegraNotaFiscalEntrada(this.repositorioNotaFiscal);
            this.regraNotaFiscalSaida = new Saida.RegraNotaFiscalSaida(this.repositorioNotaFiscal);
            repositorioPfj = new RepositorioPFJ(contexto);
        }

        /// <summary>
        /// Collects headers for every note whose XML is still pending. The true and false queries
        /// are merged and each record becomes one HeaderNF.
        /// </summary>
        public IList<HeaderNF> GetHeadersNFAGerarXml()
        {
            IList<HeaderNF> headersnf = new List<HeaderNF>();
            List<LNF_NOTA_FISCAL_XML> nfsAEncontrarXml = repositorioNotaFiscal.GetNotasSolicitarXml(true).ToList();
            List<LNF_NOTA_FISCAL_XML> nfsSAPnaoSimplesnacionl = repositorioNotaFiscal.GetNotasSolicitarXml(false).ToList();
            // Union drops duplicates by default equality, so a record returned by both queries as
            // the same instance is processed once.
            var nfsComXml = nfsAEncontrarXml.Union(nfsSAPnaoSimplesnacionl.AsEnumerable()).ToList();

            foreach (var xml in nfsComXml)
            {
                HeaderNF headerNF = null;
                // The exit side is checked first. Any record without an exit note goes to the
                // entry conversion, even if its entry note is also null.
                if (xml.LNF_NOTA_FISCAL_SAIDA != null)
                {
                    headerNF = regraNotaFiscalSaida.ToHeaderNFSaida(xml.LNF_NOTA_FISCAL_SAIDA, headerNF);
                    
                    // Copies the NFe payment form from the note's payment condition only when a
                    // condition is attached; otherwise the header keeps whatever the conversion
                    // set.
                    if(xml.LNF_NOTA_FISCAL_SAIDA?.LNF_CONDICAO_PAGAMENTO != null)
                    {
                        headerNF.LxFormaPagamentoNfeCondicaoPagamento = xml.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE;
                    }
                }
                else
                {
                    headerNF = regraNotaFiscalEntrada.ToHeaderNFEntrada(xml.LNF_NOTA_FISCAL_ENTRADA, headerNF);

                    if (xml.LNF_NOTA_FISCAL_ENTRADA?.LNF_CONDICAO_PAGAMENTO != null)
                    {
                        headerNF.LxFormaPagamentoNfeCondicaoPagamento = xml.LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE;
                    }
                }
                headersnf.Add(headerNF);
            }
            return headersnf;
        }

        /// <summary>
        /// Splits cancel/void candidates into notes already resolved and notes still to be sent.
        /// Example: candidates A (Cancelado) and B (another status) give A its INDICA_CANC_INUT set
        /// to false and saved, and only B is returned.
        /// </summary>
        public List<LNF_NOTA_FISCAL_XML> GetNotasCancelarInutilizar()
        {
            try
            {
                List<LNF_NOTA_FISCAL_XML> notas = repositorioNotaFiscal.GetNotasCancelarInutilizar();

                List<LNF_NOTA_FISCAL_XML> notasCanceladasInutilizadas = notas.Where(f => (f.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.Cancelado.Value)) || 
                                                                                            (f.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.Inutilizado.Value))).ToList();
                foreach (var item in notasCanceladasInutilizadas)
                {
                    item.INDICA_CANC_INUT = false;
                }
                // The flag changes must be saved here, or the same resolved notes come back from
                // the repository on the next call.
                this.repositorioNotaFiscal.SaveChanges();

                // Except works on the same instances taken from notas, so the result holds exactly
                // the candidates whose status is neither Cancelado nor Inutilizado.
                List<LNF_NOTA_FISCAL_XML> notasDisponiveis = notas.Except(notasCanceladasInutilizadas).ToList();

                return notasDisponiveis;
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Thin pass-through. Only the message of any failure survives the rewrap; the original
        /// exception and its stack are dropped.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GetNotasSolicitarXml(long idNota, bool indicaSaida)
        {
            try
            {
                LNF_NOTA_FISCAL_XML xml = repositorioNotaFiscal.GetNotasSolicitarXml(idNota, indicaSaida);

                return xml;
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Reads the mirror (espelho) XML record for one note, rewrapping failures the same way as
        /// GetNotasSolicitarXml.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GetNotaEspelho(long idNota, bool indicaSaida)
        {
            try
            {
                LNF_NOTA_FISCAL_XML xml = repositorioNotaFiscal.GetNotasEspelhoXml(idNota, indicaSaida);

                return xml;
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up one pending record and hands it to the overload that takes the record. If the
        /// lookup finds nothing, null is returned and no generation is attempted.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GeraXmlNotaPendenteXml(long idNota,bool indicaSaida)
        {
            try
            {
                LNF_NOTA_FISCAL_XML xml = repositorioNotaFiscal.GetNotasSolicitarXml(idNota, indicaSaida);

                if (xml != null)
                {
                    return this.GeraXmlNotaPendenteXml(xml);
                }
                return xml;                
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }


        /// <summary>
        /// For a non-electronic note, taxes are computed and saved through GeraXmleGravaImpostos. A
        /// missing record returns null.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GeraXmlNotaNaoEletronica(long idNota, bool indicaSaida)
        {
            try
            {
                LNF_NOTA_FISCAL_XML xml = repositorioNotaFiscal.GetNotasNaoEletronica(idNota, indicaSaida);

                if (xml != null)
                {
                    try
                    {
                        xml = GeraXmleGravaImpostos(xml);
                        repositorioNotaFiscal.SaveChanges();
                        return xml;
                    }
                    catch (Exception ex)
                    {
                        // On failure, a log row tied to the note's entry or exit side is added
                        // with the failure message. It is saved before rethrowing, so the error
                        // stays on record; the outer catch then rewraps it again with the same
                        // message.
                        repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                        {
                            LNF_NOTA_FISCAL_ENTRADA = xml.LNF_NOTA_FISCAL_ENTRADA == null ? null : xml.LNF_NOTA_FISCAL_ENTRADA,
                            LNF_NOTA_FISCAL_SAIDA = xml.LNF_NOTA_FISCAL_SAIDA == null ? null : xml.LNF_NOTA_FISCAL_SAIDA,
                            LOG = "Falha na geração dos Impostos: " + ex.Message,
                            DATA_LOG = DateTime.Now
                        });

                        repositorioNotaFiscal.SaveChanges();
                        throw new BusinessModelException(ex.Message);
                    }
                }
                return xml;
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Same pending-record query and Union as GetHeadersNFAGerarXml, but each record is passed
        /// to generation. If one record throws, the loop stops and the remaining records are
        /// skipped.
        /// </summary>
        public void GeraXmlNotasPendenteXml()
        {
            try
            {

                List<LNF_NOTA_FISCAL_XML> nfsAEncontrarXml = repositorioNotaFiscal.GetNotasSolicitarXml(true).ToList();
                List<LNF_NOTA_FISCAL_XML> nfsSAPnaoSimplesnacionl = repositorioNotaFiscal.GetNotasSolicitarXml(false).ToList();
                var nfsComXml = nfsAEncontrarXml.Union(nfsSAPnaoSimplesnacionl.AsEnumerable()).ToList();
                foreach (var xml in nfsComXml)
                {
                    this.GeraXmlNotaPendenteXml(xml);
                }
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Each pair holds a romaneio id (Key) and a boolean (Value), passed on unchanged to
        /// AtualizaNFRomaneio. Nothing is saved in this method itself.
        /// </summary>
        public void AtualizaRomaneiosNaoAtualizados()
        {
            List<KeyValuePair<long, bool>> romaneios = repositorioNotaFiscal.GetRomaneiosNaoAtualizados();

            foreach (var romaneio in romaneios)
            {
                AtualizaNFRomaneio(romaneio.Key, romaneio.Value);
            }

        }

        /// <summary>
        /// Each service document is updated with two empty strings for its extra arguments. All
        /// changes are saved once after the loop, so a failure partway leaves earlier updates
        /// unsaved by this method.
        /// </summary>
        public void AtualizaDocumentosFiscaisAtendimentoNaoAtualizados()
        {
            List<LNF_NOTA_FISCAL_XML> documentosFiscaisAtendimento = repositorioNotaFiscal.GetDocumentosFiscaisAtendimentoNaoAtualizado();

            foreach (var acao in documentosFiscaisAtendimento)
            {
                AtualizaNFAtendimento(acao, "", "");
            }
            repositorioNotaFiscal.SaveChanges();
        }

        /// <summary>
        /// Fills CEST codes on header items from each item's CEST id. If no header is passed, one
        /// is built first with PreencheHeaderNF(xml, null, true).
        /// </summary>
        private HeaderNF AtualizarDadosCESTnaHeaderNF(LNF_NOTA_FISCAL_XML xml, HeaderNF headerNF = null)
        {
            if (headerNF == null)
                headerNF = this.PreencheHeaderNF(xml, headerNF, true);

            // headerNF2 refers to the same object as headerNF, so the edits made to itemNF below
            // show up in the returned header.
            HeaderNF headerNF2 = headerNF;

            ItemNF itemNF;
            // Entry items take precedence. Exit items are handled only when the entry side is
            // absent or has no items.
            if (xml.LNF_NOTA_FISCAL_ENTRADA != null && xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA != null && xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count() > 0)
            {
                foreach (var item in xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    // Items are matched to header lines by item id. An item with no matching line,
                    // or with no CEST id, is skipped.
                    itemNF = headerNF.ItemNF_LISTA.Where(x => x.IdNfItem == item.ID_NOTA_FISCAL_ITEM_ENTRADA).FirstOrDefault();
                    if (itemNF != null && item.ID_CEST != null)
                    {
                        // The code is fetched and copied to the header only when the navigation is
                        // not loaded yet. If it is already loaded, itemNF.CEST is not touched
                        // here.
                        if (item.LCF_COD_ESPECIFICADOR_ST == null)
                        {
                            item.LCF_COD_ESPECIFICADOR_ST = this.repositorioNotaFiscal.GetCEST((int)item.ID_CEST);

                            if (item.LCF_COD_ESPECIFICADOR_ST != null)
                            {
                                itemNF.CEST = item.LCF_COD_ESPECIFICADOR_ST.COD_CEST;
                            }
                        }
                    }
                }
            }
            else if (xml.LNF_NOTA_FISCAL_SAIDA != null && xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA != null && xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count() > 0)
            {
                foreach (var item in xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                {
                    itemNF = headerNF.ItemNF_LISTA.Where(x => x.IdNfItem == item.ID_NOTA_FISCAL_ITEM_SAIDA).FirstOrDefault();
                    if (itemNF != null && item.ID_CEST != null)
                    {
                        if (item.LCF_COD_ESPECIFICADOR_ST == null)
                        {
                            item.LCF_COD_ESPECIFICADOR_ST = this.repositorioNotaFiscal.GetCEST((int)item.ID_CEST);

                            if (item.LCF_COD_ESPECIFICADOR_ST != null)
                            {
                                itemNF.CEST = item.LCF_COD_ESPECIFICADOR_ST.COD_CEST;
                            }
                        }
                    }
                }
            }

            return headerNF2;
        }

        /// <summary>
        /// Fills in missing ID_CEST values on the note's items by looking them up from the
        /// emitter's state, the item's operation/purpose and its fiscal item. It returns true if at
        /// least one item changed. Nothing is saved here; the caller decides whether to persist.
        /// </summary>
        private bool AtualizarDadosCESTnaNF(LNF_NOTA_FISCAL_XML notaXml)
        {
            int? idUF = null;
            int? idOperacao = null;
            int? idFinalidade = null;
            bool houveAlteracaoCEST = false;

            if (notaXml.LNF_NOTA_FISCAL_ENTRADA != null)
            {
                idUF = notaXml.LNF_NOTA_FISCAL_ENTRADA.EMISSOR?.ID_UF;

                foreach (var item in notaXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    if (item.ID_CEST.IsNullOrEmpty())
                    {
                        // Usando operação e finalidade do favorito, se não tiver apenas finalidade, 
                        // se não tiver nenhum deles, usa apenas UF e CEST
                        idOperacao = null;
                        idFinalidade = null;
                        // Example: an item with no operation/purpose favorite but with
                        // LCF_FINALIDADE purpose 5 is looked up with (state, null, 5).
                        if (item.LCF_OPERACAO_FINALIDADE != null)
                        {
                            // The operation and purpose ids are declared outside the loop and are
                            // reset for each item. An item with neither a favorite nor a purpose
                            // uses only the state.
                            idOperacao = item.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                            idFinalidade = item.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;
                        }
                        else if (item.LCF_FINALIDADE != null)
                        {
                            idFinalidade = item.LCF_FINALIDADE.ID_FINALIDADE;
                        }

                        int? cest = null;
                        // ID_ITEM_FISCAL wins over EX_ID_ITEM_FISCAL and selects a different
                        // lookup. An item with neither keeps an empty CEST.
                        if (item.ID_ITEM_FISCAL != null)
                            cest = new RepositorioItemFiscal(repositorioNotaFiscal.GetContexto()).BuscaCESTItemFiscalNaoProdutivoPorIDItemFiscal(item.ID_ITEM_FISCAL.Value, idUF, idOperacao, idFinalidade);
                        else if (item.EX_ID_ITEM_FISCAL != null)
                            cest = new RepositorioItemFiscal(repositorioNotaFiscal.GetContexto()).BuscaCESTItemFiscalPorIDItemFiscal(item.EX_ID_ITEM_FISCAL.Value, idUF, idOperacao, idFinalidade);

                        // Only a non-empty result overwrites ID_CEST and marks the note as
                        // changed.
                        if (!cest.IsNullOrEmpty())
                        {
                            item.ID_CEST = cest;
                            houveAlteracaoCEST = true;
                        }
                    }
                }
            }
            else if (notaXml.LNF_NOTA_FISCAL_SAIDA != null)
            {
                idUF = notaXml.LNF_NOTA_FISCAL_SAIDA.EMISSOR?.ID_UF;

                foreach (var item in notaXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                {
                    // Exit items always take operation and purpose from LCF_OPERACAO_FINALIDADE.
                    // There is no purpose-only or state-only fallback on this side.
                    if (item.ID_CEST.IsNullOrEmpty())
                    {
                        idOperacao = item.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                        idFinalidade = item.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;

                        int? cest = null;
                        if (item.ID_ITEM_FISCAL != null)
                            cest = new RepositorioItemFiscal(repositorioNotaFiscal.GetContexto()).BuscaCESTItemFiscalNaoProdutivoPorIDItemFiscal(item.ID_ITEM_FISCAL.Value, idUF, idOperacao, idFinalidade);
                        else if (item.EX_ID_ITEM_FISCAL != null)
                            cest = new RepositorioItemFiscal(repositorioNotaFiscal.GetContexto()).BuscaCESTItemFiscalPorIDItemFiscal(item.EX_ID_ITEM_FISCAL.Value, idUF, idOperacao, idFinalidade);

                        if (!cest.IsNullOrEmpty())
                        {
                            item.ID_CEST = cest;
                            houveAlteracaoCEST = true;
                        }
                    }
                }
            }

            return houveAlteracaoCEST;
        }
      
         


        // SERVER DEVE APENAS RESOLVER, NÃO IMPORTAR EM CASO DE SOLICITAÇÃO POR CLIENTES!
        private Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.PRD_ITEM_FISCAL_AUX BuscaItemFiscal(int? idItemFiscal, int? exIdItemFiscal)
        {
            // ResolveItemFiscalNaoProdutivo is used when idItemFiscal is set, the ex-id lookup
            // only when it is not. Null is returned when both ids are null.
            Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.PRD_ITEM_FISCAL_AUX itemFiscal = null;

            if (idItemFiscal != null)
                itemFiscal = new RepositorioItemFiscal(repositorioNotaFiscal.GetContexto()).ResolveItemFiscalNaoProdutivo(idItemFiscal.Value);
            else if (exIdItemFiscal != null)
                itemFiscal = new RepositorioItemFiscal(repositorioNotaFiscal.GetContexto()).ResolveItemFiscalPorExIdItemFiscal(exIdItemFiscal.Value);
                 
            return itemFiscal;
        }


        /// <summary>
        /// Any failure reading PEDIDO_NF_INDICADOR_FISCAL is swallowed and returns 0, so callers
        /// cannot tell a stored 0 from a failed read.
        /// </summary>
        public short IndicadorFiscalNF()
        {
            try
            {
                return BeltaroParameters.GetParameter<short>("PEDIDO_NF_INDICADOR_FISCAL");
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same fallback as IndicadorFiscalNF: any failure reading PEDIDO_NF_REGIME_TRIBUTARIO
        /// returns 0.
        /// </summary>
        public short RegimeTributarioNF()
        {
            try
            {
                return BeltaroParameters.GetParameter<short>("PEDIDO_NF_REGIME_TRIBUTARIO");
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Sets habilitaEntradaSemOrigem from the PERMITE_ENTRADA_MERCADORIA_SEM_NF_ORIGEM
        /// parameter, scoped to the current user.
        /// </summary>
        private void VerificaParamEntradaSemOrigem()
        {
            try
            {
                var param = "PERMITE_ENTRADA_MERCADORIA_SEM_NF_ORIGEM";
                var env = BusinessUserServiceHelper.GetEnvironmentInfo(3);
                var uid = UserServiceHelper.GetCurrentUserUid(env);
                // The user's uid is sent as TCS_USUARIO, or "0" when none is found, with the same
                // value 3 used for the environment lookup.
                if (BeltaroParameters.GetParameter<bool>(param, new Dictionary<string, string>{
                       {"TCS_USUARIO", uid != null ? uid.ToString(): "0" }}, 3))
                    habilitaEntradaSemOrigem = true;
                else
                    habilitaEntradaSemOrigem = false;
            }
            catch
            {
                // Any exception while reading the environment, user or parameter leaves entry
                // without an origin note enabled.
                habilitaEntradaSemOrigem = true;
            }
        }

    }
}
