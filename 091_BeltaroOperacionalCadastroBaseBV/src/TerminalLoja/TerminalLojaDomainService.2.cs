/*
 * Builds a filtered, flattened query over the LJV_TERMINAL table for the domain service. It checks
 * authorization first, then turns serialized search criteria and an optional J filter into one
 * Entity SQL where clause with shared parameters. The result is projected into LjvTerminal objects
 * and returned unexecuted, so callers can compose further or page it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Dynamic;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
    public partial class TerminalLojaDomainService : DomainService, IDataServiceContext
    {
        [LjvTerminalQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        #region GetLjvTerminalByEntitySearchNoAssociations
        /// <summary>
        /// Returns Linq to Entities query that covers LJV_TERMINAL rows that matched theser search criteria.
        /// This methods omits all the entity associations from the query.
        /// </summary>
        /// <param name="serializedEntitySearch">Search criteria, serialized by EntitySearch.ToBytes</param> 
        /// <returns>IQueryable(LJV_TERMINAL) entities</returns>
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs here only when the instance is not yet marked secure and the call
            // is not arriving as this named operation, or when the contexts are missing, such as a
            // direct call from other server code.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvTerminalByEntitySearchNoAssociations"))
            {
                AuthorizationResult result = new LjvTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                //se passar pelo método inicial de segurança, não precisa mais validar.
                IsSecure = true;
            }

            // A null or empty criteria string gives an empty list, which leaves the where text
            // empty at this stage.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<ObjectParameter> sqlClauses = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchWithFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvTerminal), true);
            // Fills sqlWhere with Entity SQL using the "it" alias and appends its parameters to
            // sqlClauses, which the J filter below extends.
            DbContextExtensions.GetEntityQueryExpression(entitySearchWithFilter, ref sqlWhere, sqlClauses, "", "it", 0);

            // caso tenha sido passação uma classe de filtro J, transforma em sql
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J translation adds its parameters to the same sqlClauses list, so both parts
                // of the combined clause bind from one array.
                string jExpressionSql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, sqlClauses);
                if (!jExpressionSql.IsNullOrEmpty())
                    sqlWhere += (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jExpressionSql;
            }

            // With no criteria at all, "true" keeps the Where call valid and returns every row.
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";

            // Building LjvTerminal objects in the projection avoids loading the entity graph;
            // IdLoja is read through the LJV_LOJA navigation, which the query resolves as a join.
            return from entity in DbContext.LJV_TERMINAL.Where(sqlWhere, sqlClauses.ToArray())
                   select new LjvTerminal
                   {
                       CodTerminal = entity.COD_TERMINAL,
                       DescTerminal = entity.DESC_TERMINAL,
                       EcfPorta = entity.ECF_PORTA,
                       EcfVelocidade = entity.ECF_VELOCIDADE,
                       EnderecoIp = entity.ENDERECO_IP,
                       Hostname = entity.HOSTNAME,
                       IdLoja = entity.LJV_LOJA.ID_LOJA,
                       IdTerminal = entity.ID_TERMINAL,
                       Inativo = entity.INATIVO,
                       IndicaTerminalMestre = entity.INDICA_TERMINAL_MESTRE,
                       TefPortaPinpad = entity.TEF_PORTA_PINPAD,
                       TefTerminal = entity.TEF_TERMINAL,
                   };
        }
        #endregion
    }
}
