/*
 * Builds a filtered query over the sequential barcode table and returns its rows as
 * TbcSequencialCodigoBarra objects. Authorization is checked first. The serialized EntitySearch
 * list and the optional jEntitySearch string are each turned into Entity SQL text that shares one
 * parameter list. Both parts are joined and applied in a single Where call. Only scalar fields are
 * projected, so no related entities come back.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using TBC_TIPO_SEQUENCIAL_CODIGO_BARRA = Beltaro.Operacional.BM.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA;
using System.Linq.Expressions;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTipoSequencialCodigoBarraDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class TipoSequencialCodigoBarraDomainService : DomainService, IDataServiceContext
    {
        #region Métodos customizados - Query

        [TbcSequencialCodigoBarraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcSequencialCodigoBarra> GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs here only when the call is not the hosted operation of this
            // same name, where the attribute on the method already applies.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcSequencialCodigoBarraByEntitySearchNoAssociations")))
            {
                var authorizationAttribute = new TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = authorizationAttribute.Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Marks this service instance as authorized, so later calls on it skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty search list, which ends in the "true" filter
            // below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcSequencialCodigoBarra), true);

            // Fills entityQueryExpression by ref and adds its parameters to queryParameters. The
            // jEntitySearch conversion appends to the same list, so the Where call gets the
            // parameters of both parts.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, queryParameters);

            // Insere a expressão no entity query expression
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // For example, "A" from the search list and "B" here combine to "A And B". If the
                // first part is empty, the result is just "B".
                string effectiveQueryExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, queryParameters);
                if (!effectiveQueryExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + effectiveQueryExpression;
            }

            // With no filter at all, "true" keeps the Where text valid and matches every row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var drquery = this.DbContext.TBC_SEQUENCIAL_CODIGO_BARRA

            .Where(entityQueryExpression, queryParameters.ToArray());

            // IdTipoSequencialCodigoBarra is read through the related type entity rather than from
            // a column on this row.
            var query = from entity0 in drquery
                        let entity0Al1 = entity0.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
                        select new TbcSequencialCodigoBarra
                        {

                            DescFixaSequencial = entity0.DESC_FIXA_SEQUENCIAL,

                            DescSequencialCodigoBarra = entity0.DESC_SEQUENCIAL_CODIGO_BARRA,

                            IdSequencialCodigoBarra = entity0.ID_SEQUENCIAL_CODIGO_BARRA,

                            IdTipoSequencialCodigoBarra = entity0Al1.ID_TIPO_SEQUENCIAL_CODIGO_BARRA,

                            NumeroAtual = entity0.NUMERO_ATUAL,

                            ValorFim = entity0.VALOR_FIM,

                            ValorInicio = entity0.VALOR_INICIO,

                        };

            // The query is returned unexecuted, so callers can compose more operators before it
            // runs.
            return query;
        }

        #endregion
    }
}
