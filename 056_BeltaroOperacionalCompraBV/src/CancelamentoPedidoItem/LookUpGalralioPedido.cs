/*
 * Serves the order lookup of the item-cancellation screen, in the same shape as the lookup of the
 * AlteracaoStatusPedidoItem namespace, but on CancelamentoPedidoItemDomainService.
 * GetLookUpGalralioPedido deserializes the client's search and may append one property/value
 * condition. The search is then mapped against this lookup type and rendered as an Entity SQL
 * clause with parameters. That clause filters GALRALIO_PEDIDO, and each order is projected with
 * its status, store and supplier, treating the store as optional. The query is returned
 * unexecuted.
 */
namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Lookup of the purchase orders (GALRALIO_PEDIDO) with their status, store and supplier: the columns the
    /// screen's order fields list (LookUpName[LookUpGalralioPedido]).
    /// </summary>
    [DataContract]
    public partial class LookUpGalralioPedido
    {
        /// <summary>
        /// Key of the lookup row, filled from ID_GALRALIO_PEDIDO. Each property's FilterDataKey
        /// names the same entity path the projection reads it from.
        /// </summary>
        [DataMember]
        [Key]
        [Display(Name = "Id Galralio Pedido", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO]")]
        public int IdGalralioPedido { get; set; }

        [DataMember]
        [Display(Name = "Nº do Pedido", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO]")]
        public int NumeroPedido { get; set; }

        [DataMember]
        [Display(Name = "Nº Pedido do Fornecedor", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR]")]
        public string NumPedidoFornecedor { get; set; }

        [DataMember]
        [Display(Name = "Data de Inclusão", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.DATA_DIGITACAO]")]
        public DateTime DataDigitacao { get; set; }

        [DataMember]
        [Display(Name = "Data de Envio", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.DATA_EMISSAO]")]
        public DateTime DataEmissao { get; set; }

        /// <summary>
        /// Nullable, so an order whose DATA_CONFIRMACAO is missing carries no date; the two dates
        /// above it are non-nullable.
        /// </summary>
        [DataMember]
        [Display(Name = "Data de Retorno", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.DATA_CONFIRMACAO]")]
        public DateTime? DataConfirmacao { get; set; }

        [DataMember]
        [Display(Name = "Qtde Total Pedido", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO]")]
        public decimal QtdeTotalPedido { get; set; }

        [DataMember]
        [Display(Name = "Qtde Total Entregar", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR]")]
        public decimal QtdeTotalEntregar { get; set; }

        [DataMember]
        [Display(Name = "Qtde Total Cancelada", Order = 8, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA]")]
        public decimal QtdeTotalCancelada { get; set; }

        [DataMember]
        [Display(Name = "Id Pedido Status", Order = 9, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.ID_PEDIDO_STATUS]")]
        public int IdPedidoStatus { get; set; }

        /// <summary>
        /// Comes from the order's GALRALIO_PEDIDO_STATUS row, not from the order, and the
        /// projection doesn't guard that navigation against null.
        /// </summary>
        [DataMember]
        [Display(Name = "Status", Order = 10, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        public int LxStatusGalralioPedido { get; set; }

        [DataMember]
        [Display(Name = "Status do Pedido", Order = 11, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        public string DescStatus { get; set; }

        /// <summary>
        /// IdLoja is copied from the order. The projection returns null for the store code, name
        /// and the two store ids below whenever LJV_LOJA is null, so orders without a store still
        /// show up.
        /// </summary>
        [DataMember]
        [Display(Name = "Id Loja", Order = 12, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.ID_LOJA]")]
        public int? IdLoja { get; set; }

        [DataMember]
        [Display(Name = "Código da Loja", Order = 13, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        [DataMember]
        [Display(Name = "Loja", Order = 14, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        [DataMember]
        [Display(Name = "Id Bandeira Rede", Order = 15, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

        [DataMember]
        [Display(Name = "Id Ljv Canal Venda", Order = 16, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.ID_LJV_CANAL_VENDA]")]
        public int? IdLjvCanalVenda { get; set; }

        /// <summary>
        /// Non-nullable. The supplier code and name below are read through TBC_FORNECEDOR with no
        /// null guard.
        /// </summary>
        [DataMember]
        [Display(Name = "Id Fornecedor", Order = 17, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.ID_FORNECEDOR]")]
        public int IdFornecedor { get; set; }

        [DataMember]
        [Display(Name = "Código do Fornecedor", Order = 18, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        public string CodigoFornecedor { get; set; }

        [DataMember]
        [Display(Name = "Fornecedor", Order = 19, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        public string NomeFornecedor { get; set; }

    }


    public partial class CancelamentoPedidoItemDomainService
    {
        /// <summary>
        /// Returns the lookup query. The optional property/value pair narrows it by one field, and
        /// the serialized search supplies the rest. [Ignore] keeps RIA Services from exposing this
        /// as a domain operation.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedido> GetLookUpGalralioPedido(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing search becomes an empty one on GALRALIO_PEDIDO, while a supplied one keeps
            // its expressions. EntityName is then forced to this lookup's name whatever the client
            // sent.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpGalralioPedido";
            // Both the name and the serialized value must be present before anything is
            // deserialized. If either is empty, propValue is null and no condition is added.
            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            if (!propValue.IsNullOrEmpty())
            {
                // && is inserted only after existing expressions. A search that was empty receives
                // the Field, Operator and Value triple with no leading condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Strings containing % become a Like match, and everything else an == match.
                // Example: NumPedidoFornecedor "X%" gives Like, and NumeroPedido 500 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propValue is string && ((string)propValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propValue));
            }
            string entityQueryExpression = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Skipped when there are no expressions. Otherwise the search goes through
            // ReplaceFieldToFilterDataKey, with this lookup type, inside a one-item list, and
            // GetEntityQueryExpression then writes the clause and fills parameterList.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchListUpdated = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpGalralioPedido), true);
                entitySearchListUpdated.GetEntityQueryExpression(ref entityQueryExpression, parameterList);
            }
            // The literal true stands in for an empty clause, so Where always has a predicate and
            // an unfiltered lookup returns all orders.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // Filtering happens on the GALRALIO_PEDIDO entity before projecting, so the clause
            // uses entity column paths. The returned IQueryable is still unexecuted, and
            // caller-side paging or sorting joins the same query.
            return this.DbContext.GALRALIO_PEDIDO.Where(entityQueryExpression, parameterList.ToArray()).Select(entity => new LookUpGalralioPedido()
            {
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                NumeroPedido = entity.NUMERO_PEDIDO,
                NumPedidoFornecedor = entity.NUM_PEDIDO_FORNECEDOR,
                DataDigitacao = entity.DATA_DIGITACAO,
                DataEmissao = entity.DATA_EMISSAO,
                DataConfirmacao = entity.DATA_CONFIRMACAO,
                QtdeTotalPedido = entity.QTDE_TOTAL_PEDIDO,
                QtdeTotalEntregar = entity.QTDE_TOTAL_ENTREGAR,
                QtdeTotalCancelada = entity.QTDE_TOTAL_CANCELADA,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                LxStatusGalralioPedido = entity.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.LJV_LOJA == null ? null : entity.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_LOJA == null ? null : entity.LJV_LOJA.DESC_LOJA,
                IdBandeiraRede = entity.LJV_LOJA == null ? (int?)null : entity.LJV_LOJA.ID_BANDEIRA_REDE,
                IdLjvCanalVenda = entity.LJV_LOJA == null ? (int?)null : entity.LJV_LOJA.ID_LJV_CANAL_VENDA,
                IdFornecedor = entity.ID_FORNECEDOR,
                CodigoFornecedor = entity.TBC_FORNECEDOR.CODIGO_FORNECEDOR,
                NomeFornecedor = entity.TBC_FORNECEDOR.NOME_FORNECEDOR,
            });
        }
    }
}
