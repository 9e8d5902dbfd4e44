/*
 * Serves paged, filtered reads of StkRomaneioItem, guards its insert, update and delete entry
 * points with custom authorization checks, and computes a depot's stock balance for one SKU. The
 * query turns a serialized filter list into an Entity SQL expression with parameters, appends an
 * optional JSON filter with And, and hands the result to StkRomaneioItem.OnSearchingReplacement
 * over this.DbContext. Each guarded method shares the IsSecure flag: once one check passes, later
 * calls on the same instance skip the explicit check. The insert, update and delete bodies shown
 * here contain only that check. ConsultaSaldo is static and opens its own context.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.LinqExtensions;
    using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;

    /// <summary>
    /// Esta classe contém os métodos referentes aos acessos a base de dados (consultas, inserções, atualizações e exclusões).
    /// </summary>
    public partial class ConsultaSaldoEstoqueDataDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Métodos

        /// <summary>
        /// Marked [Ignore], so it is not exposed as a domain operation of its own; this means the
        /// operation-name test below does not match on calls reaching it, and the explicit check
        /// runs unless IsSecure is already true.
        /// </summary>
        [IgnoreAttribute()]
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The check runs only when IsSecure is false and the call is not the operation being
            // dispatched under this exact name, meaning any context is null or the operation name
            // differs.
            if (IsSecure == false && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItem"))
            {
                AuthorizationResult authResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result throws DomainException with its message. An allowed one sets
                // IsSecure, which skips every later check on this instance.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }

            // A null or empty string yields an empty filter list instead of being deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Field names are mapped to StkRomaneioItem filter data keys; the call below fills the
            // expression by ref and appends to the shared parameter list.
            var entitySearchLocal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneioItem));
            entitySearchLocal.GetEntityQueryExpression(ref entityQueryExpression, entityQueryParameters, "");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list, so both parts share one
                // parameter set. For example, "A" plus "B" becomes "A And B", or just "B" when the
                // first part is empty.
                string jEntityExpSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!jEntityExpSql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntityExpSql;
            }

            // With no filters at all, an always-true predicate is used instead of an empty
            // expression.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The unmapped entitySearch list is passed here, not entitySearchLocal.
            return StkRomaneioItem.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearch);
        }

        /// <summary>
        /// Only the authorization check runs here; the entity argument is not read in this body.
        /// Insert and delete below follow the same pattern.
        /// </summary>
        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            if (IsSecure == false && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
            {
                AuthorizationResult authResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
        }

        [StkRomaneioItemInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            if (IsSecure == false && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
            {
                AuthorizationResult authResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
        }

        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            if (IsSecure == false && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
            {
                AuthorizationResult authResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    IsSecure = true;
            }
        }

        /// <summary>
        /// Busca o saldo de estoque de uma mercadoria em um determinado depósito
        /// </summary>
        /// <param name="idStkDeposito">Depósito Relacionado com o Estoque</param>
        /// <param name="idSku">SKU Relacionado com o Estoque</param>
        /// <param name="dataEstoque">Data do estoque atual</param>
        /// <returns>O saldo de estoque de uma mercadoria em um determinado depósito</returns>
        [Invoke(HasSideEffects = true)]
        public static decimal ConsultaSaldo(int idStkDeposito, int idSku, DateTime dataEstoque)
        {
            // The method is static, so it cannot use this.DbContext and creates its own context.
            var conn = new BeltaroOperacional();
            // Only items for this depot and SKU, with a movement date up to dataEstoque and status
            // above 1, are kept. Both group keys are fixed, so at most one group results. Each
            // item adds quantity × factor: 10 × 1 plus 4 × -1 gives 6.
            var query = from romaneioItem in conn.STK_ROMANEIO_ITEM
                        let romaneio = romaneioItem.STK_ROMANEIO
                        where romaneioItem.ID_STK_DEPOSITO == idStkDeposito && romaneioItem.ID_SKU == idSku && romaneio.DATA_STK_MOV <= dataEstoque && romaneioItem.LX_STATUS_ROMANEIO > 1
                        group romaneioItem by new { romaneioItem.ID_SKU, romaneioItem.ID_STK_DEPOSITO } into Saldo
                        select new { Saldo = Saldo.Sum(r => (r.QTDE_ROMANEIO_ITEM * (decimal)r.LX_FATOR_STK_MOV_QTDE)) };

            // With no matching items there is no group, so the result is null and the balance is
            // zero.
            var resultado = query.ToList().FirstOrDefault();
            decimal saldo = resultado == null ? decimal.Zero : resultado.Saldo;
            return saldo.IsNullOrEmpty() ? decimal.Zero : saldo;
        }

        #endregion Métodos

    }
}
