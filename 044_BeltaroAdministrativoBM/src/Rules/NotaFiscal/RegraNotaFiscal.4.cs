/*
 * Builds observation text about two specific taxes on an invoice and on each of its items, copies
 * item taxes onto the stored outgoing-invoice items, and records status changes, cancel/void flags
 * and log entries. Two kinds of invoice record are handled: the regular XML record and the
 * directly imported one. Most updates either change entity properties and call SaveChanges on the
 * shared invoice repository, or hand the work to a long status routine elsewhere in the class.
 * Directly imported records are first attached to the repository's context when detached, so that
 * their changes are tracked before saving. Log methods for the regular record only add to an
 * in-memory list, so they persist only when a later SaveChanges runs; the imported-record variants
 * insert and save at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Business.Tools;

using Beltaro.Administrativo.BM.Exceptions;

using Beltaro.Business.Common;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.PFJ;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        #region Observacoes

        /// <summary>
        /// Sums the tax values with id 9 and with id 100 across all items and turns each positive
        /// total into a sentence, formatted to 2 decimals by Util.FormataValor. For example, totals
        /// 12.50 and 0 give only the FCP sentence. Returns an empty string when the header or its
        /// item list is null or empty.
        /// </summary>
        private string MontaConteudoObsNotaFiscalFiscoSistema(HeaderNF headerNf)
        {
            if (headerNf?.ItemNF_LISTA == null || !headerNf.ItemNF_LISTA.Any())
                return string.Empty;

            // Items with a null tax list, and null items, are skipped. The query is lazy, so it is
            // walked again by each Sum below.
            var itensImpostos = headerNf.ItemNF_LISTA
                .Where(i => i?.ItemImposto_LISTA != null)
                .SelectMany(i => i.ItemImposto_LISTA);

            // Entries with a null value are filtered out first, so the ?? 0 only satisfies the
            // nullable type. With no matching entries the total is 0, and no sentence is added.
            var valorTotalFCP = itensImpostos
                .Where(ii => ii.IdImposto == 9 && ii.ValorImposto != null)
                .Sum(ii => ii.ValorImposto ?? 0);

            var valorTotalFCPST = itensImpostos
                .Where(ii => ii.IdImposto == 100 && ii.ValorImposto != null)
                .Sum(ii => ii.ValorImposto ?? 0);

            var conteudoObs = new List<string>();

            if (valorTotalFCP > 0)
                conteudoObs.Add($"Valor Total do FCP: {Util.FormataValor(valorTotalFCP, 2)}.");

            if (valorTotalFCPST > 0)
                conteudoObs.Add($"Valor Total do FCP-ST: {Util.FormataValor(valorTotalFCPST, 2)}.");

            // The fallback sentence is added only when neither total was positive and the issuer's
            // state abbreviation is exactly "RJ". Any other state with no positive totals gets an
            // empty result.
            if (conteudoObs.Count == 0 && headerNf?.EmissorEndSiglaUf == "RJ")
                conteudoObs.Add(
                    "Não há Cobrança do Adicional de Alíquotas para o produto e/ou Serviço comercializado.");

            // With a single sentence there is no separator. With both sentences the result reads
            // "Valor Total do FCP: x. - Valor Total do FCP-ST: y.".
            var observacao = string.Join(" - ", conteudoObs);

            // Xml.AjustaValorTag is applied only to non-blank text, so an empty list yields an
            // empty string without passing through it.
            if (!string.IsNullOrWhiteSpace(observacao))
                observacao = Xml.AjustaValorTag(observacao.TrimEnd());

            // Keeps the method's result non-null for callers that concatenate it.
            return observacao ?? string.Empty;
        }

        /// <summary>
        /// Per-item counterpart: reports the base, rate and value of the first tax with id 9 and
        /// the first with id 100 on this item. Unlike the header version, an entry is reported even
        /// when its value is zero or null. Returns empty when the item has no taxes.
        /// </summary>
        private string MontaObsNotaFiscalItemSistema(ItemNF item, HeaderNF nf)
        {
            if (item?.ItemImposto_LISTA == null || !item.ItemImposto_LISTA.Any())
                return string.Empty;

            // FirstOrDefault means any further entries with the same id on the item are ignored.
            var impostoFCP = item.ItemImposto_LISTA
                .FirstOrDefault(w => w.IdImposto == 9);

            var impostoFCPST = item.ItemImposto_LISTA
                .FirstOrDefault(w => w.IdImposto == 100);

            var conteudoObs = new List<string>();

            if (impostoFCP != null)
            {
                // A missing base, rate or value is printed as the literal "0.00" instead of being
                // passed to Util.FormataValor.
                conteudoObs.Add(
                    "Base do FCP: " + (impostoFCP.BaseImposto.HasValue ? Util.FormataValor(impostoFCP.BaseImposto, 2) : "0.00") +
                    ", Aliquota do FCP: " + (impostoFCP.Aliquota.HasValue ? Util.FormataValor(impostoFCP.Aliquota, 2) : "0.00") +
                    ", Valor do FCP: " + (impostoFCP.ValorImposto.HasValue ? Util.FormataValor(impostoFCP.ValorImposto, 2) : "0.00"));
            }

            if (impostoFCPST != null)
            {
                conteudoObs.Add(
                    "Base do FCP ST: " + (impostoFCPST.BaseImposto.HasValue ? Util.FormataValor(impostoFCPST.BaseImposto, 2) : "0.00") +
                    ", Aliquota do FCP ST: " + (impostoFCPST.Aliquota.HasValue ? Util.FormataValor(impostoFCPST.Aliquota, 2) : "0.00") +
                    ", Valor do FCP ST: " + (impostoFCPST.ValorImposto.HasValue ? Util.FormataValor(impostoFCPST.ValorImposto, 2) : "0.00"));
            }

            // Same RJ fallback as the header text, but without the final period. nf is read only
            // for the issuer's state.
            if (conteudoObs.Count == 0 && nf?.EmissorEndSiglaUf == "RJ")
                conteudoObs.Add(
                    "Não há Cobrança do Adicional de Alíquotas para o produto e/ou Serviço comercializado");

            // Parts are joined by a single space rather than " - ", so with both taxes the two
            // descriptions are separated only by a space.
            var observacao = string.Join(" ", conteudoObs);

            if (!string.IsNullOrWhiteSpace(observacao))
                observacao = Xml.AjustaValorTag(observacao.TrimEnd());

            return observacao ?? string.Empty;
        }

        /// <summary>
        /// Passes the address ids straight to repositorioPfj, with no checks or save here.
        /// </summary>
        public void SetEnderecoUtilizado(List<int> lIdPfjEndereco)
        {
            repositorioPfj.SetEnderecoUtilizado(lIdPfjEndereco);
        }

        #endregion

        /// <summary>
        /// Seta os dados de impostos no header da nota fiscal
        /// </summary>
        private void SetImpostosNota(LNF_NOTA_FISCAL_XML notaFiscalXml, HeaderNF headerNf)
        {
            // For each header item, builds a fresh list of tax rows and assigns it as the matching
            // outgoing item's whole tax list, replacing whatever collection that item held before.
            foreach (ItemNF item in headerNf.ItemNF_LISTA)
            {
                List<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO> limposto = new List<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO>();
                // The outgoing item is matched where its ID_NOTA_FISCAL_ITEM_SAIDA equals the
                // header item's IdNfItem.
                LNF_NOTA_FISCAL_ITEM_SAIDA notaFiscalItemSaida = notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(w => w.ID_NOTA_FISCAL_ITEM_SAIDA == item.IdNfItem).FirstOrDefault();
                foreach (ItemImposto itemImposto in item.ItemImposto_LISTA)
                {
                    // ID_IMPOSTO_REGRA receives the item tax's own IdItemImposto, and a null base
                    // or value becomes 0. Every row is marked as aggregated.
                    LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO()
                    {
                        ID_IMPOSTO_REGRA = itemImposto.IdItemImposto,
                        ID_NOTA_FISCAL_ITEM_SAIDA = itemImposto.IdNfItem,
                        VALOR_BASE_IMPOSTO = itemImposto.BaseImposto ?? 0,
                        VALOR_IMPOSTO = itemImposto.ValorImposto ?? 0,
                        INDICA_IMPOSTO_AGREGADO = true,

                    };
                    // The rate is copied only when present; otherwise the row keeps its default
                    // value.
                    if (itemImposto.Aliquota != null)
                    {
                        lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO = itemImposto.Aliquota.Value;
                    }
                    limposto.Add(lNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO);
                }
                notaFiscalItemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA = limposto;
            }
        }

        /// <summary>
        /// Atualiza uma nota fiscal com a indicação de cancelamento ou inutilização feita no estado.
        /// </summary>
        public void AtualizaIndicaCancelaInutiliza(LNF_NOTA_FISCAL_XML notaFiscalXml, Boolean cancInutiliza)
        {
            // Sets the flag on the given entity and saves. Any failure, including one from
            // SaveChanges, is rethrown as BusinessModelException carrying only the original
            // message.
            try
            {
                notaFiscalXml.INDICA_CANC_INUT = cancInutiliza;
                repositorioNotaFiscal.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza uma nota fiscal importada diretamente com a indicação de cancelamento ou inutilização feita no estado.
        /// </summary>
        public void AtualizaIndicaCancelaInutilizaImportada(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml, Boolean cancInutiliza)
        {
            try
            {
                // A null record is ignored without error.
                if (notaFiscalXml != null)
                {
                    var contexto = this.repositorioNotaFiscal.GetContexto();
                    var entry = contexto.Entry(notaFiscalXml);

                    // A detached record is attached so that the flag change is tracked by the
                    // context. Its TBC_FILIAL reference is set to null right after attaching.
                    if (entry.State == System.Data.Entity.EntityState.Detached)
                    {
                        contexto.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Attach(notaFiscalXml);
                        notaFiscalXml.TBC_FILIAL = null;
                    }

                    notaFiscalXml.INDICA_CANC_INUT = cancInutiliza;
                    repositorioNotaFiscal.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza o status de uma nota fiscal baseado no próximo passo de envio.
        /// </summary>
        public void UpdateStatusNotaProximoPasso(LNF_NOTA_FISCAL_XML notaFiscalXml, bool ? atualizadoMid = false)
        {
            try
            {
                // The next status is computed from the record itself and copied to the outgoing
                // record when present, otherwise to the incoming one.
                notaFiscalXml.LX_STATUS_NFE = StatusNota.RetornaStatusProximoPassoNota(notaFiscalXml);
                if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                    notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                else
                    notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE = notaFiscalXml.LX_STATUS_NFE;
                // The status is saved before AtualizaNFRomaneio runs. Whatever that call changes
                // is then saved by the second SaveChanges, and atualizadoMid is passed through to
                // it unchanged.
                repositorioNotaFiscal.SaveChanges();

                notaFiscalXml = this.AtualizaNFRomaneio(notaFiscalXml, atualizadoMid);

                repositorioNotaFiscal.SaveChanges();

            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza o status de uma nota fiscal baseado no próximo passo de envio.
        /// </summary>
        public void UpdateStatusNotaProximoPasso(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml, bool? atualizadoMid = false)
        {
            try
            {
                // Uses the same attach handling as AtualizaIndicaCancelaInutilizaImportada, then
                // updates only LX_STATUS_XML_NFE on the imported record.
                var contexto = this.repositorioNotaFiscal.GetContexto();
                var entry = contexto.Entry(notaFiscalXml);

                if (entry.State == System.Data.Entity.EntityState.Detached)
                {
                    contexto.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Attach(notaFiscalXml);
                    notaFiscalXml.TBC_FILIAL = null;
                }

                notaFiscalXml.LX_STATUS_XML_NFE = StatusNota.RetornaStatusProximoPassoNota(notaFiscalXml);
                repositorioNotaFiscal.SaveChanges();

            }
            catch (Exception ex)
            {
                throw new BusinessModelException(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza o status de uma nota fiscal para nota fiscal cancelada.
        /// </summary>
        public void UpdateStatusNfeCancelado(LNF_NOTA_FISCAL_XML notaFiscalXml, string cStat, string xMotivo, string xmlCompactado = null, string nProt = null, string dhRetorno = null, string motivoCancelamento = null)
        {
            // Runs the shared status routine first, with three null arguments after xmlCompactado
            // and false as the last flag. The cancellation reason goes in the position after
            // dhRetorno.
            this.AtualizaStatus_Confere_GeraRateio_Fatura_Financeiro_NotaGeral(notaFiscalXml, cStat, xMotivo, xmlCompactado, null, null, null, nProt, dhRetorno, motivoCancelamento, null, false);

            // When the incoming record has the GeradoViaPDV origin and the status left by that
            // routine is not Cancelado, the record is flagged for manual cancellation and its
            // cancel/void indicator is reset to false.
            if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA != null && (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value) && notaFiscalXml.LX_STATUS_NFE != Convert.ToByte(LX_STATUS_NFE.Cancelado.Value)))
            {
                notaFiscalXml.EFETUAR_CANC_MANUAL = true;
                notaFiscalXml.INDICA_CANC_INUT = false;
            }

            // The same check for the outgoing record. If both checks match, they set identical
            // values, so the outcome does not change.
            if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null && (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value) && notaFiscalXml.LX_STATUS_NFE != Convert.ToByte(LX_STATUS_NFE.Cancelado.Value)))
            {
                notaFiscalXml.EFETUAR_CANC_MANUAL = true;
                notaFiscalXml.INDICA_CANC_INUT = false;
            }

            // A single save persists the status routine's pending changes together with the flags
            // set here.
            repositorioNotaFiscal.SaveChanges();
        }

        /// <summary>
        /// Atualiza o status de uma nota fiscal para nota fiscal inutilizada.
        /// </summary>
        public void UpdateStatusNfeInutilizado(LNF_NOTA_FISCAL_XML notaFiscalXml, string cStat, string xMotivo, string xmlCompactado = null, string nProt = null, string dhRetorno = null, string motivoInutilizacao = null)
        {
            // Same pattern as the cancellation method, but the comparison is against Inutilizado
            // and INDICA_CANC_INUT is left untouched.
            this.AtualizaStatus_Confere_GeraRateio_Fatura_Financeiro_NotaGeral(notaFiscalXml, cStat, xMotivo, xmlCompactado, null, null, null, nProt, dhRetorno, motivoInutilizacao, null, false);

            if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA != null && (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value) && notaFiscalXml.LX_STATUS_NFE != Convert.ToByte(LX_STATUS_NFE.Inutilizado.Value)))
            {
                notaFiscalXml.EFETUAR_CANC_MANUAL = true;
            }

            if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null && (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaPDV.Value) && notaFiscalXml.LX_STATUS_NFE != Convert.ToByte(LX_STATUS_NFE.Inutilizado.Value)))
            {
                notaFiscalXml.EFETUAR_CANC_MANUAL = true;
            }

            repositorioNotaFiscal.SaveChanges();
        }

        /// <summary>
        /// Atualiza o status de uma nota fiscal importada diretamente para nota fiscal inutilizada.
        /// </summary>
        public void UpdateStatusNfeInutilizado(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml, string cStat, string xMotivo, int idUsuario, int idBeltaro, string xmlCompactado = null, string nProt = null, string dhRetorno = null, string motivoInutilizacao = null)
        {
            // Imported-record variant: passes the user id and the other id through to the status
            // routine. No origin checks or extra save are done here.
            this.AtualizaStatus_Confere_GeraRateio_Fatura_Financeiro_NotaGeral(notaFiscalXml, cStat, xMotivo, idUsuario, idBeltaro, xmlCompactado, null, null, null, nProt, dhRetorno, motivoInutilizacao, null, false);
        }

        /// <summary>
        /// Grava no log informações que vieram do MID-e
        /// </summary>
        public void GravaLogComunicacaoMID(LNF_NOTA_FISCAL_XML notaFiscalXml, string dadosRetornados)
        {
            // The log entry references both the incoming and outgoing records, but it is added to
            // the incoming record's list when that exists, otherwise to the outgoing one. Nothing
            // is saved here.
            var notaFiscalLog = new LNF_NOTA_FISCAL_LOG()
            {
                DATA_LOG = DateTime.Now,
                LNF_NOTA_FISCAL_ENTRADA = notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA,
                LNF_NOTA_FISCAL_SAIDA = notaFiscalXml.LNF_NOTA_FISCAL_SAIDA,
                LOG = "Nf Retorno do MID-e: " + dadosRetornados
            };

            if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA != null)
            {
                // The log list is created on demand when the navigation collection is null.
                if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_LOG_LISTA == null)
                    notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_LOG_LISTA = new List<LNF_NOTA_FISCAL_LOG>();

                notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_LOG_LISTA.Add(notaFiscalLog);
            }
            else
            {
                if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_LOG_LISTA == null)
                    notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_LOG_LISTA = new List<LNF_NOTA_FISCAL_LOG>();

                notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_LOG_LISTA.Add(notaFiscalLog);
            }
        }

        /// <summary>
        /// Grava no log informações que vieram do MID-e
        /// </summary>
        public void GravaLogComunicacaoMID(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml, string dadosRetornados, int idUsuario, int idBeltaro)
        {
            // Imported-record log rows are linked only by ID_NOTA_FISCAL_XML_IMP_DIRETA. They are
            // inserted and saved immediately, along with any other pending changes in the same
            // context.
            var notaFiscalLog = new LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG()
            {
                DATA_XML_LOG = DateTime.Now,
                ID_NOTA_FISCAL_XML_IMP_DIRETA = notaFiscalXml.ID_NOTA_FISCAL_XML_IMP_DIRETA,
                MENSAGEM_LOG = "Nf, Retorno do MID-e: " + dadosRetornados,
                ID_USUARIO = idUsuario,
                ID_BELTARO = idBeltaro,
            };

            var contexto = this.repositorioNotaFiscal.GetContexto();
            contexto.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Add(notaFiscalLog);
            repositorioNotaFiscal.SaveChanges();
        }

        /// <summary>
        /// Grava o codigo e mensagem da Nota Premiada
        /// </summary>
        public void GravaMensagemMSNotaPremiada(LNF_NOTA_FISCAL_XML notaFiscalXml, string codigo, string mensagem)
        {
            // Both strings must be non-empty and the record non-null, otherwise nothing is
            // written. The record is passed to repositorioNotaFiscal.Alter before SaveChanges.
            if (!string.IsNullOrEmpty(codigo) && !string.IsNullOrEmpty(mensagem) && notaFiscalXml != null)
            {
                notaFiscalXml.MS_NOTA_PREMIADA_CODIGO = codigo;
                notaFiscalXml.MS_NOTA_PREMIADA_MENSAGEM = mensagem;

                repositorioNotaFiscal.Alter(notaFiscalXml);
                repositorioNotaFiscal.SaveChanges();
            }
        }

        /// <summary>
        /// Grava no log informações
        /// </summary>
        public void GravaLog(LNF_NOTA_FISCAL_XML notaFiscalXml, string mensagem)
        {
            // Works like GravaLogComunicacaoMID for the regular record, but stores the message
            // exactly as given, with no prefix, and likewise does not save.
            var notaFiscalLog = new LNF_NOTA_FISCAL_LOG()
            {
                DATA_LOG = DateTime.Now,
                LNF_NOTA_FISCAL_ENTRADA = notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA,
                LNF_NOTA_FISCAL_SAIDA = notaFiscalXml.LNF_NOTA_FISCAL_SAIDA,
                LOG = mensagem
            };

            if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA != null)
            {
                if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_LOG_LISTA == null)
                    notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_LOG_LISTA = new List<LNF_NOTA_FISCAL_LOG>();

                notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_LOG_LISTA.Add(notaFiscalLog);
            }
            else
            {
                if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_LOG_LISTA == null)
                    notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_LOG_LISTA = new List<LNF_NOTA_FISCAL_LOG>();

                notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_LOG_LISTA.Add(notaFiscalLog);
            }
        }

        /// <summary>
        /// Grava no log informações da nota fiscal diretamente
        /// </summary>
        public void GravaLog(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml, string mensagem, int idUsuario, int idBeltaro)
        {
            // Works like the imported-record GravaLogComunicacaoMID, with the message stored
            // unprefixed and saved at once.
            var notaFiscalLog = new LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG()
            {
                DATA_XML_LOG = DateTime.Now,
                ID_NOTA_FISCAL_XML_IMP_DIRETA = notaFiscalXml.ID_NOTA_FISCAL_XML_IMP_DIRETA,
                MENSAGEM_LOG = mensagem,
                ID_USUARIO = idUsuario,
                ID_BELTARO = idBeltaro,
            };

            var contexto = this.repositorioNotaFiscal.GetContexto();
            contexto.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Add(notaFiscalLog);
            repositorioNotaFiscal.SaveChanges();
        }

        /// <summary>
        /// Thin wrapper around the shared status routine. tpEvento and atualizadoMid are passed by
        /// name, so any parameters between dhRetorno and them keep their defaults.
        /// </summary>
        public void UpdateStatusNfeNota(LNF_NOTA_FISCAL_XML notaFiscalXml, string cStat, string xMotivo, string xmlCompactado = null, string chaveNFe = null, string nProt = null, string dhRetorno = null, string tpEvento = null, bool? atualizadoMid = false)
        {
            this.AtualizaStatus_Confere_GeraRateio_Fatura_Financeiro_NotaGeral(notaFiscalXml, cStat, xMotivo, xmlCompactado, chaveNFe, nProt, dhRetorno, tpEvento: tpEvento, atualizadoMid: atualizadoMid);
        }

        /// <summary>
        /// Imported-record wrapper: also forwards the user id and the other id, with tpEvento and
        /// atualizadoMid passed by name as in the regular overload.
        /// </summary>
        public void UpdateStatusNfeNota(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaFiscalXml, string cStat, string xMotivo, int idUsuario, int idBeltaro, string xmlCompactado = null, string chaveNFe = null, string nProt = null, string dhRetorno = null, string tpEvento = null, bool? atualizadoMid = false)
        {
            this.AtualizaStatus_Confere_GeraRateio_Fatura_Financeiro_NotaGeral(notaFiscalXml, cStat, xMotivo, idUsuario, idBeltaro, xmlCompactado, chaveNFe, nProt, dhRetorno, tpEvento: tpEvento, atualizadoMid: atualizadoMid);
        }
    }
}
