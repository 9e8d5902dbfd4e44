/*
 * Builds the goal-trend rows for this entity's comparison search. The search entries become a text
 * filter with named parameters. For vendor queries, the matching view rows are expanded into one
 * result per vendor per goal date, with running totals and an end-of-period projection. Other
 * query types pass the same search entries to ComparaMetaLoja. Each projection depends on the
 * earlier dates of the same vendor, so the date order of the goal values matters. Results are
 * sorted in memory and returned as an IQueryable over that list.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel.DomainServices;
using System.Linq;
using System.Transactions;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Text;
using Beltaro.Business.Tools;
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
    #region Entidades

    public partial class WLjvMetaComparaLojaVendedor
    {
        #region Métodos de Apoio

        /// <summary>
        /// Reads every filter and flag from entitySearchList. When a search entry sets the same
        /// field more than once, the last one read wins for the local variables, and its condition
        /// and parameter are appended again. The search starts with TipoConsulta at "VENDEDOR" and
        /// with DataInicial and DataFinal at the current time when they are not given.
        /// </summary>
        public static IQueryable<WLjvMetaComparaLojaVendedor> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            var listResult = new List<WLjvMetaComparaLojaVendedor>();
            var strBuilder = new StringBuilder();
            var listParam = new List<ObjectParameter>();
            // loadMetaVendedor is set from the EXIBE_META_ATUALIZADO_NEGATIVO parameter further
            // down. When it is false, the running realized total is raised to at least the day's
            // goal.
            var loadMetaVendedor = true;
            var IndPeriodoPlanejado = false;
            var IndBaseRealizado = false;
            var IndBaseUltimoAno = false;

            DateTime DataInicial = DateTime.Now;
            DateTime DataFinal = DateTime.Now;
            string CodVendedor = string.Empty;
            int IdLoja = 0;
            string CodLoja = string.Empty;
            int IdMetaCenario = 0;
            string TipoConsulta = "VENDEDOR";

            // The filter is wrapped in one pair of parentheses. Its first condition is the
            // scenario, with no leading "And", and every later condition starts with "And". The
            // closing parenthesis is appended after the loop.
            strBuilder.Append(" (");
            foreach (var entitySearch in entitySearchList)
            {
                if (entitySearch.GetExpressionValue("IdMetaCenario") != null)
                {
                    IdMetaCenario = (int)entitySearch.GetExpressionValue("IdMetaCenario");
                    strBuilder.Append(" it.ID_META_CENARIO = @WLjvMetaComparaLojaVendedor_P0 ");
                    listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P0", IdMetaCenario));
                }
                if (entitySearch.GetExpressionValue("IdLoja") != null)
                {
                    IdLoja = (int)entitySearch.GetExpressionValue("IdLoja");
                    strBuilder.Append(" And it.ID_LOJA = @WLjvMetaComparaLojaVendedor_P1 ");
                    listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P1", IdLoja));
                }
                // The vendor condition is added only while TipoConsulta is still "VENDEDOR" at
                // this point. TipoConsulta is read at the end of each entry, so only an earlier
                // entry can change it before this check.
                if (entitySearch.GetExpressionValue("CodVendedor") != null && TipoConsulta == "VENDEDOR")
                {
                    CodVendedor = entitySearch.GetExpressionValue("CodVendedor").ToString();

                    // A comma-separated list becomes an Or group, with one parameter per code
                    // suffixed by its index. For example, "a,b" gives P20 = "A" and P21 = "B".
                    if (CodVendedor.Contains(","))
                    {
                        int i = 0;
                        strBuilder.Append(" And ( ");
                        foreach (string item in CodVendedor.Split(','))
                        {
                            if (i > 0)
                                strBuilder.Append(" Or ");

                            strBuilder.Append(" it.COD_VENDEDOR = @WLjvMetaComparaLojaVendedor_P2" + i.ToString() + " ");
                            // In the list case each code has its apostrophes removed and is
                            // upper-cased. The single-code case passes the value unchanged.
                            listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P2" + i.ToString(), item.Replace("'", "").ToUpper()));
                            i++;
                        }
                        strBuilder.Append(" ) ");
                    }
                    else
                    {
                        strBuilder.Append(" And it.COD_VENDEDOR = @WLjvMetaComparaLojaVendedor_P2 ");
                        listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P2", CodVendedor));
                    }
                }
                // CodLoja takes precedence over DescLoja. Both fill the same CodLoja variable, and
                // defValue picks the column they are compared with.
                if (entitySearch.GetExpressionValue("CodLoja") != null || entitySearch.GetExpressionValue("DescLoja") != null)
                {
                    var defValue = string.Empty;

                    if (entitySearch.GetExpressionValue("CodLoja") != null)
                    {
                        CodLoja = entitySearch.GetExpressionValue("CodLoja").ToString();
                        defValue = "COD_LOJA";
                    }
                    else if (entitySearch.GetExpressionValue("DescLoja") != null)
                    {
                        CodLoja = entitySearch.GetExpressionValue("DescLoja").ToString();
                        defValue = "DESC_LOJA";
                    }

                    if (CodLoja.Contains(","))
                    {
                        int i = 0;
                        strBuilder.Append(" And ( ");
                        foreach (string item in CodLoja.Split(','))
                        {
                            if (i > 0)
                                strBuilder.Append(" Or ");

                            // In the list case the column is trimmed before the comparison, and
                            // each item is stripped of apostrophes and upper-cased. The
                            // single-value branch compares the raw column with the raw value.
                            strBuilder.Append(" it." + defValue + ".Trim() = @WLjvMetaComparaLojaVendedor_P5" + i.ToString() + " ");
                            listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P5" + i.ToString(), item.Replace("'", "").ToUpper()));
                            i++;
                        }
                        strBuilder.Append(" ) ");
                    }
                    else
                    {
                        strBuilder.Append(" And it." + defValue + " = @WLjvMetaComparaLojaVendedor_P5 ");
                        listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P5", CodLoja));
                    }
                }
                if (entitySearch.GetExpressionValue("DataInicial") != null)
                {
                    DataInicial = Convert.ToDateTime(entitySearch.GetExpressionValue("DataInicial").ToString());
                    // Drops the time so that the start date includes the whole first day.
                    DataInicial = new DateTime(DataInicial.Year, DataInicial.Month, DataInicial.Day, 0, 0, 0);
                    strBuilder.Append(" And it.DATA_META >= @WLjvMetaComparaLojaVendedor_P3 ");
                    listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P3", DataInicial));

                }
                if (entitySearch.GetExpressionValue("DataFinal") != null)
                {
                    DataFinal = Convert.ToDateTime(entitySearch.GetExpressionValue("DataFinal").ToString());
                    // Sets the end to 23:59:59 so that the whole last day is inside the range.
                    DataFinal = new DateTime(DataFinal.Year, DataFinal.Month, DataFinal.Day, 23, 59, 59);
                    strBuilder.Append(" And it.DATA_META <= @WLjvMetaComparaLojaVendedor_P4 ");
                    listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P4", DataFinal));
                }
                // The three flags choose how each row's share of the period is computed later.
                // PeriodoPlanejado accumulates goal shares. BaseRealizado is overridden by
                // nothing. BaseUltimoAno is used only when BaseRealizado is off.
                if (entitySearch.GetExpressionValue("PeriodoPlanejado") != null)
                {
                    IndPeriodoPlanejado = (bool)entitySearch.GetExpressionValue("PeriodoPlanejado");
                }
                if (entitySearch.GetExpressionValue("BaseRealizado") != null)
                {
                    IndBaseRealizado = (bool)entitySearch.GetExpressionValue("BaseRealizado");
                }
                if (entitySearch.GetExpressionValue("BaseUltimoAno") != null)
                {
                    IndBaseUltimoAno = (bool)entitySearch.GetExpressionValue("BaseUltimoAno");
                }
                // TipoConsulta chooses between the vendor path below and ComparaMetaLoja. It also
                // sets the final sort order.
                if (entitySearch.GetExpressionValue("TipoConsulta") != null)
                {
                    TipoConsulta = entitySearch.GetExpressionValue("TipoConsulta").ToString();
                }
            }
            // Without a scenario in the search (a plain list has no search), the filter opens with the scenario on its
            // default (0), as the conditions after it start with "And".
            if (!listParam.Any(p => p.Name == "WLjvMetaComparaLojaVendedor_P0"))
            {
                strBuilder.Insert(strBuilder.ToString().IndexOf('(') + 1, " it.ID_META_CENARIO = @WLjvMetaComparaLojaVendedor_P0 ");
                listParam.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P0", IdMetaCenario));
            }
            strBuilder.Append(") ");


            // Only the vendor path is computed here. Every other TipoConsulta value is delegated
            // whole to ComparaMetaLoja.
            if (TipoConsulta == "VENDEDOR")
            {
                #region Busca se mostra meta negativa - Parâmetro
                try
                {
                    var listParamInfo = new List<ParameterRequestInfo>();

                    var variationValues = new Dictionary<string, string>();
                    // The parameter is looked up for the current user's economic group.
                    variationValues.Add("TBC_GRUPO_ECONOMICO", UserServiceHelper.GetCurrentIdGpecon().ToString());
                    listParamInfo.Add(new ParameterRequestInfo()
                    {
                        Title = "EXIBE_META_ATUALIZADO_NEGATIVO"
                        ,
                        VariationValues = variationValues
                    });

                    var listParamValue = BeltaroParameters.GetParameterbyList(listParamInfo);

                    // A missing or empty parameter value counts as "FALSE". Any value that
                    // contains "TRUE" in any letter case turns loadMetaVendedor on.
                    var paramEntradaMetaPendente = new { EXIBE_META_ATUALIZADO_NEGATIVO = string.IsNullOrEmpty(listParamValue.Where(r => r.Title == "EXIBE_META_ATUALIZADO_NEGATIVO").Select(r => r.Value).FirstOrDefault()) ? "FALSE" : listParamValue.Where(r => r.Title == "EXIBE_META_ATUALIZADO_NEGATIVO").Select(r => r.Value).FirstOrDefault() };
                    if (paramEntradaMetaPendente.EXIBE_META_ATUALIZADO_NEGATIVO.ToUpper().Contains("TRUE"))
                        loadMetaVendedor = true;
                    else
                        loadMetaVendedor = false;
                }
                catch (Exception)
                {
                    // If the parameter lookup throws, the raise-to-goal step stays off.
                    loadMetaVendedor = true;
                }
                #endregion

                // The queries run on a new context rather than the one passed in. CommandTimeout
                // is set to int.MaxValue so that the command has no practical time limit.
                var context1 = new BeltaroOperacional();
                ((IObjectContextAdapter)context1).ObjectContext.CommandTimeout = int.MaxValue;
                List<W_LJV_META_COMPARA_LOJA_VENDEDOR> listaMetaComp = new List<W_LJV_META_COMPARA_LOJA_VENDEDOR>();
                List<LJV_META_VALOR> listaMetaValor = new List<LJV_META_VALOR>();
                // Loads all view rows that match the built filter, ordered by DATA_META, so the
                // first row belongs to the earliest date.
                listaMetaComp = context1.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(strBuilder.ToString(), listParam.ToArray()).OrderBy(_ => _.DATA_META).ToList();

                if (listaMetaComp.Any())
                {
                    // The goal period comes from the earliest matching row. Its LJV_META_VALOR
                    // rows, in date order, set the list of dates that is walked for each vendor.
                    int IdMetaPeriodo = listaMetaComp.FirstOrDefault().ID_META_PERIODO;
                    listaMetaValor = context1.LJV_META_VALOR.Where(_ => _.ID_META_PERIODO == IdMetaPeriodo).OrderBy(_ => _.DATA_META).ToList();
                }

                List<W_LJV_META_COMPARA_LOJA_VENDEDOR> listaMetaCompAnoAnterior = new List<W_LJV_META_COMPARA_LOJA_VENDEDOR>();
                List<LJV_META_VALOR> listaMetaValorAnoAnterior = new List<LJV_META_VALOR>();
                decimal totalValorMetaAnoAnterior = 0;
                // For the last-year base, DataInicial and DataFinal are shifted back one year and
                // stay shifted. The result rows therefore report the prior-year range.
                if (IndBaseUltimoAno == true)
                {
                    //Ajustando datas para buscar a meta do ano anterior
                    DataInicial = Convert.ToDateTime(DataInicial).AddYears(-1);
                    DataFinal = Convert.ToDateTime(DataFinal).AddYears(-1);
                    // The prior-year rows are filtered only by the shifted date range, not by
                    // scenario, store or vendor.
                    listaMetaCompAnoAnterior = context1.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(_ => _.DATA_META >= DataInicial && _.DATA_META <= DataFinal).OrderBy(_ => _.DATA_META).ToList();
                    listaMetaValorAnoAnterior = context1.LJV_META_VALOR.Where(_ => _.DATA_META >= DataInicial && _.DATA_META <= DataFinal).OrderBy(_ => _.DATA_META).ToList();
                    // totalValorMetaAnoAnterior is the sum of the prior year's goal values. It is
                    // the divisor for the cumulative share under BaseUltimoAno.
                    foreach (var item in listaMetaValorAnoAnterior)
                        totalValorMetaAnoAnterior += item.VALOR_TOTAL;
                }

                // totalMeta is one day's goal. totalValorTotalMeta is one day's realized value.
                // totalMetaRealizada is realized minus goal for that day.
                // totalValorTotalMetaRealizada is the running realized total. totalMetaAtingida is
                // the goal of elapsed days. totalMetaPendenteAnual is the accumulated shortfall of
                // elapsed days.
                var totalMeta = 0m;
                var auxTotalMeta = 0m;
                var totalMetaAtingida = 0m;
                var totalMetaPendente = 0m;
                var totalMetaPendenteAnual = 0m;
                var totalMetaPendenteAnualFinal = 0m;
                var auxTotalMetaPendenteAnual = 0m;

                var totalMetaRealizada = 0m;
                var totalValorTotalMetaRealizada = 0m;
                var totalValorTotalMeta = 0m;
                var percTotalMeta = 0m;
                var percProxMonth = 0m;

                var totalMetaAnoAnterior = 0m;
                W_LJV_META_COMPARA_LOJA_VENDEDOR fistData = new W_LJV_META_COMPARA_LOJA_VENDEDOR();

                WLjvMetaComparaLojaVendedor modelComp;
                W_LJV_META_COMPARA_LOJA_VENDEDOR modeloAnoAnterior = new W_LJV_META_COMPARA_LOJA_VENDEDOR();
                foreach (var itemDadosMeta in listaMetaComp)
                {
                    // Totals that belong to one person are reset for each row. totalMeta and
                    // totalMetaRealizada carry over and are overwritten before use.
                    auxTotalMeta = 0;
                    percProxMonth = 0;
                    percTotalMeta = 0;
                    totalMetaPendenteAnualFinal = 0;
                    totalMetaPendenteAnual = 0;
                    totalMetaAnoAnterior = 0;
                    totalValorTotalMetaRealizada = 0;
                    totalMetaPendente = 0;
                    totalMetaAtingida = 0;
                    totalValorTotalMeta = 0;

                    // modelComp receives the first result already built for this vendor. A
                    // vendor's dates are expanded only on the vendor's first view row, and the
                    // later rows of that vendor find it in listResult.
                    modelComp = new WLjvMetaComparaLojaVendedor();

                    if (TipoConsulta == "LOJA")
                        modelComp = listResult.Where(e => e.IdLoja == itemDadosMeta.ID_LOJA).FirstOrDefault();
                    else if (TipoConsulta == "VENDEDOR")
                        modelComp = listResult.Where(e => e.IdVendedor == itemDadosMeta.ID_VENDEDOR).FirstOrDefault();

                    // listComp holds all of this vendor's rows across the whole range.
                    var listComp = new List<W_LJV_META_COMPARA_LOJA_VENDEDOR>();
                    if (TipoConsulta == "LOJA")
                        listComp = listaMetaComp.Where(e => e.ID_LOJA == itemDadosMeta.ID_LOJA).ToList();
                    else if (TipoConsulta == "VENDEDOR")
                        listComp = listaMetaComp.Where(e => e.ID_VENDEDOR == itemDadosMeta.ID_VENDEDOR).ToList();

                    // iTotalMeta counts the goal dates from 1 and rises once per date.
                    // iTotalMetaTime is the number of goal dates. Their ratio is the elapsed
                    // fraction used under BaseRealizado.
                    var iTotalMeta = 1m;
                    var iTotalMetaTime = 0m;
                    var totaliMetaRealizado = 0m;



                    if (modelComp.IsNullOrEmpty())
                    {
                        // totaliMetaRealizado is the vendor's total goal over the range, the sum
                        // of VALOR_TOTAL_META across listComp. It serves as the divisor for goal
                        // shares and for the trend percentage.
                        foreach (var item in listComp)
                            totaliMetaRealizado = totaliMetaRealizado + item.VALOR_TOTAL_META.Value;

                        iTotalMeta = 1;
                        iTotalMetaTime = listaMetaValor.Count;

                        // Walks every goal date of the period in date order. Dates with no row for
                        // this vendor still produce a result row, with zero values.
                        foreach (var itemMeta in listaMetaValor)
                        {
                            if (TipoConsulta == "LOJA")
                                fistData = listaMetaComp.Where(e => e.ID_LOJA == itemDadosMeta.ID_LOJA && e.DATA_META == itemMeta.DATA_META).GroupBy(e => e.DATA_META).Select(e => new W_LJV_META_COMPARA_LOJA_VENDEDOR()
                                {
                                    DATA_META = e.First().DATA_META,
                                    CODIGO_FILIAL = e.First().CODIGO_FILIAL,
                                    COD_LOJA = e.First().COD_LOJA,
                                    COD_VENDEDOR = e.First().COD_VENDEDOR,
                                    CPF = e.First().CPF,
                                    DESC_CENARIO = e.First().DESC_CENARIO,
                                    DESC_LOJA = e.First().DESC_LOJA,
                                    DESC_META_PERIODO = e.First().DESC_META_PERIODO,
                                    ID_FILIAL_PFJ = e.First().ID_FILIAL_PFJ,
                                    ID_GPECON = e.First().ID_GPECON,
                                    ID_BELTARO = e.First().ID_BELTARO,
                                    ID_LOJA = e.First().ID_LOJA,
                                    ID_META_CENARIO = e.First().ID_META_CENARIO,
                                    ID_META_PERIODO = e.First().ID_META_PERIODO,
                                    ID_VENDEDOR = e.First().ID_VENDEDOR,
                                    NOME_FILIAL = e.First().NOME_FILIAL,
                                    NOME_VENDEDOR = e.First().NOME_VENDEDOR,
                                    PORC_PARTICIPACAO = e.First().PORC_PARTICIPACAO,
                                    PORC_RECEITA_FIDELIDADE_META = e.First().PORC_RECEITA_FIDELIDADE_META,
                                    PORC_RECEITA_FIDELIDADE_PENDENTE = e.First().PORC_RECEITA_FIDELIDADE_PENDENTE,
                                    PORC_RECEITA_FIDELIDADE_REALIZADO = e.First().PORC_RECEITA_FIDELIDADE_REALIZADO,
                                    PORC_RESGATE_FIDELIDADE_META = e.First().PORC_RESGATE_FIDELIDADE_META,
                                    PORC_RESGATE_FIDELIDADE_PENDENTE = e.First().PORC_RESGATE_FIDELIDADE_PENDENTE,
                                    PORC_RESGATE_FIDELIDADE_REALIZADO = e.First().PORC_RESGATE_FIDELIDADE_REALIZADO,
                                    QTDE_ITEM_TICKET_META = e.First().QTDE_ITEM_TICKET_META,
                                    QTDE_ITEM_TICKET_PENDENTE = e.First().QTDE_ITEM_TICKET_PENDENTE,
                                    QTDE_ITEM_TICKET_REALIZADO = e.First().QTDE_ITEM_TICKET_REALIZADO,
                                    QTDE_TICKET_META = e.First().QTDE_TICKET_META,
                                    QTDE_TICKET_PENDENTE = e.First().QTDE_TICKET_PENDENTE,
                                    QTDE_TICKET_REALIZADO = e.First().QTDE_TICKET_REALIZADO,
                                    VALOR_MEDIO_TICKET_META = e.Sum(s => s.VALOR_MEDIO_TICKET_META),
                                    VALOR_MEDIO_TICKET_PENDENTE = e.Sum(s => s.VALOR_MEDIO_TICKET_PENDENTE),
                                    VALOR_MEDIO_TICKET_REALIZADO = e.Sum(s => s.VALOR_MEDIO_TICKET_REALIZADO),
                                    VALOR_TOTAL_META = e.Sum(s => s.VALOR_TOTAL_META),
                                    VALOR_TOTAL_PENDENTE = e.Sum(s => s.VALOR_TOTAL_PENDENTE),
                                    VALOR_TOTAL_REALIZADO = e.Sum(s => s.VALOR_TOTAL_REALIZADO),
                                    VOLUME_META = e.Sum(s => s.VOLUME_META),
                                    VOLUME_TOTAL_PENDENTE = e.Sum(s => s.VOLUME_TOTAL_PENDENTE),
                                    VOLUME_TOTAL_REALIZADO = e.Sum(s => s.VOLUME_TOTAL_REALIZADO)
                                }).FirstOrDefault();
                            else if (TipoConsulta == "VENDEDOR")
                                fistData = listComp.Where(e => e.ID_VENDEDOR == itemDadosMeta.ID_VENDEDOR && e.DATA_META == itemMeta.DATA_META).FirstOrDefault();


                            // When the vendor has no row on this date, the vendor's first row is
                            // copied so the descriptive fields are filled. Realized and goal are
                            // set to 0, and the day's figures are cleared. The running totals and
                            // auxTotalMeta keep their values.
                            if (fistData.IsNullOrEmpty())
                            {
                                var copyComp = new W_LJV_META_COMPARA_LOJA_VENDEDOR();
                                copyComp.CopyFrom(listComp.Where(e => e.ID_VENDEDOR == itemDadosMeta.ID_VENDEDOR).FirstOrDefault());
                                fistData = copyComp;
                                fistData.VALOR_TOTAL_REALIZADO = 0;
                                fistData.VALOR_TOTAL_META = 0;
                                totalValorTotalMeta = 0;
                                totalMetaPendenteAnualFinal = 0;
                                percProxMonth = 0;
                                totalMetaRealizada = 0;
                                totalMetaPendente = 0;
                            }
                            else
                            {
                                // realized − goal gives ValorTotalPendente. For example, goal 100
                                // and realized 80 give −20.
                                totalValorTotalMeta = fistData.VALOR_TOTAL_REALIZADO.Value;

                                totalMeta = fistData.VALOR_TOTAL_META.Value;
                                totalMetaRealizada = totalValorTotalMeta - totalMeta;

                                // The running realized total includes every date walked so far for
                                // this vendor.
                                totalValorTotalMetaRealizada = totalValorTotalMetaRealizada + totalValorTotalMeta;
                                // The comparison uses only the calendar day. Dates before today
                                // count as elapsed. Today and later dates count as remaining.
                                if (Convert.ToDateTime(itemMeta.DATA_META.ToShortDateString()) < Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                                {
                                    // For an elapsed day, the updated revenue is what was
                                    // realized. That day's goal is added to the elapsed goal, and
                                    // goal − realized is added to the shortfall.
                                    totalMetaPendente = totalValorTotalMeta;

                                    totalMetaAtingida = totalMetaAtingida + totalMeta;
                                    totalMetaPendenteAnual = totalMetaPendenteAnual + (totalMetaRealizada * -1);
                                }
                                else
                                {
                                    // For today or a later day, the remaining goal is the total
                                    // goal minus the elapsed goal. The shortfall so far is spread
                                    // over it in proportion to each day's goal. For example, with
                                    // a total of 300, an elapsed goal of 100 and a shortfall of
                                    // 20, a day with goal 100 gets 100 + 20 × (100 / 200) = 110.
                                    // When the remaining goal is 0, the day's goal is used
                                    // unchanged.
                                    auxTotalMetaPendenteAnual = (totaliMetaRealizado - totalMetaAtingida);
                                    totalMetaPendente = auxTotalMetaPendenteAnual != 0 ? totalMeta + (totalMetaPendenteAnual * (totalMeta / auxTotalMetaPendenteAnual)) : totalMeta;
                                }
                                if (IndPeriodoPlanejado)//se estiver buscando o período planejado
                                {
                                    // Under PeriodoPlanejado, auxTotalMeta accumulates each day's
                                    // share of the total goal. For example, after two days with
                                    // goals of 100 out of 300, it is about 0.667. This happens
                                    // only on dates where the vendor has a row.
                                    percTotalMeta = totaliMetaRealizado != 0 ? totalMeta / totaliMetaRealizado : 0;
                                    auxTotalMeta = auxTotalMeta + percTotalMeta;
                                }
                            }
                            var valorMedioRealizadoAnoAnterior = 0m;

                            // BaseRealizado and BaseUltimoAno replace auxTotalMeta instead of
                            // adding to it, so they override any PeriodoPlanejado share.
                            // BaseRealizado is checked first.
                            if (IndBaseRealizado)//se estiver buscando o realizado anterior
                            {
                                // The share is the elapsed fraction of goal dates. For example,
                                // the 3rd of 30 dates gives 3 / 30 = 0.1. If the period has no
                                // goal dates this loop does not run.
                                percTotalMeta = (iTotalMeta / iTotalMetaTime);
                                auxTotalMeta = percTotalMeta;//diluída no total de meses
                            }
                            else if (IndBaseUltimoAno)//se buscar valor do ano anterior
                            {
                                // Matches the prior-year row of the same vendor on the same date
                                // one year earlier.
                                if (TipoConsulta == "LOJA")
                                    modeloAnoAnterior = listaMetaCompAnoAnterior.Where(e => e.ID_LOJA == itemDadosMeta.ID_LOJA && e.DATA_META == itemMeta.DATA_META.AddYears(-1)).FirstOrDefault();
                                else if (TipoConsulta == "VENDEDOR")
                                    modeloAnoAnterior = listaMetaCompAnoAnterior.Where(e => e.ID_VENDEDOR == itemDadosMeta.ID_VENDEDOR && e.DATA_META == itemMeta.DATA_META.AddYears(-1)).FirstOrDefault();

                                if (modeloAnoAnterior.IsNullOrEmpty())
                                {
                                    valorMedioRealizadoAnoAnterior = 0;
                                    percTotalMeta = 0;
                                }
                                else
                                {
                                    // The prior year's realized value is accumulated per date. The
                                    // share is that running sum over the prior year's total goal
                                    // values, or 0 when that total is 0. A date with no prior-year
                                    // row sets the share to 0 for that date.
                                    valorMedioRealizadoAnoAnterior = modeloAnoAnterior.VALOR_TOTAL_REALIZADO.Value;

                                    totalMetaAnoAnterior = totalMetaAnoAnterior + valorMedioRealizadoAnoAnterior;
                                    percTotalMeta = totalValorMetaAnoAnterior != 0 ? totalMetaAnoAnterior / totalValorMetaAnoAnterior : 0;
                                }

                                auxTotalMeta = percTotalMeta;
                            }

                            // When the parameter is off, the running realized total is raised to
                            // at least this day's goal. A null VALOR_TOTAL_META makes the
                            // comparison false, so the total is left as it is.
                            if (loadMetaVendedor == false)
                            {
                                if (totalValorTotalMetaRealizada < fistData.VALOR_TOTAL_META)
                                    totalValorTotalMetaRealizada = Convert.ToDecimal(fistData.VALOR_TOTAL_META);
                            }
                            // The projection is computed only for a positive share. Otherwise the
                            // values reset at the top of the vendor, or set on a missing date, are
                            // kept.
                            if (auxTotalMeta > 0)
                            {
                                // The end-of-period projection is the realized total divided by
                                // the share of the period it covers. For example, 50 realized at a
                                // share of 0.25 gives 200.
                                totalMetaPendenteAnualFinal = totalValorTotalMetaRealizada / auxTotalMeta;
                                // The trend is the absolute projection over the total goal, as a
                                // percentage. For example, 200 / 300 gives about 66.67.
                                percProxMonth = totaliMetaRealizado != 0 ? totalMetaPendenteAnualFinal / (totaliMetaRealizado) : 0;
                                percProxMonth = percProxMonth < 0 ? percProxMonth * -1 : percProxMonth;
                                percProxMonth = percProxMonth * 100;
                            }

                            // The counter advances on every date, including dates with no row, so
                            // the BaseRealizado fraction follows the calendar of goal dates.
                            iTotalMeta++;
                            // DataMeta comes from the goal date rather than the row. IdMetaCenario
                            // is the searched scenario, or 0 when none was given.
                            listResult.Add(new WLjvMetaComparaLojaVendedor
                            {
                                CodigoFilial = fistData.CODIGO_FILIAL,
                                CodLoja = fistData.COD_LOJA,
                                CodVendedor = fistData.COD_VENDEDOR,
                                Cpf = fistData.CPF,
                                DataMeta = itemMeta.DATA_META,
                                DescCenario = fistData.DESC_CENARIO,
                                DescLoja = fistData.DESC_LOJA,
                                DescMetaPeriodo = fistData.DESC_META_PERIODO,
                                IdFilialPfj = fistData.ID_FILIAL_PFJ,
                                IdGpecon = fistData.ID_GPECON,
                                IdLoja = fistData.ID_LOJA,
                                IdMetaCenario = IdMetaCenario,
                                IdMetaPeriodo = fistData.ID_META_PERIODO,
                                IdVendedor = fistData.ID_VENDEDOR,
                                NomeFilial = fistData.NOME_FILIAL,
                                NomeVendedor = fistData.NOME_VENDEDOR,
                                PorcParticipacao = fistData.PORC_PARTICIPACAO,
                                PorcReceitaFidelidadeMeta = fistData.PORC_RECEITA_FIDELIDADE_META,
                                PorcReceitaFidelidadePendente = fistData.PORC_RECEITA_FIDELIDADE_PENDENTE,
                                PorcReceitaFidelidadeRealizado = fistData.PORC_RECEITA_FIDELIDADE_REALIZADO,
                                PorcResgateFidelidadeMeta = fistData.PORC_RESGATE_FIDELIDADE_META,
                                PorcResgateFidelidadePendente = fistData.PORC_RESGATE_FIDELIDADE_PENDENTE,
                                PorcResgateFidelidadeRealizado = fistData.PORC_RESGATE_FIDELIDADE_REALIZADO,
                                PorcTendencia = percProxMonth,
                                QtdeItemTicketMeta = fistData.QTDE_ITEM_TICKET_META,
                                QtdeItemTicketPendente = fistData.QTDE_ITEM_TICKET_PENDENTE,
                                QtdeItemTicketRealizado = fistData.QTDE_ITEM_TICKET_REALIZADO,
                                QtdeTicketMeta = fistData.QTDE_TICKET_META,
                                QtdeTicketPendente = fistData.QTDE_TICKET_PENDENTE,
                                QtdeTicketRealizado = fistData.QTDE_TICKET_REALIZADO,
                                ReceitaPrevistaFinalPeriodo = totalMetaPendenteAnualFinal,
                                ValorMedioTicketMeta = fistData.VALOR_MEDIO_TICKET_META,
                                ValorMedioTicketPendente = fistData.VALOR_MEDIO_TICKET_PENDENTE,
                                ValorMedioTicketRealizado = fistData.VALOR_MEDIO_TICKET_REALIZADO,
                                ValorTotalMeta = fistData.VALOR_TOTAL_META,
                                ValorTotalPendente = totalMetaRealizada,
                                ValorTotalRealizado = totalValorTotalMeta,
                                VolumeMeta = fistData.VOLUME_META,
                                VolumeTotalPendente = fistData.VOLUME_TOTAL_PENDENTE,
                                VolumeTotalRealizado = fistData.VOLUME_TOTAL_REALIZADO,
                                //metadados
                                PeriodoPlanejado = IndPeriodoPlanejado,
                                BaseRealizado = IndBaseRealizado,
                                BaseUltimoAno = IndBaseUltimoAno,
                                DataInicial = Convert.ToDateTime(DataInicial),
                                DataFinal = Convert.ToDateTime(DataFinal),
                                ValorReceitaAtualizado = totalMetaPendente,

                            });
                        }
                    }
                }
            }
            else
                listResult = ComparaMetaLoja(context, dynQuery, parameters, entitySearchList);

            // Sorting happens in memory after both paths. Store results sort by date, vendor
            // results by name and then date, and other types keep their order.
            if (TipoConsulta == "LOJA")
                listResult = listResult.OrderBy(e => e.DataMeta).ToList();
            else if (TipoConsulta == "VENDEDOR")
                listResult = listResult.OrderBy(e => e.NomeVendedor).ThenBy(e => e.DataMeta).ToList();

            // The IQueryable wraps the in-memory list, so further query operators run in memory,
            // not in the database.
            return listResult.AsQueryable();
        }

        #endregion
    }
    
    #endregion
}
