/*
 * Builds paged, filtered queries over two database tables: electronic addresses and telephones,
 * each joined to its related TBC_PFJ row and projected into a supplier-side DTO. Both methods
 * follow the same path. They run an inline authorization check when needed, turn the serialized
 * EntitySearch list and the optional JSON expression into one string predicate with a shared
 * parameter list, and apply it to the table. They then order by primary key, project the fields,
 * and apply Skip/Take.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Serialization;
using Beltaro.CadastroBase.BM;
using Beltaro.Operacional.BM;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {

[TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAuto()]
[IgnoreAttribute()]
public IQueryable<TbcPfjEndEletronicoFornecedor> GetPagedTbcPfjEndEletronicoFornecedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "" )
{
    // The attribute check runs here only when the instance is not yet marked secure and either
    // there is no AuthorizationContext or the current operation is not this method. A denied
    // result throws DomainException with the attribute's message.
    if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedTbcPfjEndEletronicoFornecedor")))
    {
        TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute authorAttr = new TbcPfjEndEletronicoFornecedorQueryCustomAuthorizationAutoAttribute();
        AuthorizationResult autResult = authorAttr.Authorize(this);

        if (autResult != AuthorizationResult.Allowed)
        {
            throw new DomainException(autResult.ErrorMessage);
        }
        // Set after one successful check, so later calls on the same service instance skip this
        // block for either method.
        IsSecure = true;
    }
    // A null or empty serializedEntitySearch yields an empty filter list instead of a
    // deserialization call.
    var queryToObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
    string linqStr = string.Empty;
    var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
    
    EntitySearch.AdjustExcludedFilters(queryToObject, GetExcludedFilters());
    
    var queryListAux = EntitySearch.ReplaceFieldToFilterDataKey(queryToObject, typeof(TbcPfjEndEletronicoFornecedor), true);
    // linqStr is filled by reference. The same parameters list is later passed to
    // JExpressionToEntitySql and then to Where, so both predicate fragments share one parameter
    // collection.
    DbContextExtensions.GetEntityQueryExpression(queryListAux, ref linqStr, parameters);
    
    
    if (!jEntitySearch.IsNullOrEmpty())
    {
        var complemento = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
        // A non-empty JSON fragment is appended with " And ", or used alone when the search list
        // produced nothing.
        if (!complemento.IsNullOrEmpty())
            linqStr += (linqStr.IsNullOrEmpty() ? "" : " And ") + complemento;
    }
    // With no filters at all, "true" gives Where a predicate that matches every row.
    if(linqStr.IsNullOrEmpty())
        linqStr = "true";
    
    // IdPfj is read through the TBC_PFJ navigation rather than a column on this table. Ordering by
    // ID_PFJ_END_ELETRONICO before Skip/Take keeps pages stable. For example, skip=20 and take=10
    // returns the 21st to 30th rows in id order.
    var queryResultEFQuery = DbContext.TBC_PFJ_END_ELETRONICO
    .Where(linqStr, parameters.ToArray())
    .Select(entity0 => new 
    {entity0 = entity0, entity0Al1 = entity0.TBC_PFJ})
    .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_PFJ_END_ELETRONICO)
    .Select(h__TransparentIdentifier0 => new TbcPfjEndEletronicoFornecedor
    {EnderecoEletronico = h__TransparentIdentifier0.entity0.ENDERECO_ELETRONICO, IdPfj = h__TransparentIdentifier0.entity0Al1.ID_PFJ, IdPfjEndEletronico = h__TransparentIdentifier0.entity0.ID_PFJ_END_ELETRONICO, Inativo = h__TransparentIdentifier0.entity0.INATIVO, LxTipoEndEletronico = h__TransparentIdentifier0.entity0.LX_TIPO_END_ELETRONICO, ObsEndEletronico = h__TransparentIdentifier0.entity0.OBS_END_ELETRONICO})
    .Skip(skip)
    .Take(take);




    // The IQueryable is returned unexecuted, so the database is queried only when the caller
    // enumerates it.
    return queryResultEFQuery;
}
    [TbcPfjTelefoneFornecedorQueryCustomAuthorizationAuto()]
[IgnoreAttribute()]
public IQueryable<TbcPfjTelefoneFornecedor> GetPagedTbcPfjTelefoneFornecedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "" )
{
    // Same gate as the address query, keyed to this method's operation name and its own
    // authorization attribute.
    if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedTbcPfjTelefoneFornecedor")))
    {
        TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute authorAttr = new TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute();
        AuthorizationResult autResult = authorAttr.Authorize(this);

        if (autResult != AuthorizationResult.Allowed)
        {
            throw new DomainException(autResult.ErrorMessage);
        }
        IsSecure = true;
    }
    // As above, an empty serialized search becomes an empty list.
    var queryToObject = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
    string linqStr = string.Empty;
    var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
    
    EntitySearch.AdjustExcludedFilters(queryToObject, GetExcludedFilters());
    
    var queryListAux = EntitySearch.ReplaceFieldToFilterDataKey(queryToObject, typeof(TbcPfjTelefoneFornecedor), true);
    DbContextExtensions.GetEntityQueryExpression(queryListAux, ref linqStr, parameters);
    
    
    if (!jEntitySearch.IsNullOrEmpty())
    {
        var complemento = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
        if (!complemento.IsNullOrEmpty())
            linqStr += (linqStr.IsNullOrEmpty() ? "" : " And ") + complemento;
    }
    // The "true" fallback again keeps Where valid when no filter text was built.
    if(linqStr.IsNullOrEmpty())
        linqStr = "true";
    
    // Rows are ordered by ID_PFJ_TELEFONE before paging. IdPfj again comes from the related
    // TBC_PFJ row.
    var queryResultEFQuery = DbContext.TBC_PFJ_TELEFONE
    .Where(linqStr, parameters.ToArray())
    .Select(entity0 => new 
    {entity0 = entity0, entity0Al1 = entity0.TBC_PFJ})
    .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_PFJ_TELEFONE)
    .Select(h__TransparentIdentifier0 => new TbcPfjTelefoneFornecedor
    {Ddd = h__TransparentIdentifier0.entity0.DDD, Ddi = h__TransparentIdentifier0.entity0.DDI, IdPfj = h__TransparentIdentifier0.entity0Al1.ID_PFJ, IdPfjTelefone = h__TransparentIdentifier0.entity0.ID_PFJ_TELEFONE, Inativo = h__TransparentIdentifier0.entity0.INATIVO, LxTipoTelefone = h__TransparentIdentifier0.entity0.LX_TIPO_TELEFONE, ObsTelefone = h__TransparentIdentifier0.entity0.OBS_TELEFONE, Ramal = h__TransparentIdentifier0.entity0.RAMAL, Telefone = h__TransparentIdentifier0.entity0.TELEFONE})
    .Skip(skip)
    .Take(take);




    // Deferred as well: filtering, paging and projection all run when the result is enumerated.
    return queryResultEFQuery;
}
    }
}
