/*
 * Query side of the StkSaldoLoteExterno view. OnSearchingReplacement filters the
 * STK_SALDO_LOTE_EXTERNO set with the dynamic clause, and Project then maps each row onto the
 * view's properties. The filter is therefore written against entity columns, and both steps
 * compose into one deferred IQueryable.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
    // Query hook of the StkSaldoLoteExterno view (missing from the first commit; its domain service calls it): the STK_SALDO_LOTE_EXTERNO rows filtered by
    // the Entity SQL clause built from the client's search, projected onto the view's columns (their data keys).
    public partial class StkSaldoLoteExterno
    {
        /// <summary>
        /// Project is a public static, so it can also map any other pre-filtered
        /// STK_SALDO_LOTE_EXTERNO query.
        /// </summary>
        public static IQueryable<StkSaldoLoteExterno> Project(IQueryable<STK_SALDO_LOTE_EXTERNO> source)
        {
            // Store and depot values are read through navigation properties, so the database query
            // joins STK_DEPOSITO and LJV_LOJA. Their ids are cast to the view's int properties.
            return source.Select(e => new StkSaldoLoteExterno
            {
                CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                DataHoraCriacao = e.DATA_HORA_CRIACAO,
                DataHoraFimLote = e.DATA_HORA_FIM_LOTE,
                DataHoraIniLote = e.DATA_HORA_INI_LOTE,
                DataHoraRetorno = e.DATA_HORA_RETORNO,
                DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                DescLoja = e.LJV_LOJA.DESC_LOJA,
                IdLoja = (int)e.LJV_LOJA.ID_LOJA,
                IdStkDeposito = (int)e.STK_DEPOSITO.ID_STK_DEPOSITO,
                IdStkSaldoLoteExterno = e.ID_STK_SALDO_LOTE_EXTERNO,
                IndicaLoteParcial = e.INDICA_LOTE_PARCIAL,
                LxStatusSaldoLote = e.LX_STATUS_SALDO_LOTE,
                NumeroLote = e.NUMERO_LOTE,
                ObsLote = e.OBS_LOTE
            });
        }

        public static IQueryable<StkSaldoLoteExterno> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_SALDO_LOTE_EXTERNO> source = context.STK_SALDO_LOTE_EXTERNO;
            // A null or empty clause, or the literal "true", leaves the set unfiltered, and a null
            // parameter list is passed as an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Nothing is read here; the query runs only when the caller enumerates it.
            return Project(source);
        }
    }
}
