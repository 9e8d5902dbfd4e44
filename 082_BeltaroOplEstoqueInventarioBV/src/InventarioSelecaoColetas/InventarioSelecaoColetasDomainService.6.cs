/*
 * Returns the inventory sectors that match the caller's filters, ordered by sector number and
 * projected into flat StkInventarioSetor objects. First it checks authorization, then it turns the
 * serialized filter list into an Entity SQL predicate with parameters. Any JSON filter is joined
 * to that predicate with And. The combined predicate drives a projection that copies the
 * adjustment romaneio id and translates the status code into a label.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class InventarioSelecaoColetasDomainService
    {
        /// <summary>
        /// GetStkInventarioSetorByEntitySearchNoAssociations
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros de busca serializada</param>
        /// <param name="jEntitySearch">Filtros de busca em JSON</param>
        /// <returns>Resultado do banco de dados</returns>
        [StkInventarioSetorQueryCustomAuthorizationAuto]
		[Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs only when IsSecure is still false and the service is not
            // currently executing an operation with this exact name, for example when other server
            // code calls this method. Once it passes, IsSecure is set so later calls on the same
            // instance skip it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorByEntitySearchNoAssociations"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty string gives an empty filter list rather than a deserialization
            // call.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkInventarioSetor), true);
            // This fills objectQuery and the shared parameters list, and the JSON step below adds
            // to that same list, so both predicates use one parameter set.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAdjusted, ref objectQuery, parameters);

            //Json
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }

            // With no filters at all, the predicate "true" matches every row.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";

            // Status 1 becomes "Aguardando Coleta", 2 becomes "Coleta Finalizada", and any other
            // value becomes an empty name.
            var result1 = (from entity0 in DbContext.STK_INVENTARIO_SETOR.Where(objectQuery, parameters.ToArray())
					   let entity0Al1 = entity0.STK_ROMANEIO_AJUSTE
					   orderby entity0.NUMERO_SETOR
					   select new StkInventarioSetor
							   				{
DescSetor = entity0.DESC_SETOR, 
IdInventarioSetor = entity0.ID_INVENTARIO_SETOR, 
IdStkRomaneio = entity0Al1.ID_STK_ROMANEIO, 
LxStatusInventarioSetor = entity0.LX_STATUS_INVENTARIO_SETOR, 
LxStatusInventarioSetorName = (entity0.LX_STATUS_INVENTARIO_SETOR == 1 ? "Aguardando Coleta" : (entity0.LX_STATUS_INVENTARIO_SETOR == 2 ? "Coleta Finalizada" : "")), 
NumeroContagens = entity0.NUMERO_CONTAGENS, 
NumeroSetor = entity0.NUMERO_SETOR, 
ObsSetor = entity0.OBS_SETOR
												});

			// The query is returned unexecuted, so callers can still compose on it before it
			// reaches the database.
			return result1;
        }

    }
}
