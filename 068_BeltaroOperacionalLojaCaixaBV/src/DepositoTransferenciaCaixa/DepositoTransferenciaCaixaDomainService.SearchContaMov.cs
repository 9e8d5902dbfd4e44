/*
 * Builds a deferred query of ContaMov rows, one for each FIN_CONTA_MOV line, left-joined to its
 * document summary, its branch and its origin and destination accounts. The search list comes from
 * the caller or, when that list is empty, is parsed from the client's jEntitySearch text against
 * the ContaMov fields. Excluded filters are adjusted on that list, which is then turned into where
 * text and parameters applied to the projected rows. SetContaMovBusinessFilter narrows the result
 * last. Nothing reaches the database until the caller enumerates.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa
{
    // The ContaMov rows the service's queries answer, missing from the first commit: one per financial movement line
    // (FIN_CONTA_MOV), with the columns the view's EdmKeys name; the view's constant columns ("0", "null") as they stand.
    public partial class DepositoTransferenciaCaixaDomainService
    {
        /// <summary>The movement lines that the search (view fields; the client expression when no search came) and the business filter select.</summary>
        private IQueryable<ContaMov> SearchContaMov(List<EntitySearch> entitySearchList, string jEntitySearch)
        {
            // The client expression is parsed only when the caller passed no searches. If parsing
            // yields null, an empty list is used instead, so the later calls never receive null.
            if (entitySearchList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), jEntitySearch)) ?? new List<EntitySearch>();
            // Filters named by GetExcludedFilters are adjusted before the where text is built, so
            // both the where and the business filter see the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // There is no FilterDataKey mapping here, because the where is applied after the
            // select. Its field names are therefore ContaMov property names, not table columns.
            entitySearchList.GetEntityQueryExpression(ref whereClause, parameters);
            // Every join is a left join (into ... DefaultIfEmpty), so a movement line is kept even
            // without a summary, branch or account. The (int?) cast on d.ID_CONTA_FINANCEIRA lets
            // it match the nullable ID_CONTA_DESPESA_RECEITA.
            var query = (from m in this.DbContext.FIN_CONTA_MOV
                         join r in this.DbContext.MVD_DOCUMENTO_MOV_RESUMO on m.ID_DOC_MOV_RESUMO equals r.ID_DOC_MOV_RESUMO into rs
                         from r in rs.DefaultIfEmpty()
                         join f in this.DbContext.TBC_FILIAL on m.ID_FILIAL_PFJ equals f.ID_FILIAL_PFJ into fs
                         from f in fs.DefaultIfEmpty()
                         join c in this.DbContext.FIN_CONTA on m.ID_CONTA_FINANCEIRA equals c.ID_CONTA_FINANCEIRA into cs
                         from c in cs.DefaultIfEmpty()
                         join d in this.DbContext.FIN_CONTA on m.ID_CONTA_DESPESA_RECEITA equals (int?)d.ID_CONTA_FINANCEIRA into ds
                         from d in ds.DefaultIfEmpty()
                         select new ContaMov
                         {
                             // Fields from unmatched joins come back null. The (int?)/(short?)
                             // casts with ?? turn a missing summary into 0s: a line with no
                             // MVD_DOCUMENTO_MOV_RESUMO row gets IdOperacaoFinalidadeOrigem 0 and
                             // IdDocumentoTipoOrigem 0. The origin and destination operation,
                             // finality and document type read the same columns, so they are equal
                             // in each row. Because the constant fields are fixed, a filter on one
                             // of them matches either all rows or none.
                             CodigoFilial = f.CODIGO_FILIAL,
                             DescContaOrigem = c.DESC_CONTA_FINANCEIRA,
                             DescContaDestino = d.DESC_CONTA_FINANCEIRA,
                             IdContaOrigem = m.ID_CONTA_FINANCEIRA,
                             IdContaDestino = m.ID_CONTA_DESPESA_RECEITA ?? 0,
                             IdContaMov = m.ID_CONTA_MOV,
                             IdFilialPfj = m.ID_FILIAL_PFJ,
                             IdOperacaoOrigem = m.ID_OPERACAO,
                             IdOperacaoFinalidadeOrigem = (int?)r.ID_OPERACAO_FINALIDADE ?? 0,
                             NomeFilial = f.NOME_FILIAL,
                             DataReferencia = m.DATA_REFERENCIA,
                             Historico = m.HISTORICO,
                             DataMov = m.DATA_MOV,
                             DebitoMov = m.DEBITO_MOV,
                             CreditoMov = m.CREDITO_MOV,
                             ValorMov = 0,
                             IdTipoValor = m.ID_TIPO_VALOR,
                             IdDocumentoTipoOrigem = (short?)r.ID_DOCUMENTO_TIPO ?? (short)0,
                             IdOperacaoDestino = m.ID_OPERACAO,
                             IdOperacaoFinalidadeDestino = (int?)r.ID_OPERACAO_FINALIDADE ?? 0,
                             IdDocumentoTipoDestino = (short?)r.ID_DOCUMENTO_TIPO ?? (short)0,
                             LxContaTipoOrigem = 0,
                             LxContaTipoDestino = 0,
                             DataSaida = null,
                             IdFilialPfjDestino = 0,
                             CodigoFilialDestino = null,
                             NomeFilialDestino = null,
                             IdFilialPfjMatrizContabil = 0,
                             IdFilialPfjMatrizContabilDestino = 0,
                         }).Where(whereClause, parameters.ToArray());
            // The business filter runs last and gets the query by ref, so it may replace it. It
            // receives the same adjusted search list.
            this.SetContaMovBusinessFilter(ref query, entitySearchList);
            return query;
        }
    }
}
