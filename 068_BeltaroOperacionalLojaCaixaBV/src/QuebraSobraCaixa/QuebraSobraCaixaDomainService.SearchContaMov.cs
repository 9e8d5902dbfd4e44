/*
 * Builds the query of account-movement rows for the screen. It starts from the financial movement
 * table and left-joins the movement summary, operation purpose, branch, account, income/expense
 * account and result centre. The incoming search, or the parsed client expression, becomes a
 * dynamic where clause applied to the projected rows. The service's business filter is then added.
 * The query is returned without being run, so callers can page or count it.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa
{
    // The ContaMov rows the service's queries answer, missing from the first commit: one per financial movement line
    // (FIN_CONTA_MOV), with the columns the view's EdmKeys name; the view's constant columns ("0") as they stand.
    public partial class QuebraSobraCaixaDomainService
    {
        /// <summary>The movement lines that the search (view fields; the client expression when no search came) and the business filter select.</summary>
        private IQueryable<ContaMov> SearchContaMov(List<EntitySearch> entitySearchList, string jEntitySearch)
        {
            // The JSON expression is parsed only when no search list came in. If parsing yields
            // null, an empty list is used, so the rest of the method never sees null.
            if (entitySearchList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), jEntitySearch)) ?? new List<EntitySearch>();
            // Excluded filters are adjusted before the where clause is built, so whatever they
            // drop never reaches the query text.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // This call fills whereClause and parameters by reference. The clause is applied after
            // the projection, so it must name ContaMov properties, not table columns.
            entitySearchList.GetEntityQueryExpression(ref whereClause, parameters);
            // Every join is a left join, so a movement with no summary, branch, account or result
            // centre is still returned, with null text fields. The (int?) casts let nullable
            // movement columns be compared with non-null keys.
            var query = (from m in this.DbContext.FIN_CONTA_MOV
                         join r in this.DbContext.MVD_DOCUMENTO_MOV_RESUMO on m.ID_DOC_MOV_RESUMO equals r.ID_DOC_MOV_RESUMO into rs
                         from r in rs.DefaultIfEmpty()
                         join o in this.DbContext.LCF_OPERACAO_FINALIDADE on r.ID_OPERACAO_FINALIDADE equals o.ID_OPERACAO_FINALIDADE into os
                         from o in os.DefaultIfEmpty()
                         join f in this.DbContext.TBC_FILIAL on m.ID_FILIAL_PFJ equals f.ID_FILIAL_PFJ into fs
                         from f in fs.DefaultIfEmpty()
                         join c in this.DbContext.FIN_CONTA on m.ID_CONTA_FINANCEIRA equals c.ID_CONTA_FINANCEIRA into cs
                         from c in cs.DefaultIfEmpty()
                         join d in this.DbContext.FIN_CONTA on m.ID_CONTA_DESPESA_RECEITA equals (int?)d.ID_CONTA_FINANCEIRA into ds
                         from d in ds.DefaultIfEmpty()
                         join cr in this.DbContext.CTB_CENTRO_RESULTADO on m.ID_CENTRO_RESULTADO equals (int?)cr.ID_CENTRO_RESULTADO into crs
                         from cr in crs.DefaultIfEmpty()
                         select new ContaMov
                         {
                             // Ids from missing rows fall back to 0. For example, a movement with
                             // no summary row gives IdOperacaoFinalidade 0 and IdDocumentoTipo 0.
                             CodCentroResultado = cr.COD_CENTRO_RESULTADO,
                             CodigoFilial = f.CODIGO_FILIAL,
                             ContaFinanceira = c.CONTA_FINANCEIRA,
                             ContaFinanceiraRecDesp = d.CONTA_FINANCEIRA,
                             DescCentroResultado = cr.DESC_CENTRO_RESULTADO,
                             DescContaFinanceira = c.DESC_CONTA_FINANCEIRA,
                             DescContaFinanceiraRecDesp = d.DESC_CONTA_FINANCEIRA,
                             DescOperacaoFinalidadeContaCaixa = o.DESC_OPERACAO_FINALIDADE,
                             IdCentroResultado = m.ID_CENTRO_RESULTADO ?? 0,
                             IdContaFinanceira = m.ID_CONTA_FINANCEIRA,
                             IdContaFinanceiraRecDesp = m.ID_CONTA_DESPESA_RECEITA ?? 0,
                             IdContaMov = m.ID_CONTA_MOV,
                             IdDocMovResumo = m.ID_DOC_MOV_RESUMO,
                             IdFilialPfj = m.ID_FILIAL_PFJ,
                             IdOperacao = m.ID_OPERACAO,
                             IdOperacaoFinalidade = (int?)r.ID_OPERACAO_FINALIDADE ?? 0,
                             NomeFilial = f.NOME_FILIAL,
                             TipoQuebraSobra = 0,
                             DataReferencia = m.DATA_REFERENCIA,
                             Historico = m.HISTORICO,
                             DataMov = m.DATA_MOV,
                             DebitoMov = m.DEBITO_MOV,
                             CreditoMov = m.CREDITO_MOV,
                             ValorMov = 0,
                             IdTipoValor = m.ID_TIPO_VALOR,
                             IdDocumentoTipo = (short?)r.ID_DOCUMENTO_TIPO ?? (short)0,
                         }).Where(whereClause, parameters.ToArray());
            // The business filter comes last and gets the query by reference, so it can replace it
            // with a narrower one.
            this.SetContaMovBusinessFilter(ref query, entitySearchList);
            return query;
        }
    }
}
