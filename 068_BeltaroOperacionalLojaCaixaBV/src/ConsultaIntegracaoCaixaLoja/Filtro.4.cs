/*
 * Runs a cash-reconciliation search. The method reads the first search criterion into an
 * IntegracaoLojaCaixaFiltro and works out which store ids to query. It then fetches totals through
 * BuscarTotais and wraps them in one Filtro. OnSearchingReplacement prepares the parameters and
 * the store list, and PreencheObjetosDaTela copies those parameters back onto the result alongside
 * the totals.
 */
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class Filtro : Entity
    {
        /// <summary>
        /// Only the first element of entitySearchList is read and any others are ignored; an empty
        /// list yields an empty queryable.
        /// </summary>
        public static IEnumerable<Filtro> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            var ctx = new Operacional.BM.BeltaroOperacional();
            var entitie = new List<Filtro>();

            if (entitySearchList.Count > 0)
            {
                var filter = entitySearchList[0];

                var lstParametros = new IntegracaoLojaCaixaFiltro
                {
                    IdLoja = Convert.ToInt32(filter.GetExpressionValue("IdLoja")),
                    CodLoja = Convert.ToString(filter.GetExpressionValue("CodLoja")),
                    DescLoja = Convert.ToString(filter.GetExpressionValue("DescLoja")),
                    DataInicial = Convert.ToDateTime(filter.GetExpressionValue("DataInicial")),
                    DataFinal = Convert.ToDateTime(filter.GetExpressionValue("DataFinal") ?? filter.GetExpressionValue("DataInicial")),
                    TipoConferenciaCaixa = Convert.ToByte(filter.GetExpressionValue("LxStatusConferencia")),
                    TipoMovimento = Convert.ToByte(filter.GetExpressionValue("TipoMovimento")),
                    TipoPagamento = Convert.ToByte(filter.GetExpressionValue("TipoPagamento")),
                    DescTipoPagamento = Convert.ToString(filter.GetExpressionValue("DescTipoPgto")),
                    IndicaDivergencia = Convert.ToBoolean(filter.GetExpressionValue("IndicaDivergencia")),
                };

                List<int> lstIdLojaPesquisa = new List<int>();

                // A positive IdLoja takes precedence over CodLoja. Otherwise CodLoja is read as a
                // comma-separated list with quotes stripped, so "'01','02'" becomes ["01","02"],
                // and these codes are matched against LJV_LOJA.COD_LOJA to get ids.
                if (lstParametros.IdLoja > 0)
                    lstIdLojaPesquisa.Add(lstParametros.IdLoja);
                else
                {
                    List<string> lstCodLoja = lstParametros.CodLoja.Replace("'", "").Split(',').ToList();
                    lstIdLojaPesquisa = ctx.LJV_LOJA.Where(w => lstCodLoja.Contains(w.COD_LOJA)).Select(s => s.ID_LOJA).ToList();

                }

                // One resolved id goes into IdLoja and several go into lstIdLoja. With none,
                // neither is set and IdLoja keeps its parsed value, which is 0 when nothing was
                // given.
                if (lstIdLojaPesquisa.Count() == 1)
                {
                    lstParametros.IdLoja = lstIdLojaPesquisa.FirstOrDefault();
                }
                else if (lstIdLojaPesquisa.Count() > 1)
                {
                    lstParametros.lstIdLoja = lstIdLojaPesquisa;
                }

                List<ConferenciaTotais> ListaRetorno = BuscarTotais(lstParametros);

                entitie = PreencheObjetosDaTela(ListaRetorno, lstParametros);
            }
            // The result is an in-memory list exposed as IQueryable, so any further query runs in
            // memory.
            return entitie.AsQueryable<Filtro>();
        }

        /// <summary>
        /// This always returns a list with exactly one Filtro, which carries every totals row in
        /// ConferenciaTotaisList.
        /// </summary>
        public static List<Filtro> PreencheObjetosDaTela(List<ConferenciaTotais> ListaRetorno, IntegracaoLojaCaixaFiltro filter)
        {
            var lstFilter = new List<Filtro>();

            Filtro objFiltro = new Filtro
            {
                DataInicial = filter.DataInicial,
                DataFinal = filter.DataFinal,
                LxStatusConferencia = 0 == (Int32?)filter.TipoConferenciaCaixa ? (byte)LxStatusConferenciaCaixa.TODAS : filter.TipoConferenciaCaixa,
                TipoMovimento = 0 == (Int32?)filter.TipoMovimento ? (byte)IndTipoMovimentoLancamento.Todos : filter.TipoMovimento,
                IdLoja = filter.IdLoja,
                CodLoja = filter.CodLoja,
                DescLoja = filter.DescLoja,
                DescTipoPgto = filter.DescTipoPagamento,
                IndicaDivergencia = filter.IndicaDivergencia,
                ConferenciaTotaisList = ListaRetorno
            };

            lstFilter.Add(objFiltro);
            return lstFilter;
        }

    }
}
