/*
 * Imports an incoming invoice read from XML as an entry note for the branch found by CNPJ, then
 * runs follow-up steps on it: stock romaneio, optional financial entries, an optional service
 * record and serial-number checks. Problems are collected into one text instead of being thrown,
 * and an empty return means success. A temporary rule object, built over the context from
 * GetContexto and loaded with the branch and caches, does the conversion. GeraRomaneio reloads the
 * saved note by id, removes any existing romaneio and detaches its items, then regenerates it when
 * the note's operation moves stock.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Transactions;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Convenience overload that always passes indicaGera as false, so romaneio finalization
        /// follows the note's own-note flag.
        /// </summary>
        public string ImportaNotaEntrada(XmlNF nota, string cnpjFilial, long nfNumero, string nfSerie, bool desconsiderarNotasJaExistem = true, bool? notaPropria = false, short? lxorigemnf = null)
        {
            return ImportaNotaEntrada(false, nota, cnpjFilial, nfNumero,nfSerie, desconsiderarNotasJaExistem, notaPropria, lxorigemnf);
        }

        /// <summary>
        /// Returns an empty string on success, or a text starting with "ERRAUT - " listing every
        /// problem; nfNumero and nfSerie are used only to label that text.
        /// </summary>
        public string ImportaNotaEntrada(bool indicaGera, XmlNF nota, string cnpjFilial, long nfNumero, string nfSerie, bool desconsiderarNotasJaExistem = true, bool? notaPropria = false, short? lxorigemnf = null)
        {
            // Stays 0 unless the converted note ends with a positive id; only then is a log row
            // written for the errors.
            long idNotaFiscalEntrada = 0;

            // Taken from the saved note and used at the end to hide romaneio, financial and
            // service failures for own notes.
            bool indicaNfPropria = false;

            var erro = new StringBuilder();

            // Both caches are built from the same XML the note is converted from.
            var cache = new CacheSku(repositorioNotaFiscal.GetContexto(), nota.xml);
            var cacheFornecedores = new CacheFornecedores(this.repositorioNotaFiscal.GetContexto(), nota.xml);
            var repositorioNotaFiscalTemp = new RepositorioNotaFiscal(repositorioNotaFiscal.GetContexto());
            var repositorioPFJTemp = new RepositorioPFJ(repositorioNotaFiscal.GetContexto());

            var filial = repositorioPFJTemp.BuscaFilial(cnpjFilial);

            //Filial não encontrada
            if (null == filial || null == filial.TBC_FILIAL_LISTA)
                erro.Append(string.Format("Não foi encontrada uma Filial para o CNPJ {0}. ", cnpjFilial));
            else
            {
                try
                {
                    // The branch and caches must be added before the conversion call, which relies
                    // on them to resolve fiscal items and suppliers.
                    var regraNotaFiscalEntradaTemp = new RegraNotaFiscalEntrada(repositorioNotaFiscalTemp, repositorioPFJTemp);
                    regraNotaFiscalEntradaTemp.AdicionaFilial(filial);
                    regraNotaFiscalEntradaTemp.AdicionaCacheFinalidadeItemFiscal(cache);
                    regraNotaFiscalEntradaTemp.AdicionaCacheFornecedores(cacheFornecedores);

                    // Only the entity (Item1) of the returned tuple is used.
                    var entityNfe = regraNotaFiscalEntradaTemp.ToLNF_NOTA_FISCAL_ENTRADA(nota, true, indicaGera, null, notaPropria, lxorigemnf, null, null).Item1;

                    // Id 0 marks a new entity, which is added for insertion; a note that already
                    // has an id is not added again.
                    if (entityNfe.ID_NOTA_FISCAL_ENTRADA == 0)
                        regraNotaFiscalEntradaTemp.AdicionaNotaAoRepositorio(entityNfe);

                    // For notes with origin 3, any item with neither ID_ITEM_FISCAL nor
                    // EX_ID_ITEM_FISCAL aborts the import before saving; the outer catch adds the
                    // message to the error text.
                    var itensSemFiscal = entityNfe.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.ID_ITEM_FISCAL == null && w.EX_ID_ITEM_FISCAL == null && w.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == 3).Count();
                    if (itensSemFiscal > 0)
                        throw new BusinessModelException("Existe item(s) fiscal não cadastrado.");

                    // Saving first gives the note its database id, which GeraRomaneio and the
                    // later steps use to reload it.
                    repositorioNotaFiscal.GetContexto().SaveChanges();

                    indicaNfPropria = entityNfe.INDICA_NF_PROPRIA;

                    var gerarFinanceiro = false;
                    var geraAtendimento = false;

                    // Both switches are read in one request; a missing list leaves both steps off.
                    List<ParameterRequestValue> parametrosBase = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>
                        {
                            new ParameterRequestInfo
                            {
                                Title = ParametrosConstants.NOTA_FISCAL_INTEGRADA_GERA_FINANCEIRO_NF_PROPRIA
                            },
                            new ParameterRequestInfo
                            {
                                Title = ParametrosConstants.GERA_ATENDIMENTO_NOTA
                            }
                        }, (short)Beltaro.Business.Common.Enums.BELTARO_CLIENT_BASE.DotNet);

                    string parametroValor = string.Empty;

                    if (parametrosBase != null)
                    {
                        //NOTA_FISCAL_INTEGRADA_GERA_FINANCEIRO_NF_PROPRIA
                        var tags = from w in parametrosBase.Where(w => w.Title == ParametrosConstants.NOTA_FISCAL_INTEGRADA_GERA_FINANCEIRO_NF_PROPRIA) select w;

                        // A value counts as on when its uppercase form contains "TRUE": "True"
                        // turns it on, while "1" or an empty value leaves it off.
                        if (tags.Count() == 0 || tags.First().Value.IsNullOrEmpty())
                            gerarFinanceiro = false;
                        else
                        {
                            parametroValor = tags.First().Value;

                            if (parametroValor.ToUpper().Contains("TRUE"))
                                gerarFinanceiro = true;
                        }

                        //GERA_ATENDIMENTO_NOTA
                        var tags2 = from w in parametrosBase.Where(w => w.Title == ParametrosConstants.GERA_ATENDIMENTO_NOTA) select w;

                        if (tags2.Count() == 0 || tags2.First().Value.IsNullOrEmpty())
                            geraAtendimento = false;
                        else
                        {
                            parametroValor = tags2.First().Value;

                            if (parametroValor.ToUpper().Contains("TRUE"))
                                geraAtendimento = true;
                        }
                    }

                    try
                    {
                        // With indicaGera the romaneio is always finalized; otherwise finalization
                        // follows INDICA_NF_PROPRIA.
                        if (indicaGera)
                            regraNotaFiscalEntradaTemp.GeraRomaneio(entityNfe.ID_NOTA_FISCAL_ENTRADA, true);
                        else
                            regraNotaFiscalEntradaTemp.GeraRomaneio(entityNfe.ID_NOTA_FISCAL_ENTRADA, entityNfe.INDICA_NF_PROPRIA);
                    }
                    catch (Exception exc)
                    {
                        // A romaneio failure does not stop the import; its fixed wording is
                        // matched again near the end of the method.
                        erro.Append(string.Format("Não foi possível gerar o romaneio da nota. Erro: {0}. ", exc.Message.ToString()));
                    }

                    // Financial entries are generated only when the switch is on and the XML note
                    // has origin 2.
                    if (gerarFinanceiro && nota.LX_ORIGEM_NF == 2)
                    {
                        try
                        {
                            var regraNotaFiscalTemp = new RegraNotaFiscal(repositorioNotaFiscal.GetContexto());
                            // When the XML record is found, entityNfe is replaced by the note
                            // loaded through it, and that object is used by all later steps.
                            var nfxEntrada = regraNotaFiscalTemp.GetLNF_NOTA_FISCAL_XML(entityNfe.ID_NOTA_FISCAL_ENTRADA, false);

                            if (nfxEntrada != null)
                                entityNfe = nfxEntrada.LNF_NOTA_FISCAL_ENTRADA;

                            // Only operation finalities flagged INDICA_FINANCEIRO produce entries;
                            // the cost split is resolved before the entries are generated.
                            if (entityNfe.LCF_OPERACAO_FINALIDADE != null && (entityNfe.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO))
                            {
                                regraNotaFiscalTemp.ResolveRateio(entityNfe, null);

                                RegraNotaFiscal.GeraFinanceiroNotaEntrada(repositorioNotaFiscalTemp, entityNfe);
                            }
                        }
                        catch (Exception exc)
                        {
                            erro.Append(string.Format("Não foi possível gerar o financeiro da nota. Erro: {0}. ", exc.Message.ToString()));
                        }
                    }

                    if (geraAtendimento)
                    {
                        try
                        {
                            // NF_NUMERO and DATA_EMISSAO are read with .Value, so a null in either
                            // throws here and is reported as a service-record failure.
                            repositorioNotaFiscalTemp.ExecProcGeraAtendimentoNota(entityNfe.ID_BELTARO, entityNfe.ID_FILIAL_PFJ, entityNfe.NF_NUMERO.Value, entityNfe.NF_SERIE, entityNfe.DATA_EMISSAO.Value);
                        }
                        catch (Exception exc)
                        {
                            erro.Append(string.Format("Não foi possível gerar o atendimento. Erro: {0}. ", exc.Message.ToString()));
                        }
                    }

                    const string msgFiscal = "Existe item(s) fiscal não cadastrado, verifique no Monitor.";

                    if (entityNfe != null && entityNfe.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA != null)
                    {
                        // Loads the fiscal-item records of every item that has ID_ITEM_FISCAL, for
                        // the serial-number check below.
                        var idsItemFiscal = repositorioNotaFiscal.GetItemFiscal(entityNfe.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.ID_ITEM_FISCAL != null).Select(s => s.ID_ITEM_FISCAL.Value).ToList());

                        if (idsItemFiscal != null && idsItemFiscal.Count() > 0)
                        {
                            foreach (var item in entityNfe.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                            {
                                if (item.ID_ITEM_FISCAL == null && item.EX_ID_ITEM_FISCAL == null)
                                {
                                    // The missing-fiscal-item notice is added at most once, and
                                    // only when some other error is already recorded; on its own
                                    // it does not make the import fail.
                                    if (!string.IsNullOrEmpty(erro.ToString()) && !erro.ToString().Contains(msgFiscal))
                                        erro.Append(msgFiscal);
                                }

                                if (item.ID_ITEM_FISCAL != null)
                                {
                                    // The lookup assumes every ID_ITEM_FISCAL returned by the
                                    // repository matches an item of this note.
                                    var itemFiscal = idsItemFiscal.Where(f => f.ID_ITEM_FISCAL == item.ID_ITEM_FISCAL).FirstOrDefault();

                                    // A serial number made only of spaces counts as missing.
                                    if (itemFiscal.INDICA_NUMERO_SERIE && (item.NUMERO_SERIE == null || item.NUMERO_SERIE.Trim() == ""))
                                        erro.Append(string.Format("O item {0} que é controlado por número de série e não esta preenchido. Preencha o campo Número de Série do Item com a informação correta. ", item.COD_ITEM_FISCAL));
                                }
                            }
                        }
                    }

                    // Records the id so the error text can be logged against the note.
                    if (entityNfe != null && entityNfe.ID_NOTA_FISCAL_ENTRADA > 0)
                        idNotaFiscalEntrada = entityNfe.ID_NOTA_FISCAL_ENTRADA;
                }
                catch (Exception exc)
                {
                    // Exceptions whose message contains "já existe" are ignored when
                    // desconsiderarNotasJaExistem is true (the default); any other message is
                    // appended as is.
                    if (exc.Message.ToString().Contains("já existe"))
                    {
                        if (!desconsiderarNotasJaExistem)
                            erro.Append(string.Format("{0}. ", exc.Message.ToString()));
                    }
                    else
                        erro.Append(string.Format("{0}. ", exc.Message.ToString()));
                }
            }

            // No recorded problem means success, and nothing is logged.
            if (string.IsNullOrEmpty(erro.ToString()))
                return string.Empty;

            // For example, number 123, series "1" and collected text "X. " give "ERRAUT -
            // Ocorreram os seguintes problemas ao importar a nota 123/1: X. .".
            var mensagemErro = string.Format("ERRAUT - Ocorreram os seguintes problemas ao importar a nota {0}/{1}: {2}.", nfNumero.ToString(), nfSerie, erro.ToString());

            if (idNotaFiscalEntrada > 0)
            {
                // The log keeps the message without the "ERRAUT - " prefix and is written only for
                // a note with a known id.
                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG
                {
                    ID_NOTA_FISCAL_ENTRADA = idNotaFiscalEntrada,
                    LOG = mensagemErro.Replace("ERRAUT - ", "").Trim(),
                    DATA_LOG = DateTime.Now
                });
                repositorioNotaFiscal.SaveChanges();
            }

            // For own notes, a message containing any of the three follow-up failure texts is
            // returned as success, even when other problems are listed with it; the log above has
            // already been written.
            if (indicaNfPropria && (mensagemErro.Contains("Não foi possível gerar o romaneio da nota") || mensagemErro.Contains("Não foi possível gerar o financeiro da nota") || mensagemErro.Contains("Não foi possível gerar o atendimento")))
                return string.Empty;

            return mensagemErro;
        }      

        // Gerar o romaneio caso seja necessario
        public bool GeraRomaneio(long idNotaFiscalEntrada, bool? finaliza = false)
        {
            // Stays false when the note's operation does not move stock.
            var _indicaGerado = false;

            //Carregar o objeto da Nota de Entrada
            var notaFiscaEntrada = this.repositorioNotaFiscal.GetContexto().LNF_NOTA_FISCAL_ENTRADA.Include("LCF_OPERACAO_FINALIDADE").Include("LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA").Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA").Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();

            // An existing romaneio is removed first so it can be rebuilt from the current items.
            if (notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA != null && notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count > 0)
            {
                //Excluir o romaneio da nota de entrada
                var regraRomaneioNotaFiscal = new Operacional.BM.Rules.Estoque.GeraRomaneioNotaFiscal();
                // The exclusion runs through the stock rule; the loaded collection is checked
                // again afterwards and cleaned here if entries remain.
                regraRomaneioNotaFiscal.ExcluiRomaneioNotaFiscal(idNotaFiscalEntrada, false);

                #region [     1ª tentativa excluir romaneio     ]

                if (notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA != null && notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count > 0)
                {
                    foreach (var system_Detais in notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.ToList())
                    {
                        if (system_Detais.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && system_Detais.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count() > 0)
                        {
                            // The loop ends only because clearing the foreign key drops the item
                            // from the tracked collection; each pass handles the current first
                            // item.
                            while (system_Detais.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count > 0)
                            {
                                var romaneioItem = system_Detais.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.ToList()[0];

                                romaneioItem.ID_NOTA_FISCAL_ENTRADA_ROMANEIO = null;
                                romaneioItem.EX_ID_STK_ROMANEIO_ITEM = null;

                                this.repositorioNotaFiscal.Alter(romaneioItem);
                            }

                            // Saves the detached items of this romaneio before the romaneio rows
                            // themselves are removed.
                            this.repositorioNotaFiscal.SaveChanges();
                        }
                    }

                    // Each Remove takes the romaneio out of the tracked collection, so the loop
                    // always works on the current first entry until none remain.
                    while (notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count > 0)
                    {
                        var romaneio = notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.ToList()[0];

                        repositorioNotaFiscal.GetContexto().LNF_NOTA_FISCAL_ENTRADA_ROMANEIO.Remove(romaneio);
                    }

                    this.repositorioNotaFiscal.SaveChanges();
                }

                #endregion
            }

            // A new romaneio is built only when the note has none left.
            if (notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA == null || notaFiscaEntrada.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.Count == 0)
            {
                // Stock movement counts in either direction, by quantity or by value; a note
                // without an operation finality gets no romaneio.
                if (notaFiscaEntrada.LCF_OPERACAO_FINALIDADE != null &&
                    (notaFiscaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_FATOR_STK_MOV.Entrada.Value) ||
                     notaFiscaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_FATOR_STK_MOV.Entrada.Value) ||
                     notaFiscaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_FATOR_STK_MOV.Saida.Value) ||
                     notaFiscaEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR == Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_FATOR_STK_MOV.Saida.Value)))
                {
                    // A null finaliza is treated as false; the same flag is passed as both
                    // arguments of the entity overload.
                    if (finaliza != null && finaliza == true)
                        _indicaGerado = GeraRomaneio(notaFiscaEntrada, true, true);
                    else
                        _indicaGerado = GeraRomaneio(notaFiscaEntrada, false, false);

                    this.repositorioNotaFiscal.SaveChanges();
                }
            }

            // True only when the entity overload reports that a romaneio was generated.
            return _indicaGerado;
        }
    }
}
