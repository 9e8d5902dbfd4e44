/*
 * Serves a filtered query of romaneio log rows. The method checks authorization unless already
 * secured, turns a serialized filter list and an optional second filter string into one Entity SQL
 * predicate with parameters, then projects matching rows into StkRomaneioLog objects.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Tools;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Data;
using Beltaro.Documento.BM;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
// Implements application logic using the BeltaroOperacional context.
#region Generated Overview Domain Service
public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
{
    [StkRomaneioLogQueryCustomAuthorizationAuto()]
    [Ignore()]
    public IQueryable<StkRomaneioLog> GetStkRomaneioLogByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        // The attribute check runs by hand only when the instance isn't already secure and the
        // call doesn't arrive through the framework as this named operation.
        if (!this.IsSecure && ((object)base.AuthorizationContext == null || !((object)base.ServiceContext != null && (object)base.ServiceContext.Operation != null) || !(base.ServiceContext.Operation.Name == "GetStkRomaneioLogByEntitySearch")))
        {
            AuthorizationResult authorizationResult = (new StkRomaneioLogQueryCustomAuthorizationAutoAttribute()).Authorize(this);

            if (!(authorizationResult == AuthorizationResult.Allowed))
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Marks the instance secure so later checks on it are skipped.
            this.IsSecure = true;
        }

        // A null or empty string gives an empty filter list rather than a deserialization call.
        List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var strPredicate = string.Empty;
        var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
        EntitySearch.AdjustExcludedFilters(lstEntitySearch, this.GetExcludedFilters());
        List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(StkRomaneioLog), true);

        // Fills strPredicate against the alias "it" and appends the values it uses to parameters.
        DbContextExtensions.GetEntityQueryExpression(filters, ref strPredicate, parameters, "", "it", 0);

        if(!jEntitySearch.IsNullOrEmpty())
        {
            var predicateJ = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
            if(!predicateJ.IsNullOrEmpty())
            {
                // Adds " And " only when a predicate already exists: "" plus "x" gives "x", while
                // "a" plus "x" gives "a And x".
                strPredicate += strPredicate.IsNullOrEmpty() ? "" : " And ";
                strPredicate += predicateJ;
            }
        }

        // With no filters, "true" keeps Where valid and matches every row.
        if(strPredicate.IsNullOrEmpty())
            strPredicate = "true";

        var query = DbContext.STK_ROMANEIO_LOG.Where(strPredicate, parameters.ToArray());

        // IdStkRomaneio is read through the linked STK_ROMANEIO row.
        return from entity0 in query
        	let entity0Al1 = entity0.STK_ROMANEIO
        	select new StkRomaneioLog
    	{
    		DataHora = entity0.DATA_HORA,
    		Descricao = entity0.DESCRICAO,
    		IdStkRomaneio = entity0Al1.ID_STK_ROMANEIO,
    		IdStkRomaneioLog = entity0.ID_STK_ROMANEIO_LOG,
    		IdUsuario = entity0.ID_USUARIO,
    		NomeUsuario = entity0.NOME_USUARIO
    	};
    }
}
#endregion
}
