/*
 * Turns a serialized list of search filters into an Entity SQL predicate and runs it against
 * entity sets of the data context. Two counting methods apply the filters to electronic address
 * and telephone rows and return how many match. The paged method also checks authorization and
 * appends an optional second expression. It then projects the rows to TbcPfjTelefone objects
 * ordered by id and applies skip and take. Each method deserializes the filters, adjusts them
 * against GetExcludedFilters, maps fields to filter keys and then builds the expression, in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.CadastroBase.BM;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.Business.Tools;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public int GetTbcPfjEndEletronicoFornecedorCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty filter list, which later leads to the
            // predicate "true", so every row is counted.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted first, so that only the remaining filters are mapped
            // to the filter keys of the type passed on the next line.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjEndEletronicoFornecedor), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKey, ref entityQueryExpression, parameters);
            // GetEntityQueryExpression can leave the expression empty when no filter applies;
            // "true" keeps the Where call valid and matches all rows.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            var result = DbContext.TBC_PFJ_END_ELETRONICO.Where(entityQueryExpression, parameters.ToArray());
            // Each row is paired with its TBC_PFJ navigation, and Select(item => 1).Count() then
            // counts the rows of that projection.
            var result1_6 = from entity in result select new { entity, entity.TBC_PFJ };
            return result1_6.Select(item => 1).Count();
        }
        [Ignore]
        public int GetTbcPfjTelefoneFornecedorCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // These are the same steps as above, but fields are mapped against
            // TbcPfjTelefoneFornecedor while rows come from TBC_PFJ_TELEFONE.
            var entitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjTelefoneFornecedor), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKey, ref entityQueryExpression, parameters);
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            var result = DbContext.TBC_PFJ_TELEFONE.Where(entityQueryExpression, parameters.ToArray());
            var result1_9 = from entity in result select new { entity, entity.TBC_PFJ };
            return result1_9.Select(item => 1).Count();
        }
        [TbcPfjTelefoneQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<TbcPfjTelefone> GetPagedTbcPfjTelefone(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute check runs inline unless IsSecure is already set, or unless the call
            // arrives as the service operation named GetPagedTbcPfjTelefone with an authorization
            // context present.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || !(ServiceContext.Operation.Name == "GetPagedTbcPfjTelefone")))
            {
                var validationResult = new TbcPfjTelefoneQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                // Marking the instance as checked makes later calls on the same instance skip this
                // block.
                IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjTelefone), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKey, ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is converted using the model from GetEDM, may add its own
                // values to parameters, and is joined with " And ". For example, filters "A" and a
                // j-expression "B" give "A And B".
                var entitySearchJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!entitySearchJExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + entitySearchJExpression;
            }
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            var result = DbContext.TBC_PFJ_TELEFONE.Where(entityQueryExpression, parameters.ToArray());
            var result1_7 = from entity0 in result select new { entity0, entity0.TBC_PFJ };
            // Ordering by ID_PFJ_TELEFONE before Skip and Take keeps pages consistent. For
            // example, skip 20 and take 10 return the 21st to 30th rows by id.
            var result1_19 = from entity in result1_7.OrderBy(item => item.entity0.ID_PFJ_TELEFONE) select new TbcPfjTelefone
            {
                Ddd = entity.entity0.DDD,
                Ddi = entity.entity0.DDI,
                IdPfj = entity.entity0.TBC_PFJ.ID_PFJ,
                IdPfjTelefone = entity.entity0.ID_PFJ_TELEFONE,
                Inativo = entity.entity0.INATIVO,
                LxTipoTelefone = entity.entity0.LX_TIPO_TELEFONE,
                ObsTelefone = entity.entity0.OBS_TELEFONE,
                Ramal = entity.entity0.RAMAL,
                Telefone = entity.entity0.TELEFONE
            };
            // The query is returned without being executed, so the database runs it only when the
            // caller enumerates it.
            var result1_30 = result1_19.Skip(skip).Take(take);
            return result1_30;
        }
    }
}
