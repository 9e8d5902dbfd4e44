/*
 * Searches the DOME integration status rows. Each public method ends in
 * QueryLnfStatusNotaFiscalDome, which first authorizes if needed. It then joins the serialized
 * search list and the optional JSON filter into one Entity SQL predicate with one shared parameter
 * list, and projects each match onto LnfStatusNotaFiscalDome. The IQueryable runs only when it is
 * enumerated, and IsSecure, once set, carries over to later calls on the same service.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome
{
    public partial class ConsultaLogIntegracaoDomeDomainService
    {
        /// <summary>
        /// Searches LnfStatusNotaFiscalDome: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL
        /// clause over the view's data keys (LNF_STATUS_NOTA_FISCAL_DOME...), projected onto the view.
        /// </summary>
        [Ignore]
        [LnfStatusNotaFiscalDomeQueryCustomAuthorizationAuto]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfStatusNotaFiscalDome("GetLnfStatusNotaFiscalDomeByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [LnfStatusNotaFiscalDomeQueryCustomAuthorizationAuto]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfStatusNotaFiscalDome("GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// A null search gives an empty filter list, so with no JSON filter this returns every row.
        /// </summary>
        [Ignore]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDome() { return GetLnfStatusNotaFiscalDomeByEntitySearch(null); }

        [Ignore]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeNoAssociations() { return GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(null); }

        private IQueryable<LnfStatusNotaFiscalDome> QueryLnfStatusNotaFiscalDome(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The check runs here unless IsSecure is already set or the service context names
            // exactly the operation passed in. For example, a context naming
            // GetLnfStatusNotaFiscalDome differs from "GetLnfStatusNotaFiscalDomeByEntitySearch",
            // so the check runs. A denial throws DomainException, and success sets IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new LnfStatusNotaFiscalDomeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LnfStatusNotaFiscalDome), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON part is read against the EDM and adds its parameters to the same list.
                // List part A and JSON part B give "A And B", and B alone gets no leading And.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // "true" matches every row when neither part gave a predicate.
            if (expression.IsNullOrEmpty()) expression = "true";
            // Filtering runs in the database, and only these four columns are read into the view.
            return this.DbContext.LNF_STATUS_NOTA_FISCAL_DOME.Where(expression, parameters.ToArray()).Select(e => new LnfStatusNotaFiscalDome
            {
                Id = e.ID,
                ChaveStatus = e.CHAVE_STATUS,
                StatusRetorno = e.STATUS_RETORNO,
                StatusVerificacao = e.STATUS_VERIFICACAO
            });
        }
    }
}
