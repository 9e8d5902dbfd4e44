/*
 * Serves the receiving monitor's searches. Parameterless forms forward to their search overloads
 * with a null serialized search and an empty JSON search. Both log searches pass their own
 * operation name into one private query. That query checks authorization by hand unless the
 * service is already secure or the current operation matches. It then builds an entity SQL where
 * clause from the search list and the JSON expression over one shared parameter list, and returns
 * the log lines as a deferred query. A static search on the duplicated-purpose type finds invoice
 * items whose invoice and CFOP carry more than one operation purpose.
 */
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The log query of the receiving monitor that its generated pieces call (by search id, example and key), and the
    /// whole-set forms of its searches that its report data source calls.
    /// </summary>
    public partial class MonitorRecebimentoNFDomainService
    {
        // The report data source reads each whole set (no search) through these forms.
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations()
        {
            // Passes null for the serialized search and an empty JSON search; the log form below
            // shows how that pair is handled there, where the predicate ends up as "true".
            return this.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IEnumerable<TbcFornecedor> GetTbcFornecedorByEntitySearchNoAssociations()
        {
            // Typed as IEnumerable rather than IQueryable, so any LINQ a caller adds runs in
            // memory over the returned rows; the same holds for the CFOP and duplicated-purpose
            // forms below.
            return this.GetTbcFornecedorByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearchNoAssociations()
        {
            return this.GetCfopNaoRelacionadoByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations()
        {
            return this.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearchNoAssociations()
        {
            // This pair reaches QueryLnfNotaFiscalLog, so the caller gets every log line newest
            // first, still behind the manual authorization check.
            return this.GetLnfNotaFiscalLogByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// Carries the same attribute that the private query runs by hand; passing the matching
        /// operation name lets that query skip the repeat check when this is the operation being
        /// served.
        /// </summary>
        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLogByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLogByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>The invoice log lines (LNF_NOTA_FISCAL_LOG) that the searches select, newest first.</summary>
        private IQueryable<LnfNotaFiscalLog> QueryLnfNotaFiscalLog(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The check runs unless IsSecure is already set, or unless the authorization and
            // service contexts exist and the current operation has the same name as operation. For
            // example, GetLnfNotaFiscalLogByEntitySearchNoAssociations() arriving here while
            // another operation is current gets checked, since the names differ.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                AuthorizationResult result = new LnfNotaFiscalLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Anything other than Allowed stops the query with the result's message before the
                // database is touched.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Set after success, so later queries on this service instance skip the check.
                this.IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            string where = string.Empty;
            // Null or empty text yields an empty list, so the search adds no conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Excluded filters are adjusted first; then field names are mapped through the log
            // type's FilterDataKey values, and the result is written into where and parameters by
            // reference.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalLog), true).GetEntityQueryExpression(ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression shares the parameter list, so its parameters follow those of
                // the search list.
                string jWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jWhere.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // With no filter at all, the predicate becomes "true", so Where still receives valid
            // entity SQL and every row matches.
            if (where.IsNullOrEmpty())
                where = "true";
            // Ordering by DATA_LOG descending is part of the database query; nothing runs until
            // the caller enumerates the result.
            return this.DbContext.LNF_NOTA_FISCAL_LOG.Where(where, parameters.ToArray()).OrderByDescending(l => l.DATA_LOG).Select(l => new LnfNotaFiscalLog
            {
                IdLnfNotaFiscalLog = l.ID_LNF_NOTA_FISCAL_LOG,
                DataLog = l.DATA_LOG,
                Log = l.LOG,
                IdNotaFiscalEntrada = l.ID_NOTA_FISCAL_ENTRADA,
                IdNotaFiscalItemEntrada = l.ID_NOTA_FISCAL_ITEM_ENTRADA
            });
        }
    }

    public partial class LnfNotaFiscalItemEntradaFinalidadeRepetida
    {
        /// <summary>
        /// The items of the invoices that where (entity SQL over LNF_NOTA_FISCAL_ENTRADA, null for all) selects whose CFOP
        /// carries more than one operation purpose among the items of the same invoice, pending 9 (duplicated purpose).
        /// </summary>
        public static IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> OnSearchingReplacement(BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty where selects every invoice; null parameters become an empty array.
            IQueryable<LNF_NOTA_FISCAL_ENTRADA> notas = where.IsNullOrEmpty() ? context.LNF_NOTA_FISCAL_ENTRADA : context.LNF_NOTA_FISCAL_ENTRADA.Where(where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // For each item with a purpose, the subquery counts distinct non-null purposes among
            // items of the same invoice and CFOP. For invoice 10 with CFOP 5102 items of purposes
            // 1, 1 and 2, the count is 2, so all three are returned; purposes 1 and 1 give 1, and
            // none are. Items without a purpose never appear.
            var itens = from n in notas
                        join item in context.LNF_NOTA_FISCAL_ITEM_ENTRADA on n.ID_NOTA_FISCAL_ENTRADA equals item.ID_NOTA_FISCAL_ENTRADA
                        where item.ID_OPERACAO_FINALIDADE != null
                           && context.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(o => o.ID_NOTA_FISCAL_ENTRADA == item.ID_NOTA_FISCAL_ENTRADA && o.CFOP_SAIDA_RECEBIMENTO == item.CFOP_SAIDA_RECEBIMENTO && o.ID_OPERACAO_FINALIDADE != null)
                                  .Select(o => o.ID_OPERACAO_FINALIDADE).Distinct().Count() > 1
                        select new
                        {
                            // The anonymous projection keeps the query translatable; the purpose
                            // description is read through the item's LCF_OPERACAO_FINALIDADE
                            // navigation.
                            item.ID_NOTA_FISCAL_ENTRADA,
                            item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                            item.CFOP_SAIDA_RECEBIMENTO,
                            item.COD_ITEM_FISCAL,
                            item.DESC_ITEM_FISCAL,
                            item.ID_OPERACAO_FINALIDADE,
                            DESC_OPERACAO_FINALIDADE = item.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE
                        };
            // ToList runs the database query first, so Guid.NewGuid and the constant pending 9 are
            // applied in memory, giving each row a fresh key on every call.
            return itens.ToList().Select(i => new LnfNotaFiscalItemEntradaFinalidadeRepetida
            {
                EntityUniqueKey = Guid.NewGuid(),
                IdNotaFiscalEntrada = i.ID_NOTA_FISCAL_ENTRADA,
                IdNotaEntradaItemOpFin = i.ID_NOTA_FISCAL_ITEM_ENTRADA,
                CodCfopFinalidade = i.CFOP_SAIDA_RECEBIMENTO,
                CodItemFiscalOpFin = i.COD_ITEM_FISCAL,
                DescItemFiscalOpFin = i.DESC_ITEM_FISCAL,
                IdOperacaoFinalidadeCFOP = i.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidadeCFOP = i.DESC_OPERACAO_FINALIDADE,
                LxPendenciaFinalidadeCFOP = 9
            }).ToList();
        }
    }
}
