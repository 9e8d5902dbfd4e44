/*
 * Serves read-only queries over three shapes of the ST balance data: the balance, its entry rows,
 * and the entry rows widened with their balance's columns. Each path first calls AuthorizeQuery.
 * GetQueryExpression then turns the serialized search and the j-expression into one Entity SQL
 * filter with parameters. That filter is applied to the EF entity set before projecting into the
 * view type. Paged variants order by the view key before Skip and Take. Only the balance path
 * passes the deserialized search on to a business filter. AuthorizeQuery sets IsSecure on the
 * service, and later checks on the same instance are skipped once it is true.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo
{
    public partial class NotaFiscalSaldoDomainService
    {
        #region LnfNotaFiscalStSaldo

        /// <summary>
        /// With null and "", GetQueryExpression yields "true", so this returns every balance except
        /// those the business filter removes.
        /// </summary>
        [LnfNotaFiscalStSaldoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldo()
        {
            return GetLnfNotaFiscalStSaldoByEntitySearch(null, "");
        }

        [LnfNotaFiscalStSaldoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoNoAssociations()
        {
            // Same projection as the full query; only the operation name passed down differs, and
            // AuthorizeQuery uses that name to decide whether to check again.
            return GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(null, "");
        }

        [LnfNotaFiscalStSaldoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalStSaldo("GetLnfNotaFiscalStSaldoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalStSaldoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalStSaldo("GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalStSaldoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldo> GetPagedLnfNotaFiscalStSaldo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities accepts Skip only on ordered input, so ordering by the view key
            // comes first; with skip 20 and take 10 this returns the 21st to 30th balances by
            // IdNotaFiscalStSaldo.
            return GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalStSaldo).Skip(skip).Take(take);
        }

        /// <summary>
        /// The balances of the search: the Entity SQL of the searchable fields over LNF_NOTA_FISCAL_ST_SALDO, projected onto
        /// the view (item and branch through their relations), then the business filter of the excluded fields (Cnpj,
        /// IndicaProdutivo), which the view fills with its defaults (an empty string and true).
        /// </summary>
        private IQueryable<LnfNotaFiscalStSaldo> QueryLnfNotaFiscalStSaldo(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The literal must equal the public method's name: when it matches the operation the
            // service is running, the check is skipped here.
            AuthorizeQuery(operation, () => new LnfNotaFiscalStSaldoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> lstEntitySearch;
            List<ObjectParameter> parameters;
            // typeof(LnfNotaFiscalStSaldo) is the type whose data keys the searched fields are
            // rewritten to.
            string expression = GetQueryExpression(typeof(LnfNotaFiscalStSaldo), serializedEntitySearch, jEntitySearch, out lstEntitySearch, out parameters);
            // The filter goes on the entity set before Select, so its Entity SQL names table
            // columns and runs in the database; Cnpj and IndicaProdutivo get constants, not
            // columns.
            var query = this.DbContext.LNF_NOTA_FISCAL_ST_SALDO.Where(expression, parameters.ToArray()).Select(e => new LnfNotaFiscalStSaldo
            {
                IdNotaFiscalStSaldo = e.ID_NOTA_FISCAL_ST_SALDO,
                AliquotaFcpSt = e.ALIQUOTA_FCP_ST,
                AliquotaSt = e.ALIQUOTA_ST,
                Cnpj = "",
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                CodItemFiscal = e.PRD_ITEM_FISCAL.COD_ITEM_FISCAL,
                DescItemFiscal = e.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL,
                IdItemFiscal = e.ID_ITEM_FISCAL,
                CodItemFiscalMain = e.COD_ITEM_FISCAL,
                ExIdSku = e.EX_ID_SKU,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IndicaEntradaManual = e.INDICA_ENTRADA_MANUAL,
                IndicaProdutivo = true,
                LxOrigemEntrada = e.LX_ORIGEM_ENTRADA,
                LxTipoMetodo = e.LX_TIPO_METODO,
                QtdeOriginal = e.QTDE_ORIGINAL,
                QtdeSaldo = e.QTDE_SALDO,
                ValorBcUnitariaFcpSt = e.VALOR_BC_UNITARIA_FCP_ST,
                ValorBcUnitariaIcmsSt = e.VALOR_BC_UNITARIA_ICMS_ST,
                ValorUnIcmsSubstituto = e.VALOR_UN_ICMS_SUBSTITUTO,
                ValorUnitarioFcpSt = e.VALOR_UNITARIO_FCP_ST,
                ValorUnitarioIcmsSt = e.VALOR_UNITARIO_ICMS_ST
            });
            // Passed by ref so the business filter can replace the query with a further restricted
            // one; it also gets the deserialized search list.
            SetLnfNotaFiscalStSaldoBusinessFilter(ref query, lstEntitySearch);
            return query;
        }

        #endregion

        #region LnfNotaFiscalStSaldoEntrada

        [LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntrada()
        {
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearch(null, "");
        }

        [LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaNoAssociations()
        {
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(null, "");
        }

        [LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalStSaldoEntrada("GetLnfNotaFiscalStSaldoEntradaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalStSaldoEntrada("GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntrada> GetPagedLnfNotaFiscalStSaldoEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same ordering requirement as the balance paging, keyed here on the entry id.
            return GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdLnfNotaFiscalStSaldoEntrada).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalStSaldoEntrada> QueryLnfNotaFiscalStSaldoEntrada(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            AuthorizeQuery(operation, () => new LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> lstEntitySearch;
            List<ObjectParameter> parameters;
            string expression = GetQueryExpression(typeof(LnfNotaFiscalStSaldoEntrada), serializedEntitySearch, jEntitySearch, out lstEntitySearch, out parameters);
            // Projects only the entry's own three ids; no balance columns are read.
            return this.DbContext.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.Where(expression, parameters.ToArray()).Select(e => new LnfNotaFiscalStSaldoEntrada
            {
                IdLnfNotaFiscalStSaldoEntrada = e.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA,
                IdNotaFiscalStSaldo = e.ID_NOTA_FISCAL_ST_SALDO,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA
            });
        }

        [LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalStSaldoEntradaParentComposition> GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Uses the entry query's authorization attribute, with this method's own name as the
            // operation name.
            AuthorizeQuery("GetLnfNotaFiscalStSaldoEntradaParentCompositionByEntitySearchNoAssociations", () => new LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> lstEntitySearch;
            List<ObjectParameter> parameters;
            string expression = GetQueryExpression(typeof(LnfNotaFiscalStSaldoEntradaParentComposition), serializedEntitySearch, jEntitySearch, out lstEntitySearch, out parameters);
            // Balance columns are read through the entry's navigation property; unlike the balance
            // query, no business filter follows.
            return this.DbContext.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.Where(expression, parameters.ToArray()).Select(e => new LnfNotaFiscalStSaldoEntradaParentComposition
            {
                IdLnfNotaFiscalStSaldoEntrada = e.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalStSaldo = e.ID_NOTA_FISCAL_ST_SALDO,
                CodItemFiscalMain = e.LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL,
                ExIdSku = e.LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU,
                IdFilialPfj = e.LNF_NOTA_FISCAL_ST_SALDO.ID_FILIAL_PFJ,
                IdItemFiscal = e.LNF_NOTA_FISCAL_ST_SALDO.ID_ITEM_FISCAL,
                LxTipoMetodo = e.LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO,
                LxOrigemEntrada = e.LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA,
                IndicaEntradaManual = e.LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL,
                QtdeOriginal = e.LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL,
                QtdeSaldo = e.LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO,
                AliquotaSt = e.LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST,
                AliquotaFcpSt = e.LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST,
                ValorBcUnitariaIcmsSt = e.LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST,
                ValorBcUnitariaFcpSt = e.LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST,
                ValorUnitarioIcmsSt = e.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST,
                ValorUnitarioFcpSt = e.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST,
                ValorUnIcmsSubstituto = e.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO
            });
        }

        #endregion

        /// <summary>Checks the query permission when the call did not come through the operation's attribute.</summary>
        private void AuthorizeQuery(string operation, System.Func<AuthorizationResult> authorize)
        {
            // The check runs only if no earlier one passed and the running operation is unknown or
            // differs. For example, GetPagedLnfNotaFiscalStSaldo passes down
            // "GetLnfNotaFiscalStSaldoByEntitySearchNoAssociations", which differs from the
            // running operation's name, so authorize() is invoked.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = authorize();
                // Any result other than Allowed stops the query with a DomainException that
                // carries the result's message.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Marks this service instance, so nested or later queries on it skip the check.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Where (Entity SQL) of a serialized search plus a j-expression over the view type's data keys, "true" when both are
        /// empty; the excluded fields are left to the business filters, which get the deserialized search.
        /// </summary>
        private string GetQueryExpression(System.Type viewType, string serializedEntitySearch, string jEntitySearch, out List<EntitySearch> lstEntitySearch, out List<ObjectParameter> parameters)
        {
            // A null or empty search becomes an empty list, so the out list is never null for the
            // business filters.
            lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            parameters = new List<ObjectParameter>();
            string expression = string.Empty;
            // The excluded fields are adjusted before the field-to-key rewrite, so the rewrite and
            // the SQL build work on the adjusted list.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, viewType, true);
            // "it" is the Entity SQL alias for the current row in an ObjectQuery Where, which the
            // filter applied to the entity set expects.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression adds its own values to the same parameters list, so the two
                // parts share one parameter set.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // An empty expression becomes "true", so Where still gets a valid predicate and
            // matches every row.
            return expression.IsNullOrEmpty() ? "true" : expression;
        }
    }
}
