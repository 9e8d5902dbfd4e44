/*
 * Serves two supplier contact lists, electronic addresses and telephones, as queryable projections
 * filtered by caller-supplied search criteria. Each method first runs its own authorization check
 * unless the call already came through its named domain operation or an earlier check set the
 * shared IsSecure flag. It then turns a serialized filter list and an optional JSON filter
 * expression into one Entity SQL where clause with bound parameters. It applies that clause to the
 * child table, pairs each row with its parent TBC_PFJ, and maps the pair onto the client-facing
 * type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.CadastroBase.BM;

using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService: DomainService, IDataServiceContext
    {
        [IgnoreAttribute]
        [TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<TbcPfjEndEletronicoFornecedor> GetTbcPfjEndEletronicoFornecedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Injetado

            // The check runs only when the flag is still false and the current service operation
            // is not this same method; a direct in-process call takes this path.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjEndEletronicoFornecedorByEntitySearch"))
            {
                AuthorizationResult resultCustom = (new TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // A denied result stops the query with the authorizer's message instead of
                // returning data.
                if (resultCustom != AuthorizationResult.Allowed) throw new DomainException(resultCustom.ErrorMessage);
                // Setting the flag makes later calls on this service instance skip the check,
                // including calls to the other query method.
                IsSecure = true;
            }

            #endregion

            // A null or empty string yields an empty filter list, so the query proceeds with no
            // filters from this source.
            List<EntitySearch> ltEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lObjParameter = new List<ObjectParameter>();

            #region Exclusão de Filtros

            // The list is adjusted in place against the service's excluded filters before any
            // clause is built.
            EntitySearch.AdjustExcludedFilters(ltEntitySearch, GetExcludedFilters());

            #endregion Exclusão de Filtros

            // Field names are mapped to this entity's filter data keys, so criteria named after
            // the projected type can resolve on the table.
            ltEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(ltEntitySearch, typeof(TbcPfjEndEletronicoFornecedor), true);
            // The where text and the parameter list are both filled by this call, and they must
            // stay in step because the clause refers to those parameters.
            DbContextExtensions.GetEntityQueryExpression(ltEntitySearch, ref where, lObjParameter);
            #region JEntitySearch
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against the entity data model and may add
                // further parameters to the same list.
                var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lObjParameter);
                // With no prior clause the fragment stands alone; otherwise it is joined with "
                // And ", so clause "A" and fragment "B" become "A And B".
                if (!jExpressionEntitySql.IsNullOrEmpty())
                    where += string.Concat(where.IsNullOrEmpty() ? "" : " And ", jExpressionEntitySql);
            }
            #endregion

            // An empty clause becomes "true" so that the Where call returns every row rather than
            // getting an empty predicate.
            if (@where.IsNullOrEmpty()) @where = "true";
            // IdPfj is read through the navigation to the parent TBC_PFJ row carried in the
            // intermediate pair rather than from a column on the address row.
            return DbContext.TBC_PFJ_END_ELETRONICO.Where(@where, lObjParameter.ToArray())
                .Select(entity0 => new bk<TBC_PFJ_END_ELETRONICO, TBC_PFJ> { entity0 = entity0, entity0Al1 = entity0.TBC_PFJ })
                .Select(database => new TbcPfjEndEletronicoFornecedor
                {
                    EnderecoEletronico = database.entity0.ENDERECO_ELETRONICO,
                    IdPfj = database.entity0Al1.ID_PFJ,
                    IdPfjEndEletronico = database.entity0.ID_PFJ_END_ELETRONICO,
                    Inativo = database.entity0.INATIVO,
                    LxTipoEndEletronico = database.entity0.LX_TIPO_END_ELETRONICO,
                    ObsEndEletronico = database.entity0.OBS_END_ELETRONICO
                });
        }

        [IgnoreAttribute]
        [TbcPfjTelefoneFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<TbcPfjTelefoneFornecedor> GetTbcPfjTelefoneFornecedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Injetado

            // Same gate as the address query, keyed on this method's own operation name.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcPfjTelefoneFornecedorByEntitySearch"))
            {
                AuthorizationResult resultCustom = (new TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (resultCustom != AuthorizationResult.Allowed) throw new DomainException(resultCustom.ErrorMessage);
                IsSecure = true;
            }

            #endregion

            List<EntitySearch> ltEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lObjParameter = new List<ObjectParameter>();

            #region Exclusão de Filtros

            EntitySearch.AdjustExcludedFilters(ltEntitySearch, GetExcludedFilters());

            #endregion Exclusão de Filtros

            // Field mapping here uses the telephone type, so criteria resolve against telephone
            // fields.
            ltEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(ltEntitySearch, typeof(TbcPfjTelefoneFornecedor), true);
            DbContextExtensions.GetEntityQueryExpression(ltEntitySearch, ref where, lObjParameter);
            #region JEntitySearch
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lObjParameter);
                if (!jExpressionEntitySql.IsNullOrEmpty())
                    where += string.Concat(where.IsNullOrEmpty() ? "" : " And ", jExpressionEntitySql);
            }
            #endregion

            if (@where.IsNullOrEmpty()) @where = "true";
            // Each telephone row is paired with its parent TBC_PFJ to supply IdPfj, and its
            // remaining columns are copied one to one.
            return DbContext.TBC_PFJ_TELEFONE.Where(@where, lObjParameter.ToArray())
                .Select(entity0 => new bk<TBC_PFJ_TELEFONE, TBC_PFJ> { entity0 = entity0, entity0Al1 = entity0.TBC_PFJ })
                .Select(database => new TbcPfjTelefoneFornecedor
                {
                    Ddd = database.entity0.DDD,
                    Ddi = database.entity0.DDI,
                    IdPfj = database.entity0Al1.ID_PFJ,
                    IdPfjTelefone = database.entity0.ID_PFJ_TELEFONE,
                    Inativo = database.entity0.INATIVO,
                    LxTipoTelefone = database.entity0.LX_TIPO_TELEFONE,
                    ObsTelefone = database.entity0.OBS_TELEFONE,
                    Ramal = database.entity0.RAMAL,
                    Telefone = database.entity0.TELEFONE
                });
        }
    }
}
