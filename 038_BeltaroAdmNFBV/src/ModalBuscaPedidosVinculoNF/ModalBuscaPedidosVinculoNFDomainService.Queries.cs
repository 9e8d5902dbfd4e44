/*
 * Answers the GalralioPedido searches of this domain service. Four public entry points all go
 * through QueryGalralioPedido. It runs the authorization attribute itself unless IsSecure is set
 * or the framework is already running that operation, then turns the serialized searches and the
 * optional JSON filter into one Entity SQL clause. The clause goes first to
 * GalralioPedido.OnSearchingReplacement; when that returns null, it filters GALRALIO_PEDIDO and
 * the result is projected onto the view.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF
{
    public partial class ModalBuscaPedidosVinculoNFDomainService
    {
        /// <summary>
        /// Searches GalralioPedido: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause
        /// over the view's data keys (GALRALIO_PEDIDO...), projected onto the view.
        /// </summary>
        [Ignore]
        [GalralioPedidoQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryGalralioPedido("GetGalralioPedidoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [GalralioPedidoQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryGalralioPedido("GetGalralioPedidoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<GalralioPedido> GetGalralioPedido() { return GetGalralioPedidoByEntitySearch(null); }

        [Ignore]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations() { return GetGalralioPedidoByEntitySearchNoAssociations(null); }

        private IQueryable<GalralioPedido> QueryGalralioPedido(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // Anything but Allowed throws DomainException with the result's message; a pass sets
            // IsSecure so later calls on this instance skip the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search gives an empty list, so without a JSON filter the clause ends
            // as "true".
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The excluded filters are applied before field replacement; the replacement hook
            // later receives this adjusted list, not the one with data keys.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Property names are replaced by their GALRALIO_PEDIDO data keys, so the clause built
            // with alias "it" names table columns.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(GalralioPedido), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            // The JSON filter shares the parameter list, so its parameters join the search's. E.g.
            // clause "A" plus JSON "B" gives "A And B", and JSON alone gives "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // With neither source giving a condition, "true" keeps Where valid and returns every
            // row.
            if (expression.IsNullOrEmpty()) expression = "true";
            // The view's replacement hook gives no query of its own, so the view is projected from its data keys.
            return GalralioPedido.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch)
                ?? this.DbContext.GALRALIO_PEDIDO.Where(expression, parameters.ToArray()).Select(e => new GalralioPedido
                {
                    IdGalralioPedido = e.ID_GALRALIO_PEDIDO,
                    NumeroPedido = e.NUMERO_PEDIDO,
                    DataDigitacao = e.DATA_DIGITACAO,
                    IdLoja = e.ID_LOJA,
                    CodLoja = e.LJV_LOJA.COD_LOJA,
                    DescLoja = e.LJV_LOJA.DESC_LOJA,
                    IdFornecedor = e.ID_FORNECEDOR,
                    CodigoFornecedor = e.TBC_FORNECEDOR.CODIGO_FORNECEDOR,
                    NomeFornecedor = e.TBC_FORNECEDOR.NOME_FORNECEDOR,
                    CnpjCpf = e.TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF,
                    DescStatus = e.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                    LxStatusGalralioPedido = e.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO
                });
        }
    }
}
