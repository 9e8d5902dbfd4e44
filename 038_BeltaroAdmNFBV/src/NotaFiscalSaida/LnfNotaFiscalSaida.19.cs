/*
 * Validates and normalizes an outgoing invoice (LnfNotaFiscalSaida) when it is inserted or
 * updated, before it is persisted; no check runs for other change operations. OnSavingChanges
 * first applies checks driven by configuration parameters, the series check and the
 * emitter/recipient rules. It then fills derived fields and delegates to validarValores and
 * ValidarObsFiscoCont. Next it loads the emitter and recipient party records and collects their
 * registration gaps into one combined error. Finally it rewrites the system observation from
 * related invoices and adjusts freight and payment fields. Every failure throws, so the first
 * failing step stops the save and later normalizations do not happen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Rules;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalSaida : Entity
    {
        public void OnSavingChanges(NotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
			// The error message is cleared on every call, whatever the change operation, before
			// any check can throw.
			this.MensagemErro = "";
            //Verificar Obrigatoriedade de Tipo de Operação Finalidade
            BeltaroAdministrativo beltaroAdministrativo = context.GetEDM();
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Each parameter is read as a semicolon-separated list of IdOperacaoFinalidade
                // values. The first list marks purposes that require the complementary information
                // text, and the second marks purposes that require a volume count.
                string ConjunctionSoma = BeltaroParameters.GetParameter<string>("OPERACAO_FINALIDADE_OBRIGA_OBSERVACAO");
                string ConjunctionSoma2 = BeltaroParameters.GetParameter<string>("OPERACAO_FINALIDADE_OBRIGA_VOLUME");

                if (!ConjunctionSoma.IsNullOrEmpty())
                {
                    // Tokens that do not parse as integers are silently dropped, including empty
                    // tokens from a trailing separator, so "3;x;7;" yields [3, 7].
                    var allowedIdOperacaoFinalidade = ConjunctionSoma.Split(';').Select(id => int.TryParse(id, out var tempId) ? tempId : (int?)null)
                                                                .Where(id => id.HasValue)
                                                                .Select(id => id.Value)
                                                                .ToArray();

                    if (allowedIdOperacaoFinalidade.Contains(this.IdOperacaoFinalidade))
                    {
                        // Only null or empty text fails here, so whitespace-only text passes.
                        if (string.IsNullOrEmpty(this.ObsNotaFiscal))
                        {
                            throw new Exception("É necessário preencher o campo \"Informações Complementares\".");
                        }
                    }
                }

                if (!ConjunctionSoma2.IsNullOrEmpty())
                {
                    var allowedIdOperacaoFinalidade2 = ConjunctionSoma2.Split(';').Select(id => int.TryParse(id, out var tempId) ? tempId : (int?)null)
                                                                .Where(id => id.HasValue)
                                                                .Select(id => id.Value)
                                                                .ToArray();

                    if (allowedIdOperacaoFinalidade2.Contains(this.IdOperacaoFinalidade))
                    {
                        // Only a missing value is rejected; a volume count of zero passes.
                        if (this.QtdeVolumes == null)
                        {
                            throw new Exception("É necessário preencher o campo \"Quantidade de Volumes\".");
                        }
                    }
                }

                // NfSerie is overwritten from CodSerie on every save, so any value assigned
                // directly to NfSerie is replaced before it is checked.
                this.NfSerie = CodSerie;
                if (this.NfSerie.IsNullOrEmpty()) throw new Exception("Não foi informada a Série da Nota Fiscal.");

                // The parentheses make the rule apply only when emitter and recipient are the same
                // party and the purpose is sale or transfer; other purposes between the same party
                // are allowed.
                if ((this.IdPfjEmiss == this.IdPfjDest) && (this.IdOperacaoFinalidade == Convert.ToInt32(EnumGeral.OperacaoFinalidade.VendaDeMercadoria)
                    || this.IdOperacaoFinalidade == Convert.ToInt32(EnumGeral.OperacaoFinalidade.TransferenciaMercadoriasDiversas))) throw new DomainException("Não é possível realizar Venda/Transferência para o mesmo Emissor e Destinatário.");

                // The status is assigned only on insert, so updates keep whatever status the
                // invoice already has. Any model other than "55" is marked non-electronic. A model
                // "55" mirror invoice gets the mirror status, and any other model "55" invoice
                // gets the request-XML status.
                if (changeOperation == ChangeOperation.Insert)
                {
                    if (this.CodModeloFiscal != "55") this.LxStatusNfe = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NfNaoEletronica.Value);
                    else if (this.IndicaNotaEspelho) this.LxStatusNfe = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.NotaEspelho.Value);
                    else this.LxStatusNfe = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE.SolicitarXML.Value);
                    // A complementary invoice is flagged as not integrated when it is first
                    // inserted.
                    if (this.IndicaComplementar) this.IndicaNfIntegrada = false;
                }

                // The branch and the fiscal date are copied only when their sources are filled;
                // otherwise the previous values are kept.
                if (!this.IdPfjEmiss.IsNullOrEmpty()) this.IdFilialPfj = this.IdPfjEmiss;
                if (!this.DataEmissao.IsNullOrEmpty()) this.DataFiscal = this.DataEmissao;

                // The amount checks throw on the first invalid value, before any party records are
                // queried.
                validarValores(this);

                var validaObsFiscoCont = ValidarObsFiscoCont(this);
                if (!string.IsNullOrEmpty(validaObsFiscoCont)) throw new Exception(validaObsFiscoCont);

                // This list eagerly loads the branch data and is used later only for the
                // accounting-matrix comparison. The two single lookups below load the same parties
                // without that data and feed the registration checks.
                List<TBC_PFJ> Pfjs = beltaroAdministrativo.TBC_PFJ.Include("TBC_FILIAL_LISTA").Where(w => (w.ID_PFJ == this.IdPfjEmiss || w.ID_PFJ == this.IdPfjDest)).ToList();
                var pfjEmiss = beltaroAdministrativo.TBC_PFJ.Where(w => w.ID_PFJ == this.IdPfjEmiss).FirstOrDefault();
                var pfjDest = beltaroAdministrativo.TBC_PFJ.Where(w => w.ID_PFJ == this.IdPfjDest).FirstOrDefault();

                // The registration problems of both parties and the freight message are
                // accumulated rather than thrown one by one. The user therefore sees every gap in
                // a single DomainException, each block prefixed by a blank line. If a party is not
                // found, its checks are skipped.
                var mensagemValidacao = "Não é possível salvar a nota pois: ";
                var quebraLinha = "\r\n";
                var deveRetornarErro = false;

                if (pfjEmiss != null && pfjEmiss.ID_INDICADOR_FISCAL_PFJ.IsNullOrEmpty())
                {
                    mensagemValidacao += $"{quebraLinha}{quebraLinha}Emissor não possui Indicador Fiscal preenchido. Navegue até o Cadastro de ";
                    // The screen named in the message is picked by the first true flag, in the
                    // order supplier, retail customer, branch, carrier; when none is set it falls
                    // back to wholesale customer.
                    mensagemValidacao += pfjEmiss.INDICA_FORNECEDOR ? "Fornecedor"
                        : pfjEmiss.INDICA_CLIENTE_LOJA ? "Cliente Varejo"
                        : pfjEmiss.INDICA_FILIAL ? "Filial"
                        : pfjEmiss.INDICA_TRANSPORTADORA ? "Transportadora"
                        : "Cliente Atacado";
                    mensagemValidacao += " (Administrativo) para efetuar o ajuste.";
                    deveRetornarErro = true;
                }

                if (pfjEmiss != null && pfjEmiss.ID_REGIME_TRIBUTARIO.IsNullOrEmpty())
                {
                    mensagemValidacao += $"{quebraLinha}{quebraLinha}Emissor não possui Regime Tributário preenchido. Navegue até o Cadastro de ";
                    mensagemValidacao += pfjEmiss.INDICA_FORNECEDOR ? "Fornecedor"
                        : pfjEmiss.INDICA_CLIENTE_LOJA ? "Cliente Varejo"
                        : pfjEmiss.INDICA_FILIAL ? "Filial"
                        : pfjEmiss.INDICA_TRANSPORTADORA ? "Transportadora"
                        : "Cliente Atacado";
                    mensagemValidacao += " (Administrativo) para efetuar o ajuste.";
                    deveRetornarErro = true;
                }

                if (pfjDest != null && pfjDest.ID_INDICADOR_FISCAL_PFJ.IsNullOrEmpty())
                {
                    mensagemValidacao += $"{quebraLinha}{quebraLinha}Destinatário não possui Indicador Fiscal preenchido. Navegue até o Cadastro de ";
                    mensagemValidacao += pfjDest.INDICA_FORNECEDOR ? "Fornecedor"
                        : pfjDest.INDICA_CLIENTE_LOJA ? "Cliente Varejo"
                        : pfjDest.INDICA_FILIAL ? "Filial"
                        : pfjDest.INDICA_TRANSPORTADORA ? "Transportadora"
                        : "Cliente Atacado";
                    mensagemValidacao += " (Administrativo) para efetuar o ajuste.";
                    deveRetornarErro = true;
                }

                if (pfjDest != null && pfjDest.ID_REGIME_TRIBUTARIO.IsNullOrEmpty())
                {
                    mensagemValidacao += $"{quebraLinha}{quebraLinha}Destinatário não possui Regime Tributário preenchido. Navegue até o Cadastro de ";
                    mensagemValidacao += pfjDest.INDICA_FORNECEDOR ? "Fornecedor"
                        : pfjDest.INDICA_CLIENTE_LOJA ? "Cliente Varejo"
                        : pfjDest.INDICA_FILIAL ? "Filial"
                        : pfjDest.INDICA_TRANSPORTADORA ? "Transportadora"
                        : "Cliente Atacado";
                    mensagemValidacao += " (Administrativo) para efetuar o ajuste.";
                    deveRetornarErro = true;
                }

                if (this.CodModeloFiscal == "55")
                {
                    // For model "55" the freight modality message is appended as returned, without
                    // the blank-line prefix used by the party blocks.
                    var validacaoFrete = ValidacaoFrete.MsgValidaModalidadeFrete(this.LxModalidadeFrete, this.CnpjCpfTransp, this.CnpjCpfEmiss, this.CnpjCpfDest);
                    if (!string.IsNullOrEmpty(validacaoFrete))
                    {
                        mensagemValidacao += validacaoFrete;
                        deveRetornarErro = true;
                    }
                }

                if (deveRetornarErro)
                {
                    throw new DomainException(mensagemValidacao);
                }

                if (this.IdOperacaoFinalidade == Convert.ToInt32(EnumGeral.OperacaoFinalidade.VendaDeMercadoria))
                {
                    // Both matrix values come from the in-memory list. A party without branch data
                    // yields the default value, so two parties that both lack it compare equal and
                    // the sale is rejected as well.
                    var matrizEmiss = Pfjs.Where(w => w.ID_PFJ == this.IdPfjEmiss && w.TBC_FILIAL_LISTA != null).Select(s => s.TBC_FILIAL_LISTA.ID_MATRIZ_CONTABIL_PFJ).FirstOrDefault();
                    var matrizDest = Pfjs.Where(w => w.ID_PFJ == this.IdPfjDest && w.TBC_FILIAL_LISTA != null).Select(s => s.TBC_FILIAL_LISTA.ID_MATRIZ_CONTABIL_PFJ).FirstOrDefault();

                    if (matrizEmiss == matrizDest) throw new DomainException("Não é possível realizar Venda para Emissor/Destinatário da mesma Matriz Contábil.");
                }

                #region Concatenar Observação

                // The related invoices are joined into a comma-separated text of "Nro: n Série:
                // s", with " Data de Emissão: dd-MM-yyyy" added when a date exists. For example,
                // relations 10/1 and 12/1, both without a date, give "Nro: 10 Série: 1, Nro: 12
                // Série: 1".
                if (this.LnfNotaFiscalRelacionadaList.Count() > 0)
                {
                    string notasReferenciadas = "";
                    foreach (LnfNotaFiscalRelacionada relacionada in this.LnfNotaFiscalRelacionadaList)
                    {
                        if (relacionada.DataEmissaoNf == null) notasReferenciadas = notasReferenciadas + (notasReferenciadas.IsNullOrEmpty() ? "" : ", ") + "Nro: " + relacionada.NumeroNf.ToString() + " Série: " + relacionada.SerieNf.ToString();
                        else notasReferenciadas = notasReferenciadas + (notasReferenciadas.IsNullOrEmpty() ? "" : ", ") + "Nro: " + relacionada.NumeroNf.ToString() + " Série: " + relacionada.SerieNf.ToString() + " Data de Emissão: " + Convert.ToDateTime(relacionada.DataEmissaoNf).ToString("dd-MM-yyyy");

                    }
                    // The system observation is replaced, not appended, on every save that has
                    // related invoices. Both off-premises sale purposes get the remittance
                    // wording, and every other purpose gets the referenced NF-e wording.
                    if (this.IdOperacaoFinalidade == Convert.ToInt32(EnumGeral.OperacaoFinalidade.VendaEfetuadaForaDoEstabelecimento)
                        || this.IdOperacaoFinalidade == Convert.ToInt32(EnumGeral.OperacaoFinalidade.VendaEfetuadaForaDoEstabelecimentoLoja)) this.ObsSistema = "Nota fiscal de Remessa para Venda fora do Estabelecimento de " + notasReferenciadas + ". O IPI já encontra-se incluído no valor dos produtos";
                    else this.ObsSistema = "NF-e Referenciada: " + notasReferenciadas;
                }
                else if (this.IdOperacaoFinalidade == Convert.ToInt32(EnumGeral.OperacaoFinalidade.VendaEfetuadaForaDoEstabelecimentoLoja)
                    && this.LnfNotaFiscalItemRelacionadaList.FirstOrDefault() != null)
                {
                    // This branch runs only when there are no related invoices at header level, so
                    // the reference is taken from the first item-level relation only; with an
                    // empty item list the branch is skipped and the system note is left as it is.
                    var ItemNotaFiscalRelacionada = this.LnfNotaFiscalItemRelacionadaList.FirstOrDefault();
                    // Only one item relation is used, so the comma-prefix test always finds the
                    // text empty and a trailing comma is written.
                    string notasReferenciadas = "";
                    if (ItemNotaFiscalRelacionada.DataEmissaoRelacionada == null) notasReferenciadas = notasReferenciadas + (notasReferenciadas.IsNullOrEmpty() ? "" : ", ") + "Nro: " + ItemNotaFiscalRelacionada.NfNumeroRelacionada.ToString() + " Série: " + ItemNotaFiscalRelacionada.NfSerieRelacionada.ToString() + ",";
                    else notasReferenciadas = notasReferenciadas + (notasReferenciadas.IsNullOrEmpty() ? "" : ", ") + "Nro: " + ItemNotaFiscalRelacionada.NfNumeroRelacionada.ToString() + " Série: " + ItemNotaFiscalRelacionada.NfSerieRelacionada.ToString() + " Data de Emissão: " + Convert.ToDateTime(ItemNotaFiscalRelacionada.DataEmissaoRelacionada).ToString("dd-MM-yyyy") + ",";
                    this.ObsSistema = "Nota Fiscal emitida conforme Nota Fiscal de remessa para venda fora do estabelecimento " + notasReferenciadas + ". O IPI já encontra-se incluído no valor dos produtos";
                }
                #endregion

                if (this.CodModeloFiscal == "55")
                {
                    // With freight modality 9 the carrier document and code are cleared, and the
                    // validation call below receives the cleared document.
                    if (LxModalidadeFrete == 9 && CnpjCpfTransp != null)
                    {
                        this.CnpjCpfTransp = null;
                        this.CodigoPfjTransportadora = null;
                    }
                    // This second freight call runs after the combined error has already been
                    // thrown or passed, so any failure it raises surfaces separately.
                    ValidacaoFrete.ValidaModalidadeFrete(this.LxModalidadeFrete, this.CnpjCpfTransp, this.CnpjCpfEmiss, this.CnpjCpfDest);
                }

                // The payment indicator is set only when a payment condition is chosen. Condition
                // type 1 maps to 100, and any other type, including no matching condition row,
                // maps to 1.
                if (this.IdCondicaoPagamento != null)
                {
                    var tipoCondicaoPagamento = beltaroAdministrativo.LNF_CONDICAO_PAGAMENTO.Where(w => w.ID_CONDICAO_PAGAMENTO == this.IdCondicaoPagamento).Select(s => s.LX_TIPO_COND_PAGTO).FirstOrDefault();
                    if (tipoCondicaoPagamento == 1)
                    {
                        this.LxIndicadorFormaPgto = 100;
                    }
                    else
                    {
                        this.LxIndicadorFormaPgto = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the limits hold and the message otherwise; the caller turns
        /// a non-empty result into an exception. The per-type counts are taken only when the list
        /// holds more than 10 entries, because a smaller list cannot exceed 10 of either type. For
        /// example, 11 fiscal entries fail, but 6 fiscal and 6 taxpayer entries (12 in all) pass. A
        /// null list makes the comparison false, so it passes.
        /// </summary>
        private string ValidarObsFiscoCont(LnfNotaFiscalSaida lnfNotaFiscalSaida)
        {
            var retErro = string.Empty;

            var mensagem = "Para garantir a correta emissão da nota fiscal, é permitido incluir no máximo 10 observações do tipo Fisco e 10 do tipo Contribuinte no cabeçalho. Revise as informações para prosseguir."; 

            if (lnfNotaFiscalSaida._LnfNotaFiscalObsFiscoContList?.Count() > 10)
            {
                // Entries are split by type by parsing the domain values of the two observation
                // types; entries of any other type count toward the total but toward neither
                // limit.
                var listaObsContribuintes = lnfNotaFiscalSaida._LnfNotaFiscalObsFiscoContList.Where(x => x.LxTipoObsFiscoCont == byte.Parse(Beltaro.Adm.NF.BV.Domains.LX_TIPO_OBS_FISCO_CONT.Contribuinte.Value)).ToList();
                var listaObsFiscos = lnfNotaFiscalSaida._LnfNotaFiscalObsFiscoContList.Where(x => x.LxTipoObsFiscoCont == byte.Parse(Beltaro.Adm.NF.BV.Domains.LX_TIPO_OBS_FISCO_CONT.Fisco.Value)).ToList();

                if (listaObsContribuintes.Count > 10 || listaObsFiscos.Count > 10) retErro = mensagem;
            }

            return retErro;
        }

        /// <summary>
        /// Header amounts must not be negative, but zero is accepted. Each item must have a
        /// quantity and unit value above zero unless the invoice is complementary. Its discount,
        /// surcharge and weights only must not be negative. The first failing check throws, so
        /// later items are not examined.
        /// </summary>
        void validarValores(LnfNotaFiscalSaida lnfNotaFiscalSaida)
        {
            // Complementary invoices may carry items with zero or missing quantity and value,
            // since they only adjust another invoice.
            bool permitirValoresZerados = lnfNotaFiscalSaida.IndicaComplementar;

            if (ValorFrete < 0)
                throw new Exception("Valor Frete informado é inválido.");

            if (ValorSeguro < 0)
                throw new Exception("Valor Seguro informado é inválido.");

            if (ValorDespesa < 0)
                throw new Exception("Valor Despesa informado é inválido.");

            if (ValorDescontoNf < 0)
                throw new Exception("Valor Desconto da Nota Fiscal informado é inválido.");

            if (ValorAcrescimoNf < 0)
                throw new Exception("Valor Acréscimo da Nota Fiscal informado é inválido.");

            foreach (LnfNotaFiscalItemSaida lnfNotaFiscalItemSaida in LnfNotaFiscalItemSaidaList)
            {
                // Together the two comparisons reject any quantity at or below zero.
                if ((lnfNotaFiscalItemSaida.QtdeItem < 0 || lnfNotaFiscalItemSaida.QtdeItem == 0) && !permitirValoresZerados)
                    throw new Exception("Quantidade do Item informada é inválida.");

                // A missing unit value is rejected like zero, unless zero values are allowed.
                if ((lnfNotaFiscalItemSaida.ValorItem < 0 || lnfNotaFiscalItemSaida.ValorItem == 0 || lnfNotaFiscalItemSaida.ValorItem == null) && !permitirValoresZerados)
                    throw new Exception("Valor Unitário do Item informado é inválido.");

                // For nullable amounts a null compares false with "< 0", so a missing discount,
                // surcharge or weight passes these checks.
                if (lnfNotaFiscalItemSaida.ValorDescontoItem < 0)
                    throw new Exception("Valor de Desconto do Item informado é inválido.");

                if (lnfNotaFiscalItemSaida.ValorAcrescimoItem < 0)
                    throw new Exception("Valor de Acréscimo do Item informado é inválido.");

                if (lnfNotaFiscalItemSaida.PesoBruto < 0)
                    throw new Exception("Peso Bruto informado é inválido.");

                if (lnfNotaFiscalItemSaida.PesoLiquido < 0)
                    throw new Exception("Peso Líquido informado é inválido.");
            }
        }
    }
}
