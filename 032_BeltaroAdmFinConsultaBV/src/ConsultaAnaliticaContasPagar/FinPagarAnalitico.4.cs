/*
 * Runs the accounts-payable analytic search in place of the generic query. It reads filter values
 * from each search entry, and turns branch names, accounting-matrix names and cash-account
 * descriptions or codes into database ids joined as "|id|id|" strings. It passes every value, plus
 * the current user's Gpecon id, to the domain service's lxFinPagarAnalitico. It then trims the
 * rows to inclusive end dates in memory and copies each row into a FinPagarAnalitico. The result
 * is a list in memory exposed as IQueryable.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Financeiro.View.BM;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    /// <summary>
    /// There are no comments for Beltaro.Adm.Fin.Consulta.BV.FinPagarAnalitico in the schema.
    /// </summary>
    public partial class FinPagarAnalitico : Entity
    {
        /// <summary>
        /// Builds the result in full before returning it, so any operator applied later runs in
        /// memory on the returned rows and not in the database. When the search list is empty,
        /// every filter keeps the default set below and the domain call receives those values.
        /// </summary>
        public static IQueryable<FinPagarAnalitico> OnSearchingReplacement(Beltaro.Financeiro.View.BM.BeltaroFinanceiro context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // These defaults reach the domain call for any key that no search entry sends: 0 for
            // the plain ints, false for the two cancellation flags and null for the rest.
            DateTime? dtRetro = null;
            int idTipo = 0;
            int idDoc = 0;
            int? idDocParc = null;
            int idFilial = 0;
            int idCliente = 0;
            string nomeCliente = null;
            string nrDoc = null;
            string numFatura = null;
            string serie = null;
            DateTime? dtEmissao = null;
            DateTime? dtVencto = null;
            int? idCCusto = null;
            string codParcela = null;
            int qtParc = 0;
            bool? emAberto = null;
            bool? emDia = null;
            bool? emAtraso = null;
            bool? baixado = null;
            bool? devol = null;
            // Unlike the other status flags these are non-nullable, so "not sent" and "false" both
            // arrive at the domain call as false.
            bool canc = false;
            bool naoCanc = false;
            DateTime? dtEmissaoDe = null;
            DateTime? dtEmissaoAte = null;
            DateTime? dtVenctoDe = null;
            DateTime? dtVenctoAte = null;
            DateTime? dtPagtoDe = null;
            DateTime? dtPagtoAte = null;
            int idMov = 0;
            int? idMovBaixa = null;
            int? idContaDepesa = null;
            DateTime? dtCompetencia = null;
            DateTime? dtCompetanciaDe = null;
            DateTime? dtCompetanciaAte = null;
            bool? visaoRateio = null;
            int? idCentroResultado = null;

            // Each of the three pairs holds the names parsed from the request and the id string
            // built from them, which is what the domain call receives. A null string means the key
            // was never sent.
            List<string> lstFiliais = null;
            string strFiltroFilial = null;

            List<string> strMatrizContabil = null;
            string strFiltroMatrizContabil = null;

            List<string> strContaFinanceira = null;
            string strFiltroContaFinanceira = null;

            // Entries are processed in order. A key found in a later entry overwrites the value
            // from an earlier one, and a key that is missing leaves the earlier value in place. A
            // null list would throw on Count.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList)
                {
                    if (entitySearch.GetExpressionValue("NomeFilial", 1) != null)
                    {
                        // The string starts with the separator, so even a name list that matches
                        // no branch yields "|" and not null.
                        strFiltroFilial = @"|";
                        // Single quotes are removed and the value is split on commas. The pieces
                        // themselves are not trimmed, so "A, B" searches for " B" with its leading
                        // space.
                        lstFiliais = entitySearch.GetExpressionValue("NomeFilial", 1).ToString().Replace("'", "").Split(',').ToList();

                        // The column value is trimmed of surrounding whitespace before the
                        // comparison. The query is deferred and runs only when the ids are read on
                        // the next line.
                        var filiais = context.TBC_FILIAL.Where(f => lstFiliais.Contains(f.NOME_FILIAL.TrimStart(new char[] { }).TrimEnd(new char[] { })));

                        List<int> idsFiliais = filiais.Select(f => f.ID_FILIAL_PFJ).ToList();
                        // Each id is followed by "$", and the "$" marks are then changed to "|".
                        // For ids 3 and 7: "|" then "|3$7$" then "|3|7|".
                        foreach (var idFilial_ in idsFiliais)
                            strFiltroFilial += idFilial_ + "$";
                        strFiltroFilial = strFiltroFilial.Replace("$", "|");

                    }

                    if (entitySearch.GetExpressionValue("MatrizContabil", 1) != null)
                    {
                        strFiltroMatrizContabil = @"|";
                        strMatrizContabil = entitySearch.GetExpressionValue("MatrizContabil", 1).ToString().Replace("'", "").Split(',').ToList();

                        // Same parsing as the branch filter, except that only branches with
                        // INDICA_MATRIZ_CONTABIL set to true can match a name.
                        var filiaisMtz = context.TBC_FILIAL.Where(f => strMatrizContabil.Contains(f.NOME_FILIAL.TrimStart(new char[] { }).TrimEnd(new char[] { })) && f.INDICA_MATRIZ_CONTABIL == true);

                        List<int> idsFiliaisMtz = filiaisMtz.Select(f => f.ID_FILIAL_PFJ).ToList();
                        foreach (var idFilialMtz_ in idsFiliaisMtz)
                            strFiltroMatrizContabil += idFilialMtz_ + "$";
                        strFiltroMatrizContabil = strFiltroMatrizContabil.Replace("$", "|");

                    }

                    // The block runs when either the description or the code is present. The
                    // description is read when sent; if only the code is sent, the code is read.
                    if (entitySearch.GetExpressionValue("DescricaoContaCaixaCorrente", 1) != null || entitySearch.GetExpressionValue("CodigoContaCaixaCorrente", 1) != null)
                    {
                        strFiltroContaFinanceira = @"|";
                        // When both keys are sent, the ?? takes the description value and ignores
                        // the code.
                        strContaFinanceira = (entitySearch.GetExpressionValue("DescricaoContaCaixaCorrente", 1) ?? entitySearch.GetExpressionValue("CodigoContaCaixaCorrente", 1)).ToString().Replace("'", "").Split(',').ToList();

                        // Cash accounts are matched by their financial-account description, or by
                        // their code when only the code is sent, and the result is built into the
                        // same "|id|id|" format as the branch filter.
                        var contas = entitySearch.GetExpressionValue("DescricaoContaCaixaCorrente", 1) != null
                            ? context.FIN_CONTA.Where(f => strContaFinanceira.Contains(f.DESC_CONTA_FINANCEIRA.TrimStart(new char[] { }).TrimEnd(new char[] { })))
                            : context.FIN_CONTA.Where(f => strContaFinanceira.Contains(f.CONTA_FINANCEIRA.TrimStart(new char[] { }).TrimEnd(new char[] { })));

                        // The ids are built with the same "$" to "|" steps as the branch filter.
                        // Names or codes with no match leave the string as "|".
                        List<int> idsContas = contas.Select(f => f.ID_CONTA_FINANCEIRA).ToList();
                        foreach (var idConta_ in idsContas)
                            strFiltroContaFinanceira += idConta_ + "$";
                        strFiltroContaFinanceira = strFiltroContaFinanceira.Replace("$", "|");
                    }


                    // Every value below uses the same pattern. The value is parsed only when the
                    // key is present, and otherwise the earlier value is kept. DateTime.Parse uses
                    // the current culture, and a text that int.Parse, bool.Parse or DateTime.Parse
                    // cannot read throws and ends the search.
                    dtRetro = entitySearch.GetExpressionValue("DataRetroativa", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("DataRetroativa", 1).ToString()) : dtRetro;
                    idTipo = entitySearch.GetExpressionValue("LxTipo", 1) != null ? int.Parse(entitySearch.GetExpressionValue("LxTipo", 1).ToString()) : idTipo;
                    idDoc = entitySearch.GetExpressionValue("IdDocumento", 1) != null ? int.Parse(entitySearch.GetExpressionValue("IdDocumento", 1).ToString()) : idDoc;
                    idDocParc = entitySearch.GetExpressionValue("IdDocumentoParcela", 1) != null ? (int?)int.Parse(entitySearch.GetExpressionValue("IdDocumentoParcela", 1).ToString()) : idDocParc;
                    idFilial = entitySearch.GetExpressionValue("IdFilialPfj", 1) != null ? int.Parse(entitySearch.GetExpressionValue("IdFilialPfj", 1).ToString()) : idFilial;
                    // The name is kept for the lookup just below. The domain call takes only the
                    // resolved id, not the name.
                    nomeCliente = entitySearch.GetExpressionValue("NomeCliente", 1) != null ? entitySearch.GetExpressionValue("NomeCliente", 1).ToString() : nomeCliente;
                    // When a name is given it takes precedence over IdCliente. It is matched
                    // exactly against either the trade name or the full legal name. The first
                    // match wins, and no match gives 0, so the search returns no rows.
                    if (entitySearch.GetExpressionValue("NomeCliente", 1) != null)
                    {
                        // ID_PFJ is an int, so FirstOrDefault gives 0 when no person matches. The
                        // early return inside the loop also skips any entries after this one.
                        idCliente = context.TBC_PFJ.Where(f => f.NOME_FANTASIA_APELIDO == nomeCliente || f.RAZAO_SOCIAL_NOME_COMPLETO == nomeCliente).Select(f => f.ID_PFJ).FirstOrDefault();
                        if (idCliente == 0)
                            return new List<FinPagarAnalitico>().AsQueryable();
                    }
                    else
                        idCliente = entitySearch.GetExpressionValue("IdCliente", 1) != null ? int.Parse(entitySearch.GetExpressionValue("IdCliente", 1).ToString()) : idCliente;
                    // Text filters are passed on unchanged. Quotes are not stripped here, unlike
                    // the name lists above.
                    nrDoc = entitySearch.GetExpressionValue("NrDocumento", 1) != null ? entitySearch.GetExpressionValue("NrDocumento", 1).ToString() : nrDoc;
                    numFatura = entitySearch.GetExpressionValue("Fatura", 1) != null ? entitySearch.GetExpressionValue("Fatura", 1).ToString() : numFatura;
                    serie = entitySearch.GetExpressionValue("Serie", 1) != null ? entitySearch.GetExpressionValue("Serie", 1).ToString() : serie;
                    dtEmissao = entitySearch.GetExpressionValue("Emissao", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("Emissao", 1).ToString()) : dtEmissao;
                    dtVencto = entitySearch.GetExpressionValue("VencimentoReal", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("VencimentoReal", 1).ToString()) : dtVencto;
                    codParcela = entitySearch.GetExpressionValue("Parcela", 1) != null ? entitySearch.GetExpressionValue("Parcela", 1).ToString() : codParcela;
                    // Stays 0 when the key is not sent.
                    qtParc = entitySearch.GetExpressionValue("QtdeTotalParcela", 1) != null ? int.Parse(entitySearch.GetExpressionValue("QtdeTotalParcela", 1).ToString()) : qtParc;
                    // The status flags stay null when not sent, so the domain call can tell "not
                    // sent" apart from false.
                    emAberto = entitySearch.GetExpressionValue("IndicaEmAberto", 1) != null ? (bool?)bool.Parse(entitySearch.GetExpressionValue("IndicaEmAberto", 1).ToString()) : emAberto;
                    emDia = entitySearch.GetExpressionValue("IndicaEmDia", 1) != null ? (bool?)bool.Parse(entitySearch.GetExpressionValue("IndicaEmDia", 1).ToString()) : emDia;
                    emAtraso = entitySearch.GetExpressionValue("IndicaEmAtraso", 1) != null ? (bool?)bool.Parse(entitySearch.GetExpressionValue("IndicaEmAtraso", 1).ToString()) : emAtraso;
                    baixado = entitySearch.GetExpressionValue("IndicaBaixado", 1) != null ? (bool?)bool.Parse(entitySearch.GetExpressionValue("IndicaBaixado", 1).ToString()) : baixado;
                    devol = entitySearch.GetExpressionValue("IndicaDevolvido", 1) != null ? (bool?)bool.Parse(entitySearch.GetExpressionValue("IndicaDevolvido", 1).ToString()) : devol;
                    // canc and naoCanc are passed to the domain call at separate positions, and
                    // naoCanc is passed near the end.
                    canc = entitySearch.GetExpressionValue("IndicaCancelado", 1) != null ? bool.Parse(entitySearch.GetExpressionValue("IndicaCancelado", 1).ToString()) : canc;
                    naoCanc = entitySearch.GetExpressionValue("IndicaNaoCancelado", 1) != null ? bool.Parse(entitySearch.GetExpressionValue("IndicaNaoCancelado", 1).ToString()) : naoCanc;
                    dtEmissaoDe = entitySearch.GetExpressionValue("EmissaoDe", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("EmissaoDe", 1).ToString()) : dtEmissaoDe;
                    dtEmissaoAte = entitySearch.GetExpressionValue("EmissaoAte", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("EmissaoAte", 1).ToString()) : dtEmissaoAte;
                    // Moves the upper bound to the last tick of its day: day D at 14:00 becomes D
                    // 00:00, then D-1 23:59:59.9999999, then D 23:59:59.9999999. It runs on every
                    // pass of the loop, but running it again on that value gives the same result.
                    dtEmissaoAte = dtEmissaoAte?.Date.AddTicks(-1).AddDays(1);
                    dtVenctoDe = entitySearch.GetExpressionValue("VencimentoDe", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("VencimentoDe", 1).ToString()) : dtVenctoDe;
                    dtVenctoAte = entitySearch.GetExpressionValue("VencimentoAte", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("VencimentoAte", 1).ToString()) : dtVenctoAte;
                    // Same end-of-day step as for the emission bound, applied to the due-date
                    // bound.
                    dtVenctoAte = dtVenctoAte?.Date.AddTicks(-1).AddDays(1);
                    dtPagtoDe = entitySearch.GetExpressionValue("PagamentoDe", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("PagamentoDe", 1).ToString()) : dtPagtoDe;
                    dtPagtoAte = entitySearch.GetExpressionValue("PagamentoAte", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("PagamentoAte", 1).ToString()) : dtPagtoAte;
                    // Same end-of-day step, applied to the payment-date bound.
                    dtPagtoAte = dtPagtoAte?.Date.AddTicks(-1).AddDays(1);
                    // Stays 0 when not sent. The settlement movement id below stays null instead.
                    idMov = entitySearch.GetExpressionValue("IdMovimento", 1) != null ? int.Parse(entitySearch.GetExpressionValue("IdMovimento", 1).ToString()) : idMov;
                    idMovBaixa = entitySearch.GetExpressionValue("IdMovimentoBaixa", 1) != null ? (int?)int.Parse(entitySearch.GetExpressionValue("IdMovimentoBaixa", 1).ToString()) : idMovBaixa;
                    idContaDepesa = entitySearch.GetExpressionValue("IdContaDespesa", 1) != null ? (int?)int.Parse(entitySearch.GetExpressionValue("IdContaDespesa", 1).ToString()) : idContaDepesa;
                    dtCompetencia = entitySearch.GetExpressionValue("DataCompetencia", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("DataCompetencia", 1).ToString()) : dtCompetencia;
                    dtCompetanciaDe = entitySearch.GetExpressionValue("CompetenciaDe", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("CompetenciaDe", 1).ToString()) : dtCompetanciaDe;
                    dtCompetanciaAte = entitySearch.GetExpressionValue("CompetenciaAte", 1) != null ? (DateTime?)DateTime.Parse(entitySearch.GetExpressionValue("CompetenciaAte", 1).ToString()) : dtCompetanciaAte;
                    // Same end-of-day step, applied to the competence bound. The single competence
                    // date above is passed as parsed.
                    dtCompetanciaAte = dtCompetanciaAte?.Date.AddTicks(-1).AddDays(1);
                    visaoRateio = entitySearch.GetExpressionValue("VisaoRateio", 1) != null ? (bool?)bool.Parse(entitySearch.GetExpressionValue("VisaoRateio", 1).ToString()) : visaoRateio;
                    idCentroResultado = entitySearch.GetExpressionValue("IdCentroResultado", 1) != null ? (int?)int.Parse(entitySearch.GetExpressionValue("IdCentroResultado", 1).ToString()) : idCentroResultado;

                }
            }

            // Filled below and returned even when empty, so a search with no rows gives an empty
            // queryable rather than null.
            var finPagarAnalitico = new List<FinPagarAnalitico>();
            // The service is created with IsSecure set to true and is disposed when the block
            // ends. By then the rows have been copied into the list.
            using (var domain = new ConsultaAnaliticaContasPagarDomainService { IsSecure = true })
            {
                // Read from the current user context and passed as the last argument of the domain
                // call.
                int? curIdGpecon = UserServiceHelper.GetCurrentIdGpecon();
                // Arguments are matched by position, so this order must follow the parameter list
                // of lxFinPagarAnalitico exactly. ToList runs the query at once, and the
                // post-filters below work on that list.
                List<Beltaro.Adm.Fin.Consulta.BV.Rules.lxFinPagarAnalitico> data = domain.lxFinPagarAnalitico(
                    dtRetro, idTipo, idDoc, idDocParc, idFilial, idCliente, nrDoc, numFatura, serie, dtEmissao,
                    dtVencto, idCCusto, codParcela, qtParc, emAberto, emDia, emAtraso, baixado, devol, canc,
                    dtEmissaoDe, dtEmissaoAte, dtVenctoDe, dtVenctoAte, dtPagtoDe, dtPagtoAte, idMov,
                    idMovBaixa, idContaDepesa, dtCompetencia, dtCompetanciaDe, dtCompetanciaAte, visaoRateio,
                    idCentroResultado, strFiltroFilial, strFiltroMatrizContabil, strFiltroContaFinanceira, naoCanc, curIdGpecon).ToList();

                // As linhas abaixo, foram agregados para suprir a necessidade de filtrarmos pelos campos de 'Date'.
                if (dtCompetanciaAte != null)
                    data = data.Where(d => d.DATA_COMPETENCIA < dtCompetanciaAte).ToList();
                // A strict less-than against the end-of-day bound keeps every row dated on the
                // "Ate" day itself. With the bound at D 23:59:59.9999999, a row at D 18:00 is kept
                // and one at D+1 00:00 is dropped.
                if (dtEmissaoAte != null)
                    data = data.Where(d => d.EMISSAO < dtEmissaoAte).ToList();
                // Same inclusive end-of-day filter, applied to VENCIMENTO.
                if (dtVenctoAte != null)
                    data = data.Where(d => d.VENCIMENTO < dtVenctoAte).ToList();
                // Same inclusive end-of-day filter, applied to DATA_PAGAMENTO.
                if (dtPagtoAte != null)
                    data = data.Where(d => d.DATA_PAGAMENTO < dtPagtoAte).ToList();

                // With no rows the loop is skipped and the empty list is returned.
                if (data.Any())
                {
                    for (int i = 0; i < data.Count; i++)
                    {
                        var curr = new Beltaro.Adm.Fin.Consulta.BV.Rules.lxFinPagarAnalitico();

                        // Each domain row gets its own new entity, so the rows come out in the
                        // same order the domain call and the filters left them.
                        var m = new FinPagarAnalitico();

                        curr = data[i];

                        // Copies the row field by field. The domain row's upper-case names map to
                        // the entity's Pascal-case properties.
                        m.LxTipo = curr.LX_TIPO;
                        m.IdDocumento = curr.ID_DOCUMENTO;
                        m.IdDocumentoParcela = curr.ID_DOCUMENTO_PARCELA;
                        m.IdOperacaoFinalidade = curr.ID_OPERACAO_FINALIDADE;
                        m.DescOperacaoFinalidade = curr.DESC_OPERACAO_FINALIDADE;
                        m.IdFilialPfj = curr.ID_FILIAL_PFJ;
                        m.CodigoFilial = curr.CODIGO_FILIAL;
                        m.NomeFilial = curr.NOME_FILIAL;
                        m.IdMatrizContabil = curr.ID_MATRIZ_CONTABIL;
                        m.CodigoMatrizContabil = curr.CODIGO_MATRIZ_CONTABIL;
                        m.MatrizContabil = curr.MATRIZ_CONTABIL;
                        m.IdCliente = curr.ID_CLIENTE;
                        m.CodigoCliente = curr.CODIGO_CLIENTE;
                        m.NomeCliente = curr.NOME_CLIENTE;
                        m.DataRetroativa = curr.DATA_RETROATIVA;
                        m.Emissao = curr.EMISSAO;
                        m.DataReferencia = curr.DATA_REFERENCIA;
                        m.DataPagamento = curr.DATA_PAGAMENTO;
                        m.Vencimento = curr.VENCIMENTO;
                        m.VencimentoReal = curr.VENCIMENTO_REAL;
                        m.NrDocumento = curr.NR_DOCUMENTO;
                        m.Fatura = curr.FATURA;
                        m.Serie = curr.SERIE;
                        m.Parcela = curr.PARCELA;
                        m.QtdeTotalParcela = curr.QTDE_TOTAL_PARCELA;
                        m.ValorOriginal = curr.VALOR_ORIGINAL;
                        m.ValorEmAberto = curr.VALOR_EM_ABERTO;
                        m.ValorLiquido = curr.VALOR_LIQUIDO;
                        m.TotalValorMov = curr.TOTAL_VALOR_MOV;
                        m.ValorCancelado = curr.VALOR_CANCELADO;
                        m.ValorMov = curr.VALOR_MOV;
                        m.IndicaEmAberto = curr.INDICA_EM_ABERTO;
                        m.IndicaBaixado = curr.INDICA_BAIXADO;
                        m.IndicaEmAtraso = curr.INDICA_EM_ATRASO;
                        m.IndicaEmDia = curr.INDICA_EM_DIA;
                        m.IndicaDevolvido = curr.INDICA_DEVOLVIDO;
                        m.IndicaCancelado = curr.INDICA_CANCELADO;
                        m.IndicaNaoCancelado = curr.INDICA_NAO_CANCELADO;
                        m.SaldoJuros = curr.SALDO_JUROS;
                        m.SaldoMulta = curr.SALDO_MULTA;
                        m.SaldoAcrescimo = curr.SALDO_ACRESCIMO;
                        m.SaldoDesconto = curr.SALDO_DESCONTO;
                        m.DiasProrrogados = curr.DIAS_PRORROGADOS;
                        m.IdContaCaixaCorrente = curr.ID_CONTA_CAIXA_CORRENTE;
                        m.CodigoContaCaixaCorrente = curr.CODIGO_CONTA_CAIXA_CORRENTE;
                        m.DescricaoContaCaixaCorrente = curr.DESCRICAO_CONTA_CAIXA_CORRENTE;
                        m.IdContaDespesa = curr.ID_CONTA_DESPESA;
                        m.CodigoContaDespesa = curr.CODIGO_CONTA_DESPESA;
                        m.DescricaoContaDespesa = curr.DESCRICAO_CONTA_DESPESA;
                        m.CvCartao = curr.CV_CARTAO;
                        m.NrAprovacaoCartao = curr.NR_APROVACAO_CARTAO;
                        m.TaxaAdministracaoCartao = curr.TAXA_ADMINISTRACAO_CARTAO;
                        m.TaxaAdministracaoPercentual = curr.TAXA_ADMINISTRACAO_PERCENTUAL;
                        m.IdFinAlineaCheque = curr.ID_FIN_ALINEA_CHEQUE;
                        m.DescAlineaCheque = curr.DESC_ALINEA_CHEQUE;
                        m.Cmc7 = curr.CMC7;
                        m.NrDevolucoes = curr.NR_DEVOLUCOES;
                        m.LxStatusDoc = curr.LX_STATUS_DOC;
                        m.EmissaoDe = curr.EMISSAO_DE;
                        m.EmissaoAte = curr.EMISSAO_ATE;
                        m.VencimentoDe = curr.VENCIMENTO_DE;
                        m.VencimentoAte = curr.VENCIMENTO_ATE;
                        m.PagamentoDe = curr.PAGAMENTO_DE;
                        m.PagamentoAte = curr.PAGAMENTO_ATE;
                        m.IdMovimento = curr.ID_MOVIMENTO;
                        m.IdMovimentoBaixa = curr.ID_MOVIMENTO_BAIXA;
                        m.DataCompetencia = curr.DATA_COMPETENCIA;
                        m.CompetenciaDe = curr.COMPETENCIA_DE;
                        m.CompetenciaAte = curr.COMPETENCIA_ATE;
                        m.VisaoRateio = curr.VISAO_RATEIO;
                        m.CentroResultado = curr.CENTRO_RESULTADO;
                        m.TotalDescontoGerado = curr.TOTAL_DESCONTO_GERADO;
                        m.TotalDescontoEfetivado = curr.TOTAL_DESCONTO_EFETIVADO;
                        m.TotalJurosGerado = curr.TOTAL_JUROS_GERADO;
                        m.TotalJurosEfetivado = curr.TOTAL_JUROS_EFETIVADO;
                        m.TotalMultaGerada = curr.TOTAL_MULTA_GERADA;
                        m.TotalMultaEfetivada = curr.TOTAL_MULTA_EFETIVADA;
                        m.TotalAcrescimoGerado = curr.TOTAL_ACRESCIMO_GERADO;
                        m.TotalAcrescimoEfetivado = curr.TOTAL_ACRESCIMO_EFETIVADO;
                        m.LxTipoDoc = curr.LX_TIPO_DOC;
                        // Formats the installment as number and total, each padded to three
                        // digits. Installment 2 of 12 becomes "002/012", and a total of 0 gives
                        // "". PadLeft never shortens, so a total of 1000 stays "1000".
                        m.TotalQTParcelas = curr.QTDE_TOTAL_PARCELA == 0 ? "" : curr.PARCELA.ToString().PadLeft(3, '0') + "/" + curr.QTDE_TOTAL_PARCELA.ToString().PadLeft(3, '0');
                        m.Observacao = curr.OBSERVACAO;


                        finPagarAnalitico.Add(m);
                    }
                }


            }

            // The list is exposed as IQueryable, so callers can compose further LINQ operators,
            // and these run against the list in memory.
            return finPagarAnalitico.AsQueryable();

        }

    }

}
