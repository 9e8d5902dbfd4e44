/*
 * Exposes filtered, read-only queries over TBC_PFJ and TBC_PFJ_END_ELETRONICO as projected result
 * types. Every query method first checks authorization by hand unless the shared IsSecure flag is
 * already set, then setting it lets later calls on the same instance skip the check. The filtering
 * methods turn a serialized EntitySearch list into an Entity SQL where clause with ObjectParameter
 * values, adjust it for excluded filters and field mapping, and may append a second clause built
 * from jEntitySearch. The IQueryable results are deferred, so the database is queried only when
 * the caller enumerates them.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Data;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        #region Consulta TBC_PFJ

        /// <summary>
        /// Returns the five projected TBC_PFJ columns for rows that match the combined filters, in
        /// no defined order and without paging.
        /// </summary>
        [CaixaClienteInfoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute is applied by hand when IsSecure is false and the call is not running
            // as this exact operation, that is when AuthorizationContext, ServiceContext or its
            // Operation is null or the operation name differs. For example, a call made from
            // inside another operation named "X" fails the name test, so the check runs here.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCaixaClienteInfoByEntitySearch")))
            {
                var result = new CaixaClienteInfoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result throws DomainException with the attribute's message, so no query
                // is built.
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                // IsSecure is instance state, so once any method sets it, the checks in every
                // method of this service are skipped for that instance.
                IsSecure = true;
            }
            // A null or empty string yields an empty filter list, so only jEntitySearch, or the
            // "true" fallback, can restrict the rows.
            var serializedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The return value is not used, so any adjustment from GetExcludedFilters has to take
            // effect on serializedList itself before the field mapping below.
            EntitySearch.AdjustExcludedFilters(serializedList, GetExcludedFilters());
            var newSerializedList = EntitySearch.ReplaceFieldToFilterDataKey(serializedList, typeof(CaixaClienteInfo));
            // The remapped list, not the raw one, writes the clause into where through ref and
            // adds its values to parameters.
            newSerializedList.GetEntityQueryExpression(ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameters list is passed in, so values from both filter sources end up
                // in the single array given to Where.
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two clauses are joined with " And ". A where of "A" and a jExpression of "B"
                // give "A And B", while an empty where gives just "B".
                if (!jExpression.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // An empty clause becomes "true", so Where still gets a valid predicate and every row
            // matches.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            // Only the five listed columns are selected, and nothing runs until the query is
            // enumerated.
            IQueryable<CaixaClienteInfo> entCaixaClienteInfoInfo =
                DbContext.TBC_PFJ.Where(where, parameters.ToArray())
                    .Select(entity0 => new CaixaClienteInfo
                    {
                        CnpjCpf = entity0.CNPJ_CPF,
                        FoneCelular = entity0.FONE_CELULAR,
                        FoneFixo = entity0.FONE_FIXO,
                        IdPfj = entity0.ID_PFJ,
                        NomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO
                    });
            return entCaixaClienteInfoInfo;
        }

        /// <summary>
        /// The body matches GetCaixaClienteInfoByEntitySearch line for line. Only the operation
        /// name checked before authorization differs.
        /// </summary>
        [CaixaClienteInfoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCaixaClienteInfoByEntitySearchNoAssociations")))
            {
                var result = new CaixaClienteInfoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            var serializedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(serializedList, GetExcludedFilters());
            var newSerializedList = EntitySearch.ReplaceFieldToFilterDataKey(serializedList, typeof(CaixaClienteInfo));
            newSerializedList.GetEntityQueryExpression(ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            IQueryable<CaixaClienteInfo> entCaixaClienteInfoInfo =
                DbContext.TBC_PFJ.Where(where, parameters.ToArray())
                    .Select(entity0 => new CaixaClienteInfo
                    {
                        CnpjCpf = entity0.CNPJ_CPF,
                        FoneCelular = entity0.FONE_CELULAR,
                        FoneFixo = entity0.FONE_FIXO,
                        IdPfj = entity0.ID_PFJ,
                        NomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO
                    });
            return entCaixaClienteInfoInfo;
        }
        #endregion

        #region Consulta TBC_PFJ_ENDERECO_PFJ

        /// <summary>
        /// After the authorization check and the deserializing of the filter string, a new empty
        /// list is returned, so callers always receive zero items whatever filters they send.
        /// </summary>
        [CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetornoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCadastraFilialAdministrativoRetornoByEntitySearch")))
            {
                var result = new CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            // A malformed non-empty string is still passed to StringToObject here, before the
            // empty list is returned.
            var serializedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entCadastraFilialAdministrativoRetorno = new List<CadastraFilialAdministrativoRetorno>();
            return entCadastraFilialAdministrativoRetorno;
        }

        /// <summary>
        /// Works the same as GetCadastraFilialAdministrativoRetornoByEntitySearch and also always
        /// returns an empty list. Only the operation name in the authorization test differs.
        /// </summary>
        [CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetornoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCadastraFilialAdministrativoRetornoByEntitySearchNoAssociations")))
            {
                var result = new CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            var serializedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entCadastraFilialAdministrativoRetorno = new List<CadastraFilialAdministrativoRetorno>();
            return entCadastraFilialAdministrativoRetorno;
        }

        #endregion

        #region Consulta TBC_PFJ_END_ELETRONICO_TRANSPORTADORA

        /// <summary>
        /// Filters are built exactly as in the TBC_PFJ queries, but the result is sorted and then
        /// cut to one page with skip and take.
        /// </summary>
        [TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetPagedTbcPfjEndEletronicoTransportadora(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedTbcPfjEndEletronicoTransportadora")))
            {
                var result = new TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            var serializedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(serializedList, GetExcludedFilters());
            // Field names are mapped against TbcPfjEndEletronicoTransportadora, so the filters use
            // that type's field keys.
            var newSerializedList = EntitySearch.ReplaceFieldToFilterDataKey(serializedList, typeof(TbcPfjEndEletronicoTransportadora));
            newSerializedList.GetEntityQueryExpression(ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            // Each row is paired with its related TBC_PFJ so that IdPfj comes from the parent
            // record. Ordering by ID_PFJ_END_ELETRONICO comes before Skip because LINQ to Entities
            // rejects Skip on an unordered query, and it also keeps pages stable. With skip 20 and
            // take 10 the caller gets the 21st to 30th matching rows in ID order.
            IQueryable<TbcPfjEndEletronicoTransportadora> entTbcPfjEndEletronicoTransportadoraInfo =
                DbContext.TBC_PFJ_END_ELETRONICO.Where(where, parameters.ToArray())
                  .Select(entity0 => new { entity0, entity0.TBC_PFJ })
                .OrderBy(row => row.entity0.ID_PFJ_END_ELETRONICO)
                .Select(row => new TbcPfjEndEletronicoTransportadora
                {
                    EnderecoEletronico = row.entity0.ENDERECO_ELETRONICO,
                    IdPfj = row.TBC_PFJ.ID_PFJ,
                    IdPfjEndEletronico = row.entity0.ID_PFJ_END_ELETRONICO,
                    Inativo = row.entity0.INATIVO,
                    LxTipoEndEletronico = row.entity0.LX_TIPO_END_ELETRONICO,
                    ObsEndEletronico = row.entity0.OBS_END_ELETRONICO
                })
                    .Skip(skip)
                    .Take(take);
            // The returned query stays deferred, and the page is fetched from the database only on
            // enumeration.
            return entTbcPfjEndEletronicoTransportadoraInfo;
        }

        #endregion
    }
}
