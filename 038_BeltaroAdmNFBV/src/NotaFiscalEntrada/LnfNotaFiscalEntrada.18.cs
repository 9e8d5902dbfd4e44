/*
 * Runs before an inbound invoice record (LnfNotaFiscalEntrada) is saved, and checks and adjusts it
 * according to whether it is being inserted, updated or deleted. Each rule is a separate block
 * gated by the change operation, and the first failing check stops the save with an exception. A
 * delete first asks ExcluirNf whether removal is allowed, then removes the monitor log rows for
 * the invoice and its items and unlinks any in-transit record. An update of an XML-imported
 * invoice may not change its locked fields. Inserts are rejected as duplicates. Inserts and
 * updates then normalise header fields, validate the tax profiles of both parties and recompute
 * item totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Adm.NF.BV.Rules;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    public partial class LnfNotaFiscalEntrada : Entity {
        public void OnSavingChanges(NotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Delete)
            {
                var excluirNfProcesso = new ExcluirNf();
                // The validator returns a pair: Item1 false means the delete is refused, and Item2
                // carries the message that is thrown.
                Tuple<bool, string> validacaoExclusao = excluirNfProcesso.ValidarExclusaoActiveSync(this.IdNotaFiscalEntrada);
                if (validacaoExclusao.Item1 == false) { throw new Exception(validacaoExclusao.Item2); }
            }

            // The error message is cleared on every save, so text left from an earlier failed
            // attempt does not carry over.
            MensagemErro = "";
            var edm = context.GetEDM();
            if (changeOperation == ChangeOperation.Update || changeOperation == ChangeOperation.Insert)
            {
                // The parameter is a ';'-separated list of operation-purpose ids whose invoices
                // must carry complementary information.
                string idsOperacaoFinalidadeObrigaObservacao = BeltaroParameters.GetParameter<string>("OPERACAO_FINALIDADE_OBRIGA_OBSERVACAO", null, 3);
                if (!idsOperacaoFinalidadeObrigaObservacao.IsNullOrEmpty())
                {
                    // Entries that do not parse as integers are dropped without error: "10;x;25"
                    // yields [10, 25].
                    int[] idsOperacoes = idsOperacaoFinalidadeObrigaObservacao.Split(';')
                        .Select(id =>
                        {
                            int opeindice;
                            int? indice = int.TryParse(id, out opeindice) ? (int?)opeindice : (int?)null;
                            return indice;
                        })
                        .Where(id => id != null)
                        .Select(id => id.Value)
                        .ToArray();

                    // When the invoice's operation purpose is in the list, an empty ObsNotaFiscal
                    // blocks both insert and update.
                    if (idsOperacoes.Contains(IdOperacaoFinalidade.Value))
                    {
                        var observacaomsg = "É necessário preencher o campo \"Informações Complementares\".";
                        if (string.IsNullOrEmpty(this.ObsNotaFiscal))
                        {
                            throw new Exception(observacaomsg);
                        }
                    }
                }
            }

            if (changeOperation == ChangeOperation.Delete)
            {
                MonitorRecebimentoNFDomainService monitorrecebimentoservice = new MonitorRecebimentoNFDomainService();
                monitorrecebimentoservice.IsSecure = true;
                // Log rows linked to the invoice header are removed first, through the monitor
                // service, which is marked secure.
                List<LnfNotaFiscalLog> logEstoque = monitorrecebimentoservice.GetLnfNotaFiscalLog().Where(f => f.IdNotaFiscalEntrada == this.IdNotaFiscalEntrada).ToList();
                foreach (LnfNotaFiscalLog log in logEstoque)
                {
                    monitorrecebimentoservice.DeleteLnfNotaFiscalLog(log);
                }

                // Item ids are cast to long? so that Contains can match the nullable item id
                // column on the log rows.
                List<long?> itens = this.LnfNotaFiscalItemEntradaList.Select(f => (long?)f.IdNotaFiscalItemEntrada).ToList();
                logEstoque = monitorrecebimentoservice.GetLnfNotaFiscalLog().Where(f => itens.Contains(f.IdNotaFiscalItemEntrada)).ToList();
                foreach (LnfNotaFiscalLog log in logEstoque)
                {
                    monitorrecebimentoservice.DeleteLnfNotaFiscalLog(log);
                }
                // An in-transit record pointing at this invoice is kept but unlinked: its
                // reference is set to null and its entry is marked Modified on edm, so it survives
                // the deletion.
                var nfTransito = edm.LNF_NOTA_FISCAL_TRANSITO.Where(y => y.ID_NOTA_FISCAL_ENTRADA == this.IdNotaFiscalEntrada).FirstOrDefault();
                if (!nfTransito.IsNullOrEmpty())
                {
                    nfTransito.ID_NOTA_FISCAL_ENTRADA = null;
                    edm.Entry(nfTransito).State = System.Data.Entity.EntityState.Modified;
                }

                // Commits the log deletions queued on the monitor service.
                monitorrecebimentoservice.SaveCustomChanges();
            }

            if (changeOperation == ChangeOperation.Update)
            {
                // The stored row is read so that its locked fields can be compared with the
                // incoming values.
                var notaBanco = edm.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == this.IdNotaFiscalEntrada).FirstOrDefault();
                if (notaBanco != null)
                {
                    // The guard applies only to the status/origin combination that the messages
                    // below call an invoice imported via XML. For such invoices, emission purpose,
                    // presence indicator and receipt status must match the stored row.
                    if (notaBanco.LX_STATUS_NFE == 15
                        && notaBanco.LX_ORIGEM_NF == 3)
                    {
                        if (this.LxFinalidadeEmissaoNf != notaBanco.LX_FINALIDADE_EMISSAO_NF)
                        {
                            throw new Exception("Não é possível alterar a Finalidade de Emissão desta Nota importada via XML.");
                        }
                        if (this.LxIndicadorPresenca != notaBanco.LX_INDICADOR_PRESENCA)
                        {
                            throw new Exception("Não é possível alterar o indicador de Presença desta Nota importada via XML.");
                        }
                        if (this.LxStatusRecebimento != notaBanco.LX_STATUS_RECEBIMENTO)
                        {
                            throw new Exception("Não é possível alterar o Status de recebimento desta Nota importada via XML.");
                        }
                    }
                }
            }

            if (changeOperation == ChangeOperation.Insert)
            {
                // Duplicate check by number, series and issuer, for example NF 123, series 1 from
                // issuer 500.
                var nota = edm.LNF_NOTA_FISCAL_ENTRADA.Where(x => x.NF_NUMERO == this.NfNumero
                    && x.NF_SERIE == this.CodSerie
                    && x.ID_PFJ_EMISSOR == this.IdPfjEmiss).FirstOrDefault();
                if (this.NfDanfeChave != null && this.NfDanfeChave != "")
                {
                    // When an access key is present, the key lookup replaces the
                    // number/series/issuer result entirely, so only a key match counts as a
                    // duplicate.
                    nota = edm.LNF_NOTA_FISCAL_ENTRADA.Where(x => x.NF_DANFE_CHAVE == this.NfDanfeChave).FirstOrDefault();
                }
                if (nota != null)
                {
                    throw new Exception("Essa Nota de Entrada já existe.");
                }
            }

            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                if (changeOperation == ChangeOperation.Insert && this.IndicaComplementar == true)
                {
                    // A complementary invoice is never inserted as integrated.
                    this.IndicaNfIntegrada = false;
                }
                // The combined CNPJ/CPF values overwrite the CNPJ fields only when they are
                // filled, so existing values are not blanked.
                if (!CnpjCpfDest.IsNullOrEmpty()) { this.CnpjDestinatario = CnpjCpfDest; }
                if (!CnpjCpfEmiss.IsNullOrEmpty()) { this.CnpjEmissor = CnpjCpfEmiss; }
                if (this.CodSerie.IsNullOrEmpty()) { throw new Exception("Não foi informada a Série da Nota Fiscal."); }
                // NfSerie is copied from CodSerie only after the check above has guaranteed that
                // CodSerie is not empty.
                this.NfSerie = this.CodSerie;
                // The owning branch is the issuer for the company's own invoices and the recipient
                // for third-party ones.
                if (this.IndicaNfPropria)
                {
                    this.IdFilialPfj = (int)this.IdPfjEmiss;
                }
                else
                {
                    this.IdFilialPfj = (int)this.IdPfjDest;
                }

                // Se a nota não é Própria, deve-se Limpar o campo  ID_DOCUMENTO_SERIE para gerar historico de fatura corretamente (quando F3) #PR6262969#
                if (!this.IndicaNfPropria)
                {
                    this.IdDocSerie = null;
                    // Third-party invoices always get the receipt status. For own invoices, the
                    // status depends on the fiscal model code.
                    this.LxStatusNfe = Convert.ToInt16(Domains.LX_STATUS_NFE.RecebimentoNFeEntrada.Value);
                }
                else
                {
                    if (this.CodModeloFiscal != "55")   // Nota fiscal não eletrônica
                        this.LxStatusNfe = Convert.ToInt16(Domains.LX_STATUS_NFE.NfNaoEletronica.Value);
                    else
                        this.LxStatusNfe = Convert.ToInt16(Domains.LX_STATUS_NFE.SolicitarXML.Value);
                }

                // The fiscal date follows the entry/exit date whenever that date is set.
                if (!this.DataEntradaSaida.IsNullOrEmpty()) { this.DataFiscal = this.DataEntradaSaida; }
                // Number rules: a third-party invoice must have a number on both insert and
                // update, while an own invoice must not supply one on insert.
                if (!this.IndicaNfPropria && this.NfNumero.IsNullOrEmpty())
                {
                    throw new Exception("Número da Nota Fiscal não foi informado.");
                }

                if (changeOperation == ChangeOperation.Insert)
                {
                    if (this.IndicaNfPropria == true)
                    {
                        if (!this.NfNumero.IsNullOrEmpty())
                        {
                            throw new Exception("O Número da Nota Fiscal não deve ser informado quando for nota própria.");
                        }
                    }
                }

                this.validarValores(this);

                // The issuer and recipient party records are loaded to check their fiscal setup. A
                // party that is not found is skipped.
                var erp = edm.TBC_PFJ.Where(w => w.ID_PFJ == this.IdPfjEmiss).FirstOrDefault();
                var exp = edm.TBC_PFJ.Where(w => w.ID_PFJ == this.IdPfjDest).FirstOrDefault();

                // Missing fields are collected into one message so that every problem is reported
                // at once. An issuer lacking both fields adds two blank-line-separated paragraphs
                // before a single DomainException is thrown.
                string messRegime = "Não é possível salvar a nota pois: ";
                string messRegimeQuebra = "\r\n";
                bool messDisplayShow = false;

                if (erp != null && erp.ID_INDICADOR_FISCAL_PFJ.IsNullOrEmpty())
                {
                    messRegime += messRegimeQuebra + messRegimeQuebra + "Emissor não possui Indicador Fiscal preenchido. Navegue até o Cadastro de ";
                    // The registry screen named is chosen from the first flag that is true, in
                    // this order: supplier, retail customer, branch, carrier. If none is set,
                    // wholesale customer is used.
                    messRegime += erp.INDICA_FORNECEDOR ? "Fornecedor" : erp.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : erp.INDICA_FILIAL ? "Filial" : erp.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado";
                    messRegime += " (Administrativo) para efetuar o ajuste.";
                    messDisplayShow = true;
                }
                if (erp != null && erp.ID_REGIME_TRIBUTARIO.IsNullOrEmpty())
                {
                    messRegime += messRegimeQuebra + messRegimeQuebra + "Emissor não possui Regime Tributário preenchido. Navegue até o Cadastro de ";
                    messRegime += erp.INDICA_FORNECEDOR ? "Fornecedor" : erp.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : erp.INDICA_FILIAL ? "Filial" : erp.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado";
                    messRegime += " (Administrativo) para efetuar o ajuste.";
                    messDisplayShow = true;
                }
                if (exp != null && exp.ID_INDICADOR_FISCAL_PFJ.IsNullOrEmpty())
                {
                    messRegime += messRegimeQuebra + messRegimeQuebra + "Destinatário não possui Indicador Fiscal preenchido. Navegue até o Cadastro de ";
                    messRegime += exp.INDICA_FORNECEDOR ? "Fornecedor" : exp.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : exp.INDICA_FILIAL ? "Filial" : exp.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado";
                    messRegime += " (Administrativo) para efetuar o ajuste.";
                    messDisplayShow = true;
                }
                if (exp != null && exp.ID_REGIME_TRIBUTARIO.IsNullOrEmpty())
                {
                    messRegime += messRegimeQuebra + messRegimeQuebra + "Destinatário não possui Regime Tributário preenchido. Navegue até o Cadastro de ";
                    messRegime += exp.INDICA_FORNECEDOR ? "Fornecedor" : exp.INDICA_CLIENTE_LOJA ? "Cliente Varejo" : exp.INDICA_FILIAL ? "Filial" : exp.INDICA_TRANSPORTADORA ? "Transportadora" : "Cliente Atacado";
                    messRegime += " (Administrativo) para efetuar o ajuste.";
                    messDisplayShow = true;
                }
                if (messDisplayShow)
                {
                    throw new DomainException(messRegime);
                }

                // Builds ObsSistema from the referenced invoices, overwriting any previous value.
                // A blank number or series is replaced by " - " on the related item itself, not
                // only in the text. Items are joined with ", ", as in "Nro: 123 Série: 1, Nro:  -
                // Série: 2".
                if (this.LnfNotaFiscalRelacionadaList.Count() > 0)
                {
                    string auxnfsref = "";
                    foreach (var item in this.LnfNotaFiscalRelacionadaList)
                    {
                        item.NumeroNf = string.IsNullOrEmpty(item.NumeroNf) ? " - " : item.NumeroNf;
                        item.SerieNf = string.IsNullOrEmpty(item.SerieNf) ? " - " : item.SerieNf;
                        if (item.DataEmissaoNf == null)
                            auxnfsref += (auxnfsref.IsNullOrEmpty() ? "" : ", ") + "Nro: " + item.NumeroNf.ToString() + " Série: " + item.SerieNf.ToString();
                        else
                            auxnfsref += (auxnfsref.IsNullOrEmpty() ? "" : ", ") + "Nro: " + item.NumeroNf.ToString() + " Série: " + item.SerieNf.ToString() + " Data de Emissão: " + (Convert.ToDateTime(item.DataEmissaoNf)).ToString("dd-MM-yyyy");
                    }
                    this.ObsSistema = "NF-e Referenciada: " + auxnfsref;
                }

                if (LnfNotaFiscalItemEntradaList.Any())
                {
                    var itensNfValidation = new ItensNfValidation();
                    // The item count is checked against a parameterised limit. A non-empty
                    // returned message aborts the save.
                    string mensagemQtdItensNf = itensNfValidation.ValidaQtdItensNfPorParametrizacao(LnfNotaFiscalItemEntradaList.Count());

                    if (!string.IsNullOrEmpty(mensagemQtdItensNf))
                    {
                        throw new DomainException(mensagemQtdItensNf);
                    }
                }

                foreach (var item in this.LnfNotaFiscalItemEntradaList)
                {
                    // ValorItem is reset from ValorItemOriginal before any later adjustment, so
                    // repeated saves start from the same base.
                    item.ValorItem = item.ValorItemOriginal;
                }

                // An invoice with no items is passed to FillDetails with null and zero arguments.
                if (this.LnfNotaFiscalItemEntradaList.Count() == 0)
                    this.FillDetails(context, null, null, null, 0);

                // Aggregated taxes are folded into item totals only for third-party invoices.
                if (this.LnfNotaFiscalItemEntradaList.Count() > 0 && !this.IndicaNfPropria)
                {
                    foreach (LnfNotaFiscalItemEntrada nfitem in this.LnfNotaFiscalItemEntradaList)
                    {
                        var itemnfe = LnfNotaFiscalItemEntradaList.Where(x => x.IdNotaFiscalItemEntrada == nfitem.IdNotaFiscalItemEntrada).FirstOrDefault();
                        // Only the first tax row flagged as aggregated is taken for each item.
                        var impitemnfe = LnfNotaFiscalItemEntradaImpostoList.Where(x => x.IdNotaFiscalItemEntrada == nfitem.IdNotaFiscalItemEntrada && x.IndicaImpostoAgregado == true).FirstOrDefault();
                        // Se existir impostos adicionais utilizados, soma os valores na tabela de itens
                        if (!itemnfe.IsNullOrEmpty() && !impitemnfe.IsNullOrEmpty())
                        {
                            if (impitemnfe.IdImposto == 20 || impitemnfe.DescImposto == "IPI" || impitemnfe.IndicaImpostoAgregado == true)
                            {
                                // The previously added aggregated amount is removed before the new
                                // one is added, so saving twice does not double count. For
                                // example, a total of 110 with an old aggregated 10 and a new tax
                                // of 15 becomes 115, and the stored aggregated amount becomes 15.
                                itemnfe.ValorTotal = itemnfe.ValorTotal - Convert.ToDecimal(itemnfe.ValorImpostoAgregado) + impitemnfe.ValorImposto;
                                itemnfe.ValorImpostoAgregado = impitemnfe.ValorImposto;
                            }
                        }
                    }
                }
            }
        }
    }
}
