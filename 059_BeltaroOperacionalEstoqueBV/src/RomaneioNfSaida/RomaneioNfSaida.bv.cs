/*
 * The partial StkRomaneio class runs after a romaneio is saved. OnSavedChanges calls AutorizaNF,
 * which runs freight and item-count checks. For operations that have related operations, it also
 * requires every item to be fully related to its origin notes and to have a nonzero value. It then
 * builds the outgoing invoice through RomaneioNFSaida, copies its id, series and number back, and
 * saves. Next it re-reads LxStatusNfe and, for non-electronic or mirror notes, authorizes the note
 * through SaidaDeNota. Problems are reported through MensagemErro rather than thrown, and
 * afterwards a log row about the valuation type is written through its own data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.Rules;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Business.Tools;
using System.Text;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Administrativo.BM.Contracts;
using System.Transactions;


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    #region Metadata
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// Builds one text block per deposit listing the items that would leave stock negative,
        /// using "&amp;nbsp;" and "\n" for layout.
        /// </summary>
        private string FormataMessagemErro(List<StkRomaneioItem> items)
        {
            StringBuilder mensagem = new StringBuilder();
            StringBuilder itens = new StringBuilder();
            StringBuilder texto = new StringBuilder();
            StringBuilder space = new StringBuilder();

            // Ten appends of ten "&nbsp;" each give an indent of 100 non-breaking spaces before
            // the multi-item heading.
            for (int i = 0; i < 10; i++)
                space.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");

            // DescDeposito here is the romaneio's own property, the same for every element, so
            // Distinct yields one entry per CodDeposito.
            var depositos = (items.Select(x => new { x.CodDeposito, DescDeposito })).ToList().Distinct().OrderBy(o => o.DescDeposito);

            foreach (var dep in depositos)
            {
                itens.Append("No depósito: " + dep.CodDeposito + " \n");

                // With several items in a deposit, a heading is followed by one line per SKU
                // sorted by CodSku; for example, SKUs "B" and "A" print as A then B. With exactly
                // one item, a single sentence names it.
                int qtdItens = items.Where(x => x.CodDeposito == dep.CodDeposito).Count();
                if (qtdItens > 1)
                {
                    mensagem.Append(space).Append("Os seguintes itens ficaram com estoque negativo: &nbsp;&nbsp; \n");
                    foreach (StkRomaneioItem item in items.Where(x => x.CodDeposito == dep.CodDeposito).OrderBy(x => x.CodSku))
                    {
                        mensagem.Append("\t " + item.CodSku + " (" + item.DescSku + ") &nbsp;&nbsp;, \n");
                    }
                }
                else
                    mensagem.Append("O item: " + items.Where(x => x.CodDeposito == dep.CodDeposito).Select(x => x.CodSku + " " + x.DescSku).First() + " vai ficar com o estoque negativo! \n");

                texto.Append(string.Format("{0} ", itens));
                texto.Append(string.Format("    {0} ", mensagem));
                // Both builders are emptied after each deposit so the next deposit's block does
                // not repeat earlier text.
                itens.Clear();
                mensagem.Clear();
            }

            string msgRetorno = texto.ToString();

            return msgRetorno;

        }

        /// <summary>
        /// Writes through a new BeltaroOperacional context and its own SaveChanges, apart from the
        /// domain service's change set. The row is stamped with the current time and with the user
        /// name, user id and Beltaro id from UserServiceHelper, each id cast to int.
        /// </summary>
        public void InserirLogRomaneio(RomaneioNfSaidaDomainService context, long idStkRomaneio, ChangeOperation changeOperation, string descricao)
        {
            BeltaroOperacional dsBeltaroOperacional = new BeltaroOperacional();
            dsBeltaroOperacional.STK_ROMANEIO_LOG.Add(new STK_ROMANEIO_LOG()
            {
                DATA_HORA = DateTime.Now,
                DESCRICAO = descricao,
                ID_STK_ROMANEIO = idStkRomaneio,
                NOME_USUARIO = UserServiceHelper.GetCurrentUserName(),
                ID_USUARIO = (int)UserServiceHelper.GetCurrentUserId(),
                ID_BELTARO = (int)UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional")
            });

            dsBeltaroOperacional.SaveChanges();
        }

        /// <summary>
        /// Picks the log text from the operation. An insert always logs "inserido". Otherwise each
        /// StkRomaneio insert or update in the change set is examined, and the last matching entry
        /// decides the text. The description always uses this instance's values, not those of the
        /// change entry.
        /// </summary>
        public void InserirLogTipoValorizacao(RomaneioNfSaidaDomainService context, long idStkRomaneio, ChangeOperation changeOperation)
        {
            string descricao = null;
            if (changeOperation == ChangeOperation.Insert)
            {
                descricao = "Tipo Valorizacao inserido: " + this.LxTabelaValorizacaoPadrao + " - " + this.LxTabelaValorizacaoPadraoName;
            }
            else
            {
                var changes = context.GetChangeSet().ChangeSetEntries.Where(f => f.Entity.GetType().Name == "StkRomaneio" && (f.Operation == DomainOperation.Insert || f.Operation == DomainOperation.Update)).ToList();
                if (changes.Count > 0)
                {
                    StkRomaneio original = new StkRomaneio();
                    StkRomaneio atualizado = new StkRomaneio();
                    foreach (var change in changes)
                    {
                        original = (StkRomaneio)change.OriginalEntity;
                        atualizado = (StkRomaneio)change.Entity;
                        // A change entry without an original or current entity is logged as an
                        // insertion.
                        if (original == null || atualizado == null)
                        {
                            descricao = "Tipo Valorizacao inserido: " + this.LxTabelaValorizacaoPadrao + " - " + this.LxTabelaValorizacaoPadraoName;
                        }
                        else
                        {
                            if (original.LxTabelaValorizacaoPadrao != atualizado.LxTabelaValorizacaoPadrao)
                            {
                                descricao = "Tipo Valorizacao alterada: " + this.LxTabelaValorizacaoPadrao + " - " + this.LxTabelaValorizacaoPadraoName;
                            }
                        }

                    }
                }
            }

            // If no entry matched or the valuation table did not change, descricao is still null
            // and a row is written with a null description.
            this.InserirLogRomaneio(context, idStkRomaneio, changeOperation, descricao);
        }

        /// <summary>
        /// Does nothing for deletes. regraOk tracks whether any rule failed, and a false value
        /// skips invoice creation entirely.
        /// </summary>
        public void AutorizaNF(RomaneioNfSaidaDomainService context, ChangeOperation changeOperation, StkRomaneio stkRomaneio)
        {
            if ((changeOperation == ChangeOperation.Insert) || (changeOperation == ChangeOperation.Update))
            {
                bool regraOk = true;

                // The freight modality is validated against the carrier, issuer and recipient
                // CNPJs before any other check.
                Beltaro.Adm.NF.BV.Rules.ValidacaoFrete.ValidaModalidadeFrete(Convert.ToByte(stkRomaneio.LxModalidadeFrete), stkRomaneio.Transportadora_CNPJ, stkRomaneio.Emissor_CNPJ, stkRomaneio.Destinatario_CNPJ);

                int qtdItensRomaneio = StkRomaneioItemList.Count();
                // The parametrized limit is only checked when there is at least one item; a
                // non-empty message from it marks the rule as failed.
                if (qtdItensRomaneio > 0)
                {
                    string validacaoQtdItens = new Beltaro.Operacional.Estoque.BV.Rules.ItensRomaneioValidation().ValidaQtdItensRomaneioPorParametrizacao(qtdItensRomaneio);
                    if (!String.IsNullOrEmpty(validacaoQtdItens))
                    {
                        this.MensagemErro = validacaoQtdItens;
                        regraOk = false;
                    }
                }

                // Invoice work only happens while the document is AguardandoAutorizacao and
                // neither an entry nor an exit invoice id is set, so a romaneio that already has a
                // note is not invoiced again.
                if ((stkRomaneio.LxStatusDocumento == Convert.ToByte(LX_STATUS_DOCUMENTO_ROMANEIO.AguardandoAutorizacao.Value)) &&
                    (stkRomaneio.ExIdNotaFiscalEntrada.IsNullOrEmpty()) && (stkRomaneio.ExIdNotaFiscalSaida.IsNullOrEmpty()))
                {

                    // When the operation purpose has related operations, each item's related
                    // quantities must add up to its own quantity. For example, an item with
                    // quantity 10 and relations of 6 and 3 sums to 9, so the rule fails.
                    if (context.GetEDM().LCF_OPERACAO_RELACIONADA.Where(f => f.ID_OPERACAO_FINALIDADE == this.IdOperacaoFinalidade).Count() > 0)
                    {
                        if (context.GetEDM().STK_ROMANEIO_ITEM.Where(f => f.ID_STK_ROMANEIO == this.IdStkRomaneio &&
                                                                            f.STK_ROMANEIO_ITEM_RELACAO_LISTA.Sum(g => g.QTDE_ROMANEIO_ITEM) !=
                                                                    Convert.ToDecimal(f.QTDE_ROMANEIO_ITEM)).Count() > 0)
                        {
                            regraOk = false;
                            this.MensagemErro = "Não é permitido emitir NF de nota de Retorno/Devolução se todos os itens não estiverem relacionados com as notas de origem.";
                        }

                        // Only checked when the relation rule passed, so the first message is
                        // kept.
                        if (regraOk)
                        {
                            if (context.GetEDM().STK_ROMANEIO_ITEM.Where(f => f.ID_STK_ROMANEIO == this.IdStkRomaneio && (f.VALOR_ROMANEIO_ITEM == null || f.VALOR_ROMANEIO_ITEM == 0)).Count() > 0)
                            {
                                regraOk = false;
                                this.MensagemErro = "Não é permitido emitir NF de nota de Retorno/Devolução com itens com valor do romaneio zerado.";
                            }
                        }

                        // On failure the statuses go back to EstoquePendente and AguardandoNF and
                        // are saved at once through the custom change mechanism.
                        if (!regraOk)
                        {
                            this.LxStatusRomaneio = Convert.ToByte(LX_STATUS_ROMANEIO.EstoquePendente.Value);
                            this.LxStatusDocumento = Convert.ToByte(LX_STATUS_DOCUMENTO_ROMANEIO.AguardandoNF.Value);

                            context.AddCustomChanges(this, null, ChangeOperation.Update);
                            context.SaveCustomChanges();
                        }
                    }

                    if (regraOk)
                    {
                        this.DataStkMov = DateTime.Now;
                        // On insert the keys are refreshed before the invoice is built from this
                        // instance.
                        if (changeOperation == ChangeOperation.Insert) this.RefreshKeys();
                        RomaneioNFSaida NFSaida = new RomaneioNFSaida();
                        PedidoNFRetorno retornoValidacaoFinal = NFSaida.CriaNotaFiscal(this, null);

                        // Invoice results are applied only when no earlier rule left a message.
                        // MensagemErro is then replaced by the invoice result's message, which may
                        // be empty.
                        if (this.MensagemErro.IsNullOrEmpty())
                        {
                            this.MensagemErro = retornoValidacaoFinal.Mensagem;
                            if (retornoValidacaoFinal.Erro == true && !retornoValidacaoFinal.IdNota.IsNullOrEmpty())
                            {
                                // An error together with an id of zero or less returns the
                                // statuses to EstoquePendente and AguardandoNF.
                                if (retornoValidacaoFinal.IdNota <= 0)
                                {
                                    this.LxStatusRomaneio = Convert.ToByte(LX_STATUS_ROMANEIO.EstoquePendente.Value);
                                    this.LxStatusDocumento = Convert.ToByte(LX_STATUS_DOCUMENTO_ROMANEIO.AguardandoNF.Value);
                                }
                            }
                            if (!retornoValidacaoFinal.IdNota.IsNullOrEmpty()) this.ExIdNotaFiscalSaida = retornoValidacaoFinal.IdNota;
                            if (!retornoValidacaoFinal.NfSerie.IsNullOrEmpty()) this.NfSerie = retornoValidacaoFinal.NfSerie;
                            // NfNumero is converted to Int64 before it is stored.
                            if (!retornoValidacaoFinal.NfNumero.IsNullOrEmpty()) this.NfNumero = Convert.ToInt64(retornoValidacaoFinal.NfNumero);

                            //Indica se ha emissao de NOTA ESPELHO.
                            if (this.IndicaNotaEspelho)
                            {
                                this.LxStatusRomaneio = Convert.ToByte(LX_STATUS_ROMANEIO.EstoquePendente.Value);
                                this.LxStatusDocumento = Convert.ToByte(LX_STATUS_DOCUMENTO_ROMANEIO.NotaEspelho.Value);
                                // A mirror note forces the NotaEspelho statuses and LxStatusNfe 18
                                // over anything set above.
                                this.LxStatusNfe = 18;
                            }

                            // Saving must happen before the query below, which reads LxStatusNfe
                            // back through the service.
                            context.AddCustomChanges(this, null, ChangeOperation.Update);
                            context.SaveCustomChanges();

                            var objeto = context.GetStkRomaneio().Where(f => f.IdStkRomaneio == (long)this.IdStkRomaneio).Select(f => f.LxStatusNfe).FirstOrDefault();
                            int? statusNfe;
                            bool? autoriza;
                            // If no status is found, autoriza stays null and authorization is
                            // skipped. Only the NfNaoEletronica and NotaEspelho statuses make it
                            // true.
                            if (objeto == null)
                                autoriza = null;
                            else
                            {
                                statusNfe = (Int32?)objeto.GetValueOrDefault();
                                autoriza = (Boolean?)(statusNfe == Convert.ToByte(Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_NFE.NfNaoEletronica.Value) ||
                                    statusNfe == Convert.ToByte(Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_NFE.NotaEspelho.Value));
                            }

                            if (autoriza == true)
                            {
                                // Any message from the invoice result blocks authorization, even
                                // when the note was created.
                                if (this.MensagemErro.IsNullOrEmpty())
                                {
                                    try
                                    {
                                        SaidaDeNota SaidaNota = new SaidaDeNota();
                                        LnfNotaFiscalXml retorno = SaidaNota.AutorizaNota(retornoValidacaoFinal.IdNota, true, false, false);
                                        if (!retorno.Erro.IsNullOrEmpty()) this.MensagemErro = retorno.Erro;
                                    }
                                    catch (SqlException ex)
                                    {
                                        // SQL Server numbers 2601 and 2627 are duplicate-key
                                        // violations, reported as an existing invoice; other
                                        // SqlException numbers are reported as a generic error.
                                        if (ex.Number == 2601 || ex.Number == 2627)
                                        {
                                            this.MensagemErro = "Essa nota ja existe";
                                        }
                                        else
                                        {
                                            this.MensagemErro = "Ocorreu um erro ao autorizar a nota: " + ex.Message.ToString();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        this.MensagemErro = "Ocorreu um erro ao autorizar a nota: " + ex.Message.ToString();
                                    }
                                }
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// The invoice step runs first, then the valuation log; deletes produce neither, since
        /// AutorizaNF also ignores them.
        /// </summary>
        public void OnSavedChanges(RomaneioNfSaidaDomainService context, ChangeOperation changeOperation)
        {
            this.AutorizaNF(context, changeOperation, this);

            if (changeOperation != ChangeOperation.Delete)
            {
                this.InserirLogTipoValorizacao(context, IdStkRomaneio, changeOperation);
            }
        }

    }
    #endregion

}
