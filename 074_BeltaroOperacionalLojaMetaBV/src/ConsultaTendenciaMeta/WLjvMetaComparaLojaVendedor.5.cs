/*
 * Builds a per-store, per-day comparison of sales goals against realized sales, with a projected
 * end-of-period revenue and a trend percentage. ComparaMetaLoja turns the search entries into an
 * Entity SQL filter with named parameters and runs it on the store goal view. It then loads the
 * day-by-day goal values of the period found in the earliest returned row. A parameter of the
 * current economic group decides whether the running realized value is lifted to each day's goal,
 * and an optional last-year pass loads sales and goal values from one year earlier. For each store
 * it walks the goal dates in order, keeps running totals across days, and emits one result row per
 * date.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Text;
    using Beltaro.Business.Tools;
    
    public partial class WLjvMetaComparaLojaVendedor : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns one row per store and goal date. The running totals below carry from one date to
        /// the next within a store, so the date sort on the queries is part of the result. The
        /// daily share used for the projection comes from the planned goal, the elapsed day count
        /// or last year's sales. BaseRealizado takes precedence over BaseUltimoAno, and either one
        /// replaces the planned-share value.
        /// </summary>
        public static List<WLjvMetaComparaLojaVendedor> ComparaMetaLoja(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            List<WLjvMetaComparaLojaVendedor> lstReturn = new List<WLjvMetaComparaLojaVendedor>();

            // INICIALIZA VARIAVEIS ESTÁTICAS
            StringBuilder queryString = new StringBuilder();
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // Stays true unless the group parameter read below says otherwise. When false, the
            // running realized value is raised to each day's goal before projecting.
            bool ExibeMeta = true;

            // These projection modes are read from the search entries. They only choose how the
            // daily share is computed later and add nothing to the filter.
            bool periodoPlanejado = false;
            bool baseRealizado = false;
            bool baseUltimoAno = false;

            // These default to now when no date is given. Under BaseUltimoAno both are moved back
            // a year, and they end up on every output row.
            DateTime dataInicial = DateTime.Now;
            DateTime dataFinal = DateTime.Now;
            string codVendedor = string.Empty;
            string codLoja = string.Empty;
            int idLoja = 0;
            int idMetaCenario = 0;
            string CAMPOTEMP = string.Empty;
            // Defaults to LOJA, and only the LOJA path fills the per-store lookups in the main
            // loop.
            string tipoConsulta = "LOJA";

            // All conditions are wrapped in one pair of parentheses that is closed after the loop.
            // Only the scenario condition is written without a leading And, so it must be the
            // first one appended for the text to form a valid filter.
            queryString.Append(" (");

            // INICIA CONSTRUÇÃO FILTRO
            foreach (EntitySearch ent in entitySearchList)
            {
                // An entry may carry any mix of keys, and each key present appends its condition
                // plus a parameter with a fixed name. A key found in two entries would therefore
                // add the same parameter name twice.
                if (ent.GetExpressionValue("IdMetaCenario") != null)
                {
                    idMetaCenario = (int)ent.GetExpressionValue("IdMetaCenario");
                    // Each filter uses a fixed parameter suffix: P0 scenario, P1 store id, P2
                    // vendor, P5 store code or name, P3 start date and P4 end date. The list forms
                    // append a counter to P2 or P5.
                    queryString.Append(" it.ID_META_CENARIO = @WLjvMetaComparaLojaVendedor_P0 ");
                    objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P0", idMetaCenario));
                }

                if (ent.GetExpressionValue("IdLoja") != null)
                {
                    idLoja = (int)ent.GetExpressionValue("IdLoja");
                    queryString.Append(" And it.ID_LOJA = @WLjvMetaComparaLojaVendedor_P1 ");
                    objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P1", idLoja));
                }

                // The vendor condition tests tipoConsulta as it stands before this entry's
                // TipoConsulta key is read at the end of the pass. With the default LOJA it is
                // skipped.
                if (ent.GetExpressionValue("CodVendedor") != null && tipoConsulta == "VENDEDOR")
                {
                    codVendedor = ent.GetExpressionValue("CodVendedor").ToString();

                    // A comma-separated list becomes an Or group with numbered parameters. For
                    // example, "a,b" gives COD_VENDEDOR = @..._P20 Or COD_VENDEDOR = @..._P21 with
                    // values "A" and "B". List items lose single quotes and are upper-cased, while
                    // a single value is passed as given.
                    if (codVendedor.Contains(","))
                    {
                        int count = 0;

                        queryString.Append(" And ( ");
                        foreach (string param in codVendedor.Split(','))
                        {
                            if (count > 0)
                                queryString.Append(" Or ");
                            queryString.Append(" it.COD_VENDEDOR = @WLjvMetaComparaLojaVendedor_P2" + count.ToString() + " ");
                            objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P2" + count.ToString(), param.Replace("'", "").ToUpper()));
                            count++;

                        }
                        queryString.Append(" ) ");
                    }
                    else
                    {
                        queryString.Append(" And it.COD_VENDEDOR = @WLjvMetaComparaLojaVendedor_P2 ");
                        objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P2", codVendedor));
                    }

                }

                // CodLoja takes precedence over DescLoja, and the chosen key also picks the column
                // compared.
                if (ent.GetExpressionValue("CodLoja") != null || ent.GetExpressionValue("DescLoja") != null)
                {
                    CAMPOTEMP = string.Empty;

                    if (ent.GetExpressionValue("CodLoja") != null)
                    {
                        codLoja = ent.GetExpressionValue("CodLoja").ToString();
                        CAMPOTEMP= "COD_LOJA";
                    }
                    else if (ent.GetExpressionValue("DescLoja") != null)
                    {
                        codLoja = ent.GetExpressionValue("DescLoja").ToString();
                        CAMPOTEMP = "DESC_LOJA";
                    }

                    if (codLoja.Contains(","))
                    {
                        int count = 0;

                        queryString.Append(" And ( ");
                        foreach (string param in codLoja.Split(','))
                        {
                            if (count > 0)
                                queryString.Append(" Or ");
                            // In the list form the column is trimmed before comparing, and each
                            // item is stripped of quotes and upper-cased. The single-value form
                            // below compares the untrimmed column with the raw value.
                            queryString.Append(" it." + CAMPOTEMP+ ".Trim() = @WLjvMetaComparaLojaVendedor_P5" + count.ToString() + " ");
                            objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P5" + count.ToString(), param.Replace("'", "").ToUpper()));
                            count++;

                        }
                        queryString.Append(" ) ");
                    }
                    else
                    {
                        queryString.Append(" And it." + CAMPOTEMP + " = @WLjvMetaComparaLojaVendedor_P5 ");
                        objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P5", codLoja));
                    }
                }

                if (ent.GetExpressionValue("DataInicial") != null)
                {
                    dataInicial = Convert.ToDateTime(ent.GetExpressionValue("DataInicial").ToString());
                    // The time part is dropped, so the range starts at midnight of the given day.
                    dataInicial = new DateTime(dataInicial.Year, dataInicial.Month, dataInicial.Day, 0, 0, 0);
                    queryString.Append(" And it.DATA_META >= @WLjvMetaComparaLojaVendedor_P3 ");
                    objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P3", dataInicial));
                }

                if (ent.GetExpressionValue("DataFinal") != null)
                {
                    dataFinal = Convert.ToDateTime(ent.GetExpressionValue("DataFinal").ToString());
                    // The end is set to 23:59:59, so rows stamped at any time on the end day still
                    // pass the <= test.
                    dataFinal = new DateTime(dataFinal.Year, dataFinal.Month, dataFinal.Day, 23, 59, 59);
                    queryString.Append(" And it.DATA_META <= @WLjvMetaComparaLojaVendedor_P4 ");
                    objectParameterList.Add(new ObjectParameter("WLjvMetaComparaLojaVendedor_P4", dataFinal));
                }

                if (ent.GetExpressionValue("PeriodoPlanejado") != null)
                {
                    // Boolean keys are cast directly, so their values must be bool.
                    periodoPlanejado = (bool)ent.GetExpressionValue("PeriodoPlanejado");
                }
                if (ent.GetExpressionValue("BaseRealizado") != null)
                {
                    baseRealizado = (bool)ent.GetExpressionValue("BaseRealizado");
                }
                if (ent.GetExpressionValue("BaseUltimoAno") != null)
                {
                    baseUltimoAno = (bool)ent.GetExpressionValue("BaseUltimoAno");
                }

                // This is read last in the pass, so it only changes vendor filtering for entries
                // that come after this one.
                if (ent.GetExpressionValue("TipoConsulta") != null)
                    tipoConsulta = ent.GetExpressionValue("TipoConsulta").ToString();

                // TERMINA CONSTRUÇÃO FILTRO
            }

            queryString.Append(") ");

            // PEGA VARIAVEIS ESTÁTICAS DA EXIBIÇÃO
            try
            {
                var ParametersRequestSlipInfo = new List<ParameterRequestInfo>();
                Dictionary<string, string> parameterDict = new Dictionary<string, string>();
                // The EXIBE_META_ATUALIZADO_NEGATIVO parameter is looked up for the current
                // economic group.
                parameterDict.Add("TBC_GRUPO_ECONOMICO", UserServiceHelper.GetCurrentIdGpecon().ToString());
                ParametersRequestSlipInfo.Add(new ParameterRequestInfo { Title = "EXIBE_META_ATUALIZADO_NEGATIVO", VariationValues = parameterDict });

                var benefitsParameters = BeltaroParameters.GetParameterbyList(ParametersRequestSlipInfo, 3);
                // A missing or empty value becomes FALSE.
                var _titles = new
                {
                    EXIBE_META_ATUALIZADO_NEGATIVO = string.IsNullOrEmpty(benefitsParameters.Where(r => r.Title == "EXIBE_META_ATUALIZADO_NEGATIVO").Select(r => r.Value).FirstOrDefault()) == true ? "FALSE" : benefitsParameters.Where(r => r.Title == "EXIBE_META_ATUALIZADO_NEGATIVO").Select(r => r.Value).FirstOrDefault()
                };

                // The match is containment after upper-casing, so any value holding "true" in any
                // casing turns it on.
                if (_titles.EXIBE_META_ATUALIZADO_NEGATIVO.ToUpper().Contains("TRUE"))
                    ExibeMeta = true;
                else
                    ExibeMeta = false;
            }
            catch (Exception)
            {

                // If the lookup throws, this falls back to true, and the running realized value is
                // never raised to the goal.
                ExibeMeta = true;
            }
            

            // A separate context is used, with its command timeout set to int.MaxValue seconds, so
            // long reads are not cut off.
            var metasFiltro = new BeltaroOperacional();
            
            ((IObjectContextAdapter)metasFiltro).ObjectContext.CommandTimeout = int.MaxValue;
            List<Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA> listMetaPlanejad = new List<Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA>();
            List<Beltaro.Operacional.BM.LJV_META_VALOR> listMetaPlanejadRespective = new List<Beltaro.Operacional.BM.LJV_META_VALOR>();

            // Runs the built filter text with its parameters and sorts the rows by date, so the
            // first row is the earliest one.
            listMetaPlanejad = metasFiltro.W_LJV_META_COMPARA_LOJA.Where(queryString.ToString(), objectParameterList.ToArray()).OrderBy(@_ => @_.DATA_META).ToList();
            if (listMetaPlanejad.Any())
            {
                // Every store is walked over the goal dates of this single period, taken from the
                // earliest row. With no rows both lists stay empty and an empty list is returned.
                int IdMetaPeriodo = listMetaPlanejad.FirstOrDefault().ID_META_PERIODO;
                listMetaPlanejadRespective = metasFiltro.LJV_META_VALOR.Where(@_ => @_.ID_META_PERIODO == IdMetaPeriodo).OrderBy(@_ => @_.DATA_META).ToList();
            }


            List<Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR> listMetaRealizPassado = new List<Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR>();
            List<Beltaro.Operacional.BM.LJV_META_VALOR> listMetaPlanejadRespectiveLastYear = new List<Beltaro.Operacional.BM.LJV_META_VALOR>();
            decimal ValorTotalUltimoAno = 0;

            if (baseUltimoAno)
            {
                // Moves the window back one year. These shifted dates are also what DataInicial
                // and DataFinal report on each output row.
                dataInicial = Convert.ToDateTime(dataInicial).AddYears(-1);
                dataFinal = Convert.ToDateTime(dataFinal).AddYears(-1);

                // Last year's sales are loaded for all stores in the window and are filtered by
                // store and date one day at a time in the loop.
                listMetaRealizPassado = metasFiltro.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(@_ => (@_.DATA_META >= dataInicial && @_.DATA_META <= dataFinal)).OrderBy(@_ => @_.DATA_META).ToList();
                listMetaPlanejadRespectiveLastYear = metasFiltro.LJV_META_VALOR.Where(@_ => (@_.DATA_META >= dataInicial && @_.DATA_META <= dataFinal)).OrderBy(@_ => @_.DATA_META).ToList();
                foreach (var item in listMetaPlanejadRespectiveLastYear)
                {
                    // ValorTotalUltimoAno becomes the denominator of the last-year share further
                    // down.
                    ValorTotalUltimoAno = ValorTotalUltimoAno + item.VALOR_TOTAL;
                }
            }

            // These are running values for the current store. Some are reset when a new store
            // starts, and the rest are overwritten on each date.
            decimal ValorTendenciaMes = 0;
            decimal ValorTendenciaDias = 0;
            decimal ValorTendenciaComparativa = 0;
            decimal ValorAcumuladoReal = 0;
            decimal ValorAcumuladoMetaReal = 0;
            decimal ValorAcumuladoPendente = 0;
            decimal ValorTotalPendente = 0;
            decimal ValorMetaProporcional = 0;
            decimal ValorTotalMes = 0;
            decimal ValorVariacaoPendente = 0;
            decimal ValorAcumuladoUltimoAno = 0;
            decimal ValorRealizadoUltimoAno = 0;
            decimal ValorTotalMetaAjustadaMes = 0;

            Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA dadosMeta = new Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA();
            List<Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA> listFilial = new List<Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA>();

            WLjvMetaComparaLojaVendedor item1 = new WLjvMetaComparaLojaVendedor();

            Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR mySales = new Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR();


            // Each store is handled on its first row only. Later rows of the same store find its
            // results already in lstReturn and are skipped.
            foreach (var itemDadosMeta in listMetaPlanejad)
            {
                ValorTendenciaMes = 0;
                ValorAcumuladoMetaReal = 0;
                ValorAcumuladoReal = 0;
                ValorTendenciaComparativa = 0;

                ValorTendenciaDias = 0;
                ValorAcumuladoPendente = 0;
                ValorAcumuladoUltimoAno = 0;
                ValorTotalMetaAjustadaMes = 0;
                item1 = null;
                if(tipoConsulta == "LOJA")
                    item1 = lstReturn.Where(e => e.IdLoja == itemDadosMeta.ID_LOJA).FirstOrDefault();

                listFilial = null;
                if (tipoConsulta == "LOJA")
                    listFilial = listMetaPlanejad.Where(e => e.ID_LOJA == itemDadosMeta.ID_LOJA).ToList();


                // ItemIncremental counts the dates walked, starting at 1. ItemResponsavel is the
                // number of goal dates, which gives the elapsed-day share under BaseRealizado.
                decimal ItemIncremental = 1;
                decimal ItemResponsavel = 0;
                decimal ValorTota = 0;
                decimal ValorTotaMetaAjustada = 0;


                if (item1.IsNullOrEmpty())
                {
                    foreach (var itemFilial in listFilial)
                    {
                        // ValorTota is the store's goal total over all its rows. It is the
                        // denominator of the planned share and of the trend percentage.
                        ValorTota = ValorTota + itemFilial.VALOR_TOTAL_META;
                    }

                    ItemIncremental = 1;
                    ItemResponsavel = listMetaPlanejadRespective.Count;
                    ValorTotaMetaAjustada = ValorTota;


                    // One output row is written per goal date of the period, in date order,
                    // including dates where the store has no row.
                    foreach (var itemMeta in listMetaPlanejadRespective)
                    {
                        // Merges the store's rows for this date into one. Descriptive and count
                        // fields come from the first row, while value and volume fields are
                        // summed.
                        if(tipoConsulta == "LOJA")
                            dadosMeta = listMetaPlanejad.Where(e => e.ID_LOJA == itemDadosMeta.ID_LOJA && e.DATA_META == itemMeta.DATA_META).GroupBy(e => e.DATA_META).Select(e =>
                                                new Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA
                                                {
                                                    CODIGO_FILIAL = e.First().CODIGO_FILIAL,
                                                    COD_LOJA = e.First().COD_LOJA,
                                                    DATA_META = e.First().DATA_META,
                                                    DESC_CENARIO = e.First().DESC_CENARIO,
                                                    DESC_LOJA = e.First().DESC_LOJA,
                                                    DESC_META_PERIODO = e.First().DESC_META_PERIODO,
                                                    ID_FILIAL_PFJ = e.First().ID_FILIAL_PFJ,
                                                    ID_GPECON = e.First().ID_GPECON,
                                                    ID_BELTARO = e.First().ID_BELTARO,
                                                    ID_LOJA = e.First().ID_LOJA,
                                                    ID_META_CENARIO = e.First().ID_META_CENARIO,
                                                    ID_META_PERIODO = e.First().ID_META_PERIODO,
                                                    NOME_FILIAL = e.First().NOME_FILIAL,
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
                        
                        if (dadosMeta.IsNullOrEmpty())
                        {
                            // With no row for this date, a copy of the store's first row with zero
                            // realized and goal values still fills the store data on the output
                            // row. The running realized total and past-day totals do not change.
                            dadosMeta = new Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA();
                            dadosMeta.CopyFrom(listMetaPlanejad.Where(e => e.ID_LOJA == itemDadosMeta.ID_LOJA).FirstOrDefault());
                            dadosMeta.VALOR_TOTAL_REALIZADO = 0;
                            dadosMeta.VALOR_TOTAL_META = 0;

                            ValorTotalMes = 0;
                            ValorAcumuladoPendente = 0;
                            ValorVariacaoPendente = 0;
                            ValorTotalPendente = 0;
                            ValorTotalMetaAjustadaMes = 0;
                        }
                        else
                        {

                            ValorTotalMes = dadosMeta.VALOR_TOTAL_REALIZADO.Value;
                            ValorMetaProporcional = dadosMeta.VALOR_TOTAL_META;

                            // This is the day's realized minus goal, so a shortfall is negative:
                            // 80 sold against a goal of 100 gives -20.
                            ValorTotalPendente = ValorTotalMes - ValorMetaProporcional;

                            // This running realized total for the store is the numerator of the
                            // projection.
                            ValorAcumuladoReal = ValorAcumuladoReal + ValorTotalMes;

                            // Compares date parts only, so days before today count as closed and
                            // today counts as open.
                            if (Convert.ToDateTime(itemMeta.DATA_META.ToShortDateString()) < Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                            {
                                // A closed day's adjusted goal is what was actually sold. Its goal
                                // goes into the past-goal total and its shortfall into
                                // ValorTendenciaDias: a goal of 100 with 80 sold adds 20.
                                ValorTotalMetaAjustadaMes = ValorTotalMes;
                                ValorTendenciaComparativa = ValorTendenciaComparativa + ValorMetaProporcional;
                                ValorTendenciaDias = ValorTendenciaDias + (ValorTotalPendente * -1);
                            }
                            else
                            {
                                ValorTotaMetaAjustada = ValorTota - ValorTendenciaComparativa;
                                // For today and future days the plan is raised by the shortfall
                                // built up on past days, spread in proportion to this day's share
                                // of the goal still open. Example: total 3000, past plans 1000,
                                // past shortfall 200, today's plan 100 gives 100 + 200 * (100 /
                                // 2000) = 110. A zero remaining total leaves this day's plan as it is.
                                ValorTotalMetaAjustadaMes = ValorTotaMetaAjustada != 0 ? ValorMetaProporcional + (ValorTendenciaDias * (ValorMetaProporcional / ValorTotaMetaAjustada)) : ValorMetaProporcional;
                            }

                            if (periodoPlanejado)
                            {
                                // Each day adds its goal over the store total, so
                                // ValorTendenciaMes is the fraction of the goal planned up to this
                                // date. For example, a total of 3000 with daily goals of 1000 then
                                // 500 gives 0.333 then 0.5. A zero total adds nothing.
                                ValorAcumuladoMetaReal = ValorTota != 0 ? ValorMetaProporcional / ValorTota : 0;
                                ValorTendenciaMes = ValorAcumuladoMetaReal + ValorTendenciaMes;
                            }
                        }

                        if (baseRealizado)
                        {
                            // This elapsed-day share replaces any planned share: on the 3rd of 30
                            // goal dates it is 3 / 30 = 0.1. ItemResponsavel is at least 1 here
                            // because this loop runs over that same list.
                            ValorAcumuladoMetaReal = ItemIncremental / ItemResponsavel;
                            ValorTendenciaMes = ValorAcumuladoMetaReal;
                        }
                        else if (baseUltimoAno)
                        {
                            if(tipoConsulta == "LOJA")
                                mySales = listMetaRealizPassado.Where(e => e.ID_LOJA == itemDadosMeta.ID_LOJA && e.DATA_META == itemMeta.DATA_META.AddYears(-1)).FirstOrDefault();

                            if (mySales.IsNullOrEmpty())
                            {
                                ValorRealizadoUltimoAno = 0;
                                ValorAcumuladoMetaReal = 0;
                            }
                            else
                            {
                                ValorRealizadoUltimoAno = mySales.VALOR_TOTAL_REALIZADO.Value;
                                ValorAcumuladoUltimoAno = ValorRealizadoUltimoAno + ValorAcumuladoUltimoAno;
                                // On a last-year base the share is last year's running sales over
                                // the total goal value of the same dates a year earlier. A zero
                                // last-year total gives a zero share. On a day with no
                                // last-year row the share falls to zero, so no projection is made
                                // for that day.
                                ValorAcumuladoMetaReal = ValorTotalUltimoAno != 0 ? ValorAcumuladoUltimoAno / ValorTotalUltimoAno : 0;
                            }

                            // Under this mode the share is set outright rather than accumulated,
                            // because ValorAcumuladoUltimoAno already runs across days.
                            ValorTendenciaMes = ValorAcumuladoMetaReal;

                        }

                        if (!ExibeMeta)
                        {
                            // When the group parameter is off, the running realized total is
                            // raised to this day's goal if it is lower. The raised value stays in
                            // the running total for later days.
                            if (ValorAcumuladoReal < dadosMeta.VALOR_TOTAL_META)
                            {
                                ValorAcumuladoReal = dadosMeta.VALOR_TOTAL_META;
                            }
                        }

                        if (ValorTendenciaMes > 0)
                        {
                            // The projection divides running sales by the share expected by now:
                            // 1200 sold at a share of 0.4 projects 3000 for the period. When the
                            // share is zero or below, the projection and percentage keep their
                            // values from an earlier step.
                            ValorAcumuladoPendente = ValorAcumuladoReal / ValorTendenciaMes;
                            // The trend percentage is the projection over the store goal total,
                            // made positive and scaled by 100. A projection of 2700 against a
                            // total of 3000 gives 90, and a zero total gives 0.
                            ValorVariacaoPendente = ValorTota != 0 ? ValorAcumuladoPendente / ValorTota : 0;
                            ValorVariacaoPendente = ValorVariacaoPendente < 0 ? ValorVariacaoPendente * -1 : ValorVariacaoPendente;
                            ValorVariacaoPendente = ValorVariacaoPendente * 100;
                        }

                        // Advances the elapsed-day count for the next date.
                        ItemIncremental = ItemIncremental + 1;

                        // This is a store-level row, so the vendor fields are blank or zero.
                        // PorcTendencia, ReceitaPrevistaFinalPeriodo and ValorReceitaAtualizado
                        // carry the computed trend, projection and adjusted daily goal.
                        lstReturn.Add(new WLjvMetaComparaLojaVendedor()
                        {
                            CodigoFilial = dadosMeta.CODIGO_FILIAL,
                            CodLoja = dadosMeta.COD_LOJA,
                            CodVendedor = string.Empty,
                            Cpf = string.Empty,
                            DataMeta = itemMeta.DATA_META,
                            DescCenario = dadosMeta.DESC_CENARIO,
                            DescLoja = dadosMeta.DESC_LOJA,
                            DescMetaPeriodo = dadosMeta.DESC_META_PERIODO,
                            IdFilialPfj = dadosMeta.ID_FILIAL_PFJ,
                            IdGpecon = dadosMeta.ID_GPECON,
                            IdLoja = dadosMeta.ID_LOJA.HasValue ? dadosMeta.ID_LOJA.Value : 0,
                            IdMetaCenario = idMetaCenario,
                            IdMetaPeriodo = dadosMeta.ID_META_PERIODO,
                            IdVendedor = 0,
                            NomeFilial = dadosMeta.NOME_FILIAL,
                            NomeVendedor = string.Empty,
                            PorcParticipacao = 0,
                            PorcReceitaFidelidadeMeta = dadosMeta.PORC_RECEITA_FIDELIDADE_META,
                            PorcReceitaFidelidadePendente = dadosMeta.PORC_RECEITA_FIDELIDADE_PENDENTE,
                            PorcReceitaFidelidadeRealizado = dadosMeta.PORC_RECEITA_FIDELIDADE_REALIZADO,
                            PorcResgateFidelidadeMeta = dadosMeta.PORC_RESGATE_FIDELIDADE_META,
                            PorcResgateFidelidadePendente = dadosMeta.PORC_RESGATE_FIDELIDADE_PENDENTE,
                            PorcResgateFidelidadeRealizado = dadosMeta.PORC_RESGATE_FIDELIDADE_REALIZADO,
                            PorcTendencia = ValorVariacaoPendente,
                            QtdeItemTicketMeta = dadosMeta.QTDE_ITEM_TICKET_META,
                            QtdeItemTicketPendente = dadosMeta.QTDE_ITEM_TICKET_PENDENTE,
                            QtdeItemTicketRealizado = dadosMeta.QTDE_ITEM_TICKET_REALIZADO,
                            QtdeTicketMeta = dadosMeta.QTDE_TICKET_META,
                            QtdeTicketPendente = dadosMeta.QTDE_TICKET_PENDENTE,
                            QtdeTicketRealizado = dadosMeta.QTDE_TICKET_REALIZADO,
                            ReceitaPrevistaFinalPeriodo = ValorAcumuladoPendente,
                            ValorMedioTicketMeta = dadosMeta.VALOR_MEDIO_TICKET_META,
                            ValorMedioTicketPendente = dadosMeta.VALOR_MEDIO_TICKET_PENDENTE,
                            ValorMedioTicketRealizado = dadosMeta.VALOR_MEDIO_TICKET_REALIZADO,
                            ValorTotalMeta = dadosMeta.VALOR_TOTAL_META,
                            ValorTotalPendente = ValorTotalPendente,
                            ValorTotalRealizado = ValorTotalMes,
                            VolumeMeta = dadosMeta.VOLUME_META,
                            VolumeTotalPendente = dadosMeta.VOLUME_TOTAL_PENDENTE,
                            VolumeTotalRealizado = dadosMeta.VOLUME_TOTAL_REALIZADO,
                            PeriodoPlanejado = periodoPlanejado,
                            BaseRealizado = baseRealizado,
                            BaseUltimoAno = baseUltimoAno,
                            DataInicial = Convert.ToDateTime(dataInicial),
                            DataFinal = Convert.ToDateTime(dataFinal),
                            ValorReceitaAtualizado = ValorTotalMetaAjustadaMes,
                        }
                        );


                       
                    }
                }
            }
            // Rows are grouped by store, in the order each store first appears in the date-sorted
            // view, with each store's goal dates in order.
            return lstReturn;
        }
    }
}
