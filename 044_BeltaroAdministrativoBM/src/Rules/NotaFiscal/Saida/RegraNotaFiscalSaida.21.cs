/*
 * Builds the invoice and its installments for an outgoing fiscal note, and keeps the note's
 * financial apportionment (rateio) consistent at item and note level. GerarFaturaNotaSaida creates
 * the invoice and AtualizaFatura later spreads the note total evenly over its installments.
 * BuscaValorTotalItemNf gives the item total that item rateios must add up to.
 * RecalculaRateioPadraoNotaSaidaItem rescales existing item rateios to that total, or creates a
 * default one through GeraRateioPadraoNotaSaidaItem. RecalculaRateioManualNotaSaidaComBaseNosItens
 * replaces the note-level rateios with sums grouped from the item rateios. All of these share
 * repositorioNotaFiscal, and both rateio recalculations act only when
 * RegraNotaFiscal.UtilizaFinanceiro() is true and the note's operation finality has
 * INDICA_FINANCEIRO set.
 */
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Beltaro.Operacional.BM;


namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{   

    public partial class RegraNotaFiscalSaida : IDisposable
    {
        #region Propriedades
        #endregion Propriedades
        #region Construtores
        #endregion Construtores

        #region Métodos
        /// <summary>
        /// Only sets the two repository fields to null and does not call anything on them; once
        /// this has run, every method here that uses repositorioNotaFiscal fails with a null
        /// reference.
        /// </summary>
        public void Dispose()
        {
            if (this.repositorioNotaFiscal != null)
                this.repositorioNotaFiscal = null;
            if (this.repositorioPFJ != null)
                this.repositorioPFJ = null;
        }

        /// <summary>
        /// Overwrites every installment of each invoice with an equal share of the note total,
        /// without rounding. For example, a total of 100 over 3 installments gives 33.3333… each.
        /// Invoices with no installments are skipped, and the note navigation LNF_NOTA_FISCAL_SAIDA
        /// must be loaded.
        /// </summary>
        public void AtualizaFatura(List<LNF_NOTA_FISCAL_SAIDA_FATURA> fatura)
        {
            foreach (LNF_NOTA_FISCAL_SAIDA_FATURA faturaOperacao in fatura)
            {
                if (faturaOperacao.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA.Any())
                {
                    int qtdpar = faturaOperacao.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA.Count;
                    foreach (var item in faturaOperacao.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA)
                    {
                        // Division of the nullable total by the count propagates null, so a note
                        // with no total leaves every installment value null.
                        item.VALOR_PARCELA = faturaOperacao.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF / qtdpar;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a list holding one invoice when generation succeeds, or an empty list when any
        /// step throws. The exception is written to the note log instead of reaching the caller.
        /// </summary>
        public List<LNF_NOTA_FISCAL_SAIDA_FATURA> GerarFaturaNotaSaida(LNF_NOTA_FISCAL_SAIDA nota)
        {
            List<LNF_NOTA_FISCAL_SAIDA_FATURA> fatura = new List<LNF_NOTA_FISCAL_SAIDA_FATURA>();
            try
            {
                // The document type fills both the id and the navigation of the invoice; if the
                // lookup returns null, the dereference throws and the catch below logs it.
                MVD_DOCUMENTO_TIPO doc = this.repositorioNotaFiscal.GetDocumento(nota.ID_DOCUMENTO_TIPO);
                LNF_NOTA_FISCAL_SAIDA_FATURA fat = new LNF_NOTA_FISCAL_SAIDA_FATURA
                {
                    NUMERO_FATURA = nota.NF_NUMERO.ToString(),
                    ID_DOCUMENTO_TIPO = doc.ID_DOCUMENTO_TIPO,
                    MVD_DOCUMENTO_TIPO = doc,
                    ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA,
                    ID_PFJ_SACADO = nota.ID_PFJ_SACADO
                };

                int id_operacao = 0;

                // The operation is read from the loaded finality navigation when it is present;
                // otherwise it is fetched from the repository by ID_OPERACAO_FINALIDADE.
                if (nota.LCF_OPERACAO_FINALIDADE == null)
                    id_operacao = this.repositorioNotaFiscal.GetOperacaoFinalidade(nota.ID_OPERACAO_FINALIDADE).ID_OPERACAO;
                else
                    id_operacao = nota.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;


                // A note imported through an order with no payment condition gets a single
                // installment "1" for the full total, due on the emission date. Every other note
                // goes to GeraParcelas.
                if (nota.ID_CONDICAO_PAGAMENTO == null && nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
                {
                    ICollection<LNF_NOTA_FISCAL_SAIDA_PARCELA> parcelas = new List<LNF_NOTA_FISCAL_SAIDA_PARCELA>();

                    LNF_NOTA_FISCAL_SAIDA_PARCELA parc = new LNF_NOTA_FISCAL_SAIDA_PARCELA
                    {
                        COD_PARCELA = "1",
                        DATA_PAGTO_DESCONTO = nota.DATA_EMISSAO,
                        DATA_VENCIMENTO = nota.DATA_EMISSAO.Value,
                        VALOR_PARCELA = nota.VALOR_TOTAL_NF
                    };

                    parcelas.Add(parc);
                    fat.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA = parcelas;
                }
                else
                    fat.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA = this.GeraParcelas(nota.ID_CONDICAO_PAGAMENTO, null, nota.DATA_EMISSAO.Value, (decimal)nota.VALOR_TOTAL_NF, id_operacao == 2500 ? true : false);


                // The invoice is added only after its installments are built, so a failure never
                // returns a half-filled invoice.
                fatura.Add(fat);
            }
            catch (Exception ex)
            {
                this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                {
                    LNF_NOTA_FISCAL_SAIDA = nota,
                    LOG = "Ocorreu um erro ao gerar as parcelas dessa nota: " + ex.Message,
                    DATA_LOG = DateTime.Now
                });
            }

            return fatura;
        }

        /// <summary>
        /// Adds the item value, aggregated tax, freight, insurance, expense and both surcharges,
        /// then subtracts both discounts. Null or non-positive values count as zero, except
        /// VALOR_DESPESA, which is added whenever it is non-null, so a negative expense lowers the
        /// total. For example, item 100, freight 10, expense -5 and item discount 20 give 85. The
        /// result can be negative when discounts exceed the additions.
        /// </summary>
        public decimal BuscaValorTotalItemNf(LNF_NOTA_FISCAL_ITEM_SAIDA item)
        {
           
            decimal VALOR_ITEM = item.VALOR_ITEM != null && item.VALOR_ITEM > 0 ? item.VALOR_ITEM.Value : decimal.Zero;


            decimal valor_item_total = VALOR_ITEM
           + Convert.ToDecimal(item.VALOR_IMPOSTO_AGREGADO != null && item.VALOR_IMPOSTO_AGREGADO > 0 ? item.VALOR_IMPOSTO_AGREGADO : decimal.Zero)
           + Convert.ToDecimal(item.VALOR_FRETE != null && item.VALOR_FRETE > 0 ? item.VALOR_FRETE : decimal.Zero)
           + Convert.ToDecimal(item.VALOR_SEGURO != null && item.VALOR_SEGURO > 0 ? item.VALOR_SEGURO : decimal.Zero)
           + Convert.ToDecimal(item.VALOR_DESPESA != null ? item.VALOR_DESPESA : decimal.Zero)
           + Convert.ToDecimal(item.VALOR_ACRESCIMO_ITEM != null && item.VALOR_ACRESCIMO_ITEM > 0 ? item.VALOR_ACRESCIMO_ITEM : decimal.Zero)
           + Convert.ToDecimal(item.VALOR_ACRESCIMO_NF != null && item.VALOR_ACRESCIMO_NF > 0 ? item.VALOR_ACRESCIMO_NF : decimal.Zero)
           - Convert.ToDecimal(item.VALOR_DESCONTO_ITEM != null && item.VALOR_DESCONTO_ITEM > 0 ? item.VALOR_DESCONTO_ITEM : decimal.Zero)
           - Convert.ToDecimal(item.VALOR_DESCONTO_NF != null && item.VALOR_DESCONTO_NF > 0 ? item.VALOR_DESCONTO_NF : decimal.Zero);
                       
            return valor_item_total;
        }

        /// <summary>
        /// Brings the item's rateios back to a sum equal to BuscaValorTotalItemNf while keeping
        /// their proportions. When the item has no rateio in memory or in the repository, the
        /// default rateio is generated instead. Does nothing when nota is null.
        /// </summary>
        public void RecalculaRateioPadraoNotaSaidaItem(LNF_NOTA_FISCAL_SAIDA nota, LNF_NOTA_FISCAL_ITEM_SAIDA item)
        {
            if (RegraNotaFiscal.UtilizaFinanceiro() &&  nota != null)
            {
                    if (nota.LCF_OPERACAO_FINALIDADE != null && nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                    {
                        // An empty list is created so that ToList below never runs on null.
                        if (item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA == null)
                        {
                            item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA = new List<LNF_NOTA_FISCAL_ITEM_RATEIO>();
                        }
                        List<LNF_NOTA_FISCAL_ITEM_RATEIO> lx_nf_rateio_item = item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA.ToList();

                       
                        // Falls back to the stored item rateios only when the in-memory list is
                        // empty.
                        if (lx_nf_rateio_item == null || lx_nf_rateio_item.Count==0)
                            lx_nf_rateio_item = repositorioNotaFiscal.BuscaRateioItemSaida(item.ID_NOTA_FISCAL_ITEM_SAIDA);

                        decimal total_rateio = lx_nf_rateio_item.Sum(f => f.VALOR_RATEIO_ITEM);
                        decimal VALOR_ITEM = BuscaValorTotalItemNf(item);

                        if (lx_nf_rateio_item.Count > 0) // Caso encontre rateio por item
                        {
                            // Entries are rewritten only when their sum differs from the item
                            // total.
                            if (total_rateio != VALOR_ITEM)
                            {
                                foreach (var item_rateio in lx_nf_rateio_item)
                                {
                                    // Each share is the entry's value over the current sum, with 1
                                    // as divisor when the sum is zero or less. For example,
                                    // entries 30 and 70 with a new item total of 200 give ratios
                                    // 0.3 and 0.7, which become 30%/60 and 70%/140.
                                    decimal ratio = item_rateio.VALOR_RATEIO_ITEM / (total_rateio > decimal.Zero ? total_rateio : decimal.One);
                                    item_rateio.PERCENTUAL_RATEIO_ITEM = ratio * 100;
                                    item_rateio.VALOR_RATEIO_ITEM = VALOR_ITEM * ratio;
                                    repositorioNotaFiscal.Alter(item_rateio);
                                }

                                // Scaling can leave a residual against the item total, and the
                                // first entry absorbs it so the sum matches exactly.
                                total_rateio = lx_nf_rateio_item.Sum(f => f.VALOR_RATEIO_ITEM);
                                if (total_rateio != VALOR_ITEM)
                                    lx_nf_rateio_item[0].VALOR_RATEIO_ITEM += (VALOR_ITEM - total_rateio);
                            }
                        }
                        else
                            GeraRateioPadraoNotaSaidaItem(nota, item);
                    }
                }
            
        }

        /// <summary>
        /// Rebuilds the note-level rateios only when at least one item rateio has a percentage
        /// other than 100. It deletes the stored ones, creates one note rateio per
        /// filial/result-centre/account group, and corrects the rounding on the latest-dated note
        /// rateio.
        /// </summary>
        public void RecalculaRateioManualNotaSaidaComBaseNosItens(LNF_NOTA_FISCAL_SAIDA nota)
        {
            // Stands in as the divisor for the percentage below when the note total is null or not
            // positive.
            int qtd = 1;
            if (RegraNotaFiscal.UtilizaFinanceiro() && nota!=null)
            {   
                if (nota.LCF_OPERACAO_FINALIDADE != null && nota.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO)
                {
                    //Verifica se foi realizado algum rateio manual nos itens diferente de 100/ 100 ou se contem 2 rateios na nota (3.217) 
                    if (nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null)
                        .SelectMany(s => s.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA)
                        .Where(w => w.PERCENTUAL_RATEIO_ITEM != 100).Count() > 0)
                    {

                        // A null note total counts as zero, so any positive rateio sum then shows
                        // as an excess.
                        decimal TOTAL_NF = nota.VALOR_TOTAL_NF ?? decimal.Zero;
                        decimal TOTALRATNF = decimal.Zero;
                        decimal PERCRATNF = decimal.Zero;
                        int id_conta = 0;

                        #region Rateio Total Da Nota
                        // Every existing note rateio is deleted and saved one at a time before the
                        // new ones are added, so old and new rows never coexist.
                        List<LNF_NOTA_FISCAL_RATEIO> lx_nf_rateio_uso = repositorioNotaFiscal.BuscaRateioSaida(nota.ID_NOTA_FISCAL_SAIDA); //SELECT Count(*) FROM LNF_NOTA_FISCAL_RATEIO Where ID_NOTA_FISCAL_SAIDA=@KEY

                        //Caso exista rateio na nota o mesmo é deletado antes de gerar o novo (3.217)
                        if (lx_nf_rateio_uso != null && lx_nf_rateio_uso.Count() > 0)//5.5283
                        {
                            foreach (LNF_NOTA_FISCAL_RATEIO lx_nf_rateio_uso_item in lx_nf_rateio_uso)//SELECT ID_CONTA_FINANCEIRA FROM LNF_NOTA_FISCAL_RATEIO Where ID_NOTA_FISCAL_SAIDA=@KEY
                            {
                                id_conta = lx_nf_rateio_uso_item.ID_CONTA_FINANCEIRA;
                                repositorioNotaFiscal.Delete(lx_nf_rateio_uso_item);
                                repositorioNotaFiscal.SaveChanges();
                            }
                        }

                        // Yields each distinct (filial, result centre, account) combination found
                        // across all item rateios, and each one becomes one note rateio.
                        var query = nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null).SelectMany(s => s.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA)
                            .GroupBy(g => new { g.ID_FILIAL_PFJ, g.ID_CENTRO_RESULTADO, g.ID_CONTA_FINANCEIRA })
                            .Select(s => new
                            {
                                s.Key.ID_FILIAL_PFJ,
                                s.Key.ID_CENTRO_RESULTADO,
                                s.Key.ID_CONTA_FINANCEIRA
                            })
                            .ToList();

                        foreach (var ratItem in query)
                        {
                            LNF_NOTA_FISCAL_RATEIO lx_nf_rateio = new LNF_NOTA_FISCAL_RATEIO
                            {
                                ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA,
                                ID_FILIAL_PFJ = ratItem.ID_FILIAL_PFJ,
                                ID_BELTARO = nota.ID_BELTARO,
                                ID_CONTA_FINANCEIRA = ratItem.ID_CONTA_FINANCEIRA,
                                ID_CENTRO_RESULTADO = ratItem.ID_CENTRO_RESULTADO,
                                VALOR_RATEIO = decimal.Zero
                            };

                            // Flattens every item rateio of the note again, so each group can sum
                            // and date its own members.
                            var queryCombinada = nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA
                                .Where(w => w.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA != null)
                                .SelectMany(x => x.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA);

                            if (queryCombinada != null && queryCombinada.Any())
                            {
                                // The group value is the sum of its item rateio values, rounded to
                                // 2 decimals.
                                lx_nf_rateio.VALOR_RATEIO = Math.Round(
                                    queryCombinada.Where(w => w.ID_FILIAL_PFJ == ratItem.ID_FILIAL_PFJ
                                                              && w.ID_CENTRO_RESULTADO == ratItem.ID_CENTRO_RESULTADO
                                                              && w.ID_CONTA_FINANCEIRA == ratItem.ID_CONTA_FINANCEIRA).Sum(s => s.VALOR_RATEIO_ITEM), 2);

                                // The group takes the earliest competence date among its item
                                // rateios.
                                lx_nf_rateio.DATA_COMPETENCIA = queryCombinada.Where(w => w.ID_FILIAL_PFJ == ratItem.ID_FILIAL_PFJ
                                                                                          && w.ID_CENTRO_RESULTADO ==
                                                                                          ratItem.ID_CENTRO_RESULTADO
                                                                                          && w.ID_CONTA_FINANCEIRA ==
                                                                                          ratItem.ID_CONTA_FINANCEIRA)
                                    .Min(s => s.DATA_COMPETENCIA);

                                // Percentage is value over note total times 100, rounded to 2
                                // decimals; when the total is null or not positive it divides by
                                // 1, giving value times 100.
                                lx_nf_rateio.PERCENTUAL_RATEIO = Math.Round((lx_nf_rateio.VALOR_RATEIO /
                                                                             (nota.VALOR_TOTAL_NF > 0
                                                                                 ? nota.VALOR_TOTAL_NF
                                                                                 : qtd)).Value * 100, 2);
                            }

                            // Running sums of the rounded values and percentages drive the
                            // corrections that follow.
                            PERCRATNF += lx_nf_rateio.PERCENTUAL_RATEIO;
                            TOTALRATNF += lx_nf_rateio.VALOR_RATEIO;
                            // Each new note rateio is added and saved on its own.
                            repositorioNotaFiscal.Add(lx_nf_rateio);
                            repositorioNotaFiscal.SaveChanges();
                        }

                        //Caso exisita 1 item ou mais na nota (3.217)
                        LNF_NOTA_FISCAL_RATEIO lxri = nota.LNF_NOTA_FISCAL_RATEIO_LISTA.OrderByDescending(o => o.DATA_COMPETENCIA).FirstOrDefault();
                        #endregion Rateio Total Da Nota

                        // Rounding can leave the group sum off from the note total, and the whole
                        // difference goes to lxri. For example, three groups of 33.33 against a
                        // total of 100 sum to 99.99, so lxri gains 0.01.
                        if (TOTALRATNF != TOTAL_NF)
                        {
                            if (TOTALRATNF > TOTAL_NF)
                            {
                                decimal vlr = TOTALRATNF - TOTAL_NF;
                                lxri.VALOR_RATEIO = lxri.VALOR_RATEIO - vlr;
                            }
                            else if (TOTALRATNF < TOTAL_NF)
                            {
                                decimal vlr = TOTAL_NF - TOTALRATNF;
                                lxri.VALOR_RATEIO = lxri.VALOR_RATEIO + vlr;
                            }
                        }

                        // Applies the same correction to percentages: 33.33% three times is
                        // 99.99%, so lxri gains 0.01 points.
                        if (PERCRATNF != 100)
                        {
                            if (PERCRATNF > 100)
                            {
                                decimal prt = PERCRATNF - 100;
                                lxri.PERCENTUAL_RATEIO = lxri.PERCENTUAL_RATEIO - prt;
                            }
                            else if (PERCRATNF < 100)
                            {
                                decimal prt = 100 - PERCRATNF;
                                lxri.PERCENTUAL_RATEIO = lxri.PERCENTUAL_RATEIO + prt;
                            }
                        }
                        // Persists the corrected value and percentage in a single save.
                        repositorioNotaFiscal.Alter(lxri);
                        repositorioNotaFiscal.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the item's rateio list with one 100% rateio for the whole item total. It uses
        /// the note's filial, emission date as competence date, the filial's result centre, and an
        /// account chosen from the fiscal item configuration or, failing that, the financial
        /// contract's suggestion. Any failure is written to the note log instead of thrown, and the
        /// same note instance is returned.
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA GeraRateioPadraoNotaSaidaItem(LNF_NOTA_FISCAL_SAIDA nota, LNF_NOTA_FISCAL_ITEM_SAIDA item)
        {
            List<LNF_NOTA_FISCAL_ITEM_RATEIO> rateios = null;

            try
            {
                rateios = new List<LNF_NOTA_FISCAL_ITEM_RATEIO>();
                LNF_NOTA_FISCAL_ITEM_RATEIO rateio = new LNF_NOTA_FISCAL_ITEM_RATEIO
                {
                    DATA_COMPETENCIA = nota.DATA_EMISSAO.Value,
                    ID_FILIAL_PFJ = nota.ID_FILIAL_PFJ,
                    PERCENTUAL_RATEIO_ITEM = 100,
                    ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA,
                    ID_BELTARO = nota.ID_BELTARO
                };
               
                // The financial contract is resolved at run time through ImplementationHelper;
                // when no implementation is found, the method stops with an exception that the
                // catch logs.
                IFinanceiro iFinanceiro = Beltaro.Tools.ImplementationHelper<Beltaro.Financeiro.BM.Contracts.IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                if ((iFinanceiro == null))
                    throw new Exception("Não foi possível instanciar o contrato para buscar a conta.");

                // Both the filial and its PFJ are required, because the suggestion call below
                // needs the filial's CNPJ_CPF.
                if (nota.TBC_FILIAL != null && nota.TBC_FILIAL.TBC_PFJ != null)
                {
                    int CLASSIFICACAO_FISCAL = 0;
                    // EX_ID_ITEM_FISCAL takes precedence over ID_ITEM_FISCAL as the fiscal
                    // classification.
                    if (!(item.EX_ID_ITEM_FISCAL.IsNullOrEmpty()))
                        CLASSIFICACAO_FISCAL = item.EX_ID_ITEM_FISCAL ?? 0;
                    else if (!(item.ID_ITEM_FISCAL.IsNullOrEmpty()))
                        CLASSIFICACAO_FISCAL = item.ID_ITEM_FISCAL ?? 0;

                    PRD_ITEM_FISCAL_ADM itemFiscalAdm = new PRD_ITEM_FISCAL_ADM();
                    if (!(CLASSIFICACAO_FISCAL.IsNullOrEmpty()))
                    {
                        // The operation code passed is the first four characters of
                        // ID_OPERACAO_FINALIDADE; an id with fewer than four digits throws here
                        // and is logged.
                        itemFiscalAdm = this.repositorioNotaFiscal.GetContaItemFiscalSaida(Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)), CLASSIFICACAO_FISCAL);
                    }

                    // Uses the item's finality operation when it is loaded, otherwise the same
                    // four-character prefix of the note's finality. This suggestion is fetched
                    // even when the fiscal item configuration already gives an account.
                    Beltaro.Financeiro.BM.FIN_CONTA conta = iFinanceiro.BuscaSugestaoContaReceitaDespesa(item.LCF_OPERACAO_FINALIDADE != null ? item.LCF_OPERACAO_FINALIDADE.ID_OPERACAO : Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)),
                                                                                   item.ID_OPERACAO_FINALIDADE,
                                                                                   nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                                                                                   nota.EMISSOR != null ? nota.EMISSOR.CNPJ_CPF : null, null, null, null, null);

                    // Fiscal item configuration wins: its revenue account is used, then its
                    // return-revenue account, then 0. The contract's suggested account is used
                    // only when no configuration was found.
                    if (!(itemFiscalAdm.IsNullOrEmpty()))
                        rateio.ID_CONTA_FINANCEIRA = itemFiscalAdm.EX_ID_CONTA_RECEITA ?? itemFiscalAdm.EX_ID_CONTA_RECEITA_DEV ?? 0;
                    else if (!(conta.IsNullOrEmpty()))
                        rateio.ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA;

                    // An account id of 0 means no account was resolved, and it aborts the rateio
                    // through the logged exception.
                    if (rateio.ID_CONTA_FINANCEIRA == 0)
                        throw new Exception("Conta financeira por item fiscal não encontrada ou configurada indevidamente.");
                }
                else
                    throw new Exception("Faltam informações de Filial/Pfj");

                // A filial without a result centre aborts the rateio, because every rateio entry
                // needs one.
                if (nota.TBC_FILIAL != null)
                {
                    if (nota.TBC_FILIAL.ID_CENTRO_RESULTADO != null)
                        rateio.ID_CENTRO_RESULTADO = nota.TBC_FILIAL.ID_CENTRO_RESULTADO.Value;
                    else
                        throw new BusinessModelException("Centro de custo da filial não encontrado!");

                    // The rateio value is the full item total, which matches its 100% share.
                    rateio.VALOR_RATEIO_ITEM = this.BuscaValorTotalItemNf(item);
                }
                else
                    throw new BusinessModelException("Filial inválida!");

                rateios.Add(rateio);
                // Any earlier rateios of the item are discarded from the navigation and only the
                // new one is registered.
                item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA = rateios;
                item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA.Foreach(f => this.repositorioNotaFiscal.Add(f));
                // Saving happens only for a note that already has an id; for a new note the added
                // rateio stays pending in the repository.
                if (nota.ID_NOTA_FISCAL_SAIDA > 0)
                    this.repositorioNotaFiscal.SaveChanges();
            }
            catch (Exception ex)
            {
                // Failures from any step above end here, so callers such as
                // RecalculaRateioPadraoNotaSaidaItem continue without a rateio for the item.
                this.repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                {
                    LNF_NOTA_FISCAL_SAIDA = nota,
                    LOG = "Ocorreu um erro ao gerar o rateio padrão da nota: " + ex.Message,
                    DATA_LOG = DateTime.Now
                });
            }

            // Returns the note it received; the changes are on
            // item.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA and in the repository.
            return nota;
        }
        #endregion Métodos
    }

}
