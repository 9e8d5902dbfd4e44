/*
 * Builds the lookup queries that the romaneio entry screens use to pick purchase order items,
 * pending romaneio items and fiscal models. Each full lookup method starts from a serialized
 * EntitySearch or a default one bound to the source table. It then appends an optional field/value
 * condition and turns the search into a where string plus ObjectParameters. It filters the
 * DbContext set with that string, projects rows into the lookup type and, for some property names,
 * collapses the rows to distinct values. The GetAll and ByEntitySearch overloads pass empty
 * strings to the three-argument method, so the default search or the caller's search is used
 * without an added field condition.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
    {
        #region Look Ups
        #region LookUpGalralioPedidoItem
        /// <summary>
        /// In WCF RIA Services, Ignore keeps this method from being exposed as a domain query
        /// operation, so it is reached only from server code.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, an empty one is bound to GALRALIO_PEDIDO_ITEM, so the result
            // is every order item unless a field/value filter is added below.
            EntitySearch entitySearch = (!ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : 
                new EntitySearch {
                    EdmEntityName = "GALRALIO_PEDIDO_ITEM"
                });
            // This overwrites any entity name carried in the serialized search, so the name always
            // matches the lookup type being built.
            entitySearch.EntityName = "LookUpGalralioPedidoItem";
            // The value is deserialized only when both a property name and a serialized value are
            // supplied; otherwise no field condition is added.
            Object value = ((!ObjectExtension.IsNullOrEmpty(propertyName) && !ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? 
                SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!ObjectExtension.IsNullOrEmpty(value))
            {
                // The "&&" joiner is added only after existing expressions, so a search with no
                // prior terms does not begin with a dangling conjunction.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like, and any other value with equality:
                // "ABC%" gives Like, while "ABC" or 42 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null && value is String && ((string)value).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            var where = String.Empty;
            // This list is filled by GetEntityQueryExpression together with where, and must be
            // passed to Where in the same call so the placeholders resolve.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The search is translated only when it has expressions, and fields are first
            // rewritten against the lookup type; "it" is the row alias used in the generated where
            // text.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> {
                    entitySearch
                }, typeof(LookUpGalralioPedidoItem), true), ref where, parameters, String.Empty, "it", 0);
            // With no conditions the filter becomes "true", so Where still receives a valid
            // expression and returns every row.
            if (ObjectExtension.IsNullOrEmpty(where))
                where = "true";
            // The projection walks navigation properties (SKU, order, supplier, depot), so the
            // query reads those related rows from the database, not from loaded entities.
            var data = DbContext.GALRALIO_PEDIDO_ITEM.Where(where, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoItem
            {
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                IdFornecedor = entity.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR,
                IdGalralioPedido = entity.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO,
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
                IdStkDeposito = entity.STK_DEPOSITO.ID_STK_DEPOSITO,
                NumeroPedido = entity.GALRALIO_PEDIDO.NUMERO_PEDIDO,
                NumPedidoFornecedor = entity.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                ValorPedidoLiquido = entity.VALOR_PEDIDO_LIQUIDO
            });
            // For order-level lookups, item fields are blanked so Distinct merges the items of one
            // order; an order with three items yields one row holding its id, numbers and
            // supplier.
            if (propertyName.InList("IdGalralioPedido", "NumeroPedido", "NumPedidoFornecedor"))
                data = data.Select(r => new LookUpGalralioPedidoItem
                {
                    CodSku = "",
                    DescSku = "",
                    IdFornecedor = r.IdFornecedor,
                    IdGalralioPedido = r.IdGalralioPedido,
                    IdGalralioPedidoItem = 0,
                    IdSku = 0,
                    IdStkDeposito = 0,
                    NumeroPedido = r.NumeroPedido,
                    NumPedidoFornecedor = r.NumPedidoFornecedor,
                    PrecoUnitarioBruto = 0,
                    QtdeEntregar = 0,
                    ValorPedidoLiquido = 0
                }).Distinct();
            else
                if (propertyName.InList("IdFornecedor"))
                    data = data.Select(r => new LookUpGalralioPedidoItem
                    {
                        CodSku = "",
                        DescSku = "",
                        IdFornecedor = r.IdFornecedor,
                        IdGalralioPedido = 0,
                        IdGalralioPedidoItem = 0,
                        IdSku = 0,
                        IdStkDeposito = 0,
                        NumeroPedido = 0,
                        NumPedidoFornecedor = "",
                        PrecoUnitarioBruto = 0,
                        QtdeEntregar = 0,
                        ValorPedidoLiquido = 0
                    }).Distinct();
            // The hook receives the query by ref after any collapsing, so it can narrow or replace
            // what is returned.
            StkRomaneioItem.OnLookingUpLookUpGalralioPedidoItem(ref data, propertyName, entitySearch);
            // The query is returned deferred; it runs only when the caller enumerates it.
            return data;
        }
        #endregion

        #region LookUpStkRomaneioItemPendente
        /// <summary>
        /// Empty strings make the full method use the default STK_ROMANEIO_ITEM search with no
        /// field condition, returning every romaneio item.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkRomaneioItemPendente> GetAllLookUpStkRomaneioItemPendente()
        {
            // This overload delegates to the three-argument method with no property name, value or
            // search.
            return GetLookUpStkRomaneioItemPendente(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the property name and search are forwarded; the empty value means no field
        /// condition is appended, but the name still selects the collapsing branch below.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendenteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // This passes the caller's search and property name on, with an empty value.
            return GetLookUpStkRomaneioItemPendente(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendente(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serialized search falls back to an unfiltered search over
            // STK_ROMANEIO_ITEM.
            var entitySearch = (!serializedEntitySearch.IsNullOrEmpty())
                         ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                         : new EntitySearch { EdmEntityName = "STK_ROMANEIO_ITEM" };
            entitySearch.EntityName = "LookUpStkRomaneioItemPendente";
            var propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue))
                      ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // The equality/Like condition appended here follows the same rules as the order-item
            // lookup above.
            if (!ObjectExtension.IsNullOrEmpty(propertyValue))
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>{
                    entitySearch
                }, typeof(LookUpStkRomaneioItemPendente), true), ref where, parameters, string.Empty, "it", 0);
            if (ObjectExtension.IsNullOrEmpty(where))
                where = "true";
            // The where string and its parameters filter the romaneio items before the projection
            // reads note, branch and movement data through navigation properties.
            var temp = DbContext.STK_ROMANEIO_ITEM.Where(where, parameters.ToArray());
            // QtdeRomaneioItemRetornar takes the item quantity, and PrecoUnitario takes the item
            // value, with no calculation.
            var data = temp.Select(entity => new LookUpStkRomaneioItemPendente
            {
                CnpjCpf = entity.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                NfNumero = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                NfSerie = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                DataStkMov = entity.STK_ROMANEIO.DATA_STK_MOV,
                IdStkRomaneioItem = entity.ID_STK_ROMANEIO_ITEM,
                QtdeRomaneioItemRetornar = entity.QTDE_ROMANEIO_ITEM,
                PrecoUnitario = entity.VALOR_ROMANEIO_ITEM,
                NfDanfeChave = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE
            });
            // For DataStkMov, item fields are reset so Distinct returns one row per note key,
            // number, series, CNPJ/CPF and date; for CnpjCpf, only that field is kept, giving one
            // row per document number.
            if (propertyName.InList("DataStkMov"))
                data = data.Select(r => new LookUpStkRomaneioItemPendente
                {
                    CnpjCpf = r.CnpjCpf,
                    NfNumero = r.NfNumero,
                    NfSerie = r.NfSerie,
                    DataStkMov = r.DataStkMov,
                    IdStkRomaneioItem = 0,
                    QtdeRomaneioItemRetornar = 0,
                    PrecoUnitario = null,
                    NfDanfeChave = r.NfDanfeChave
                }).Distinct();
            else
                if (propertyName.InList(new string[0]))
                    data = data.Select(r => new LookUpStkRomaneioItemPendente
                    {
                        CnpjCpf = r.CnpjCpf,
                        NfNumero = null,
                        NfSerie = "",
                        DataStkMov = DateTime.MinValue,
                        IdStkRomaneioItem = 0,
                        QtdeRomaneioItemRetornar = 0,
                        PrecoUnitario = null,
                        NfDanfeChave = ""
                    }).Distinct();
            else
                if (propertyName.InList("CnpjCpf"))
                    data = data.Select(r => new LookUpStkRomaneioItemPendente
                    {
                        CnpjCpf = r.CnpjCpf,
                        NfNumero = null,
                        NfSerie = "",
                        DataStkMov = DateTime.MinValue,
                        IdStkRomaneioItem = 0,
                        QtdeRomaneioItemRetornar = 0,
                        PrecoUnitario = null,
                        NfDanfeChave = ""
                    }).Distinct();
            // The collapsed or plain query is returned unexecuted for the caller to compose
            // further.
            return data;
        }
        #endregion

        #region LookUpLcfModeloFiscal
        /// <summary>
        /// This overload and the next one are also excluded from the exposed operations, and they
        /// only forward to GetLookUpLcfModeloFiscal.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            // Empty strings request the lookup with no field condition and no serialized search.
            return GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The caller's search and property name are forwarded with an empty value, so no field
            // condition is added.
            return GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion
        #endregion

    }
}
