/*
 * Builds the lookup queries that this domain service exposes for pedido items, pending romaneio
 * items and fiscal models. Each full lookup method reads an optional serialized search and adds
 * one condition for the field being typed. It turns the search into a string filter with
 * parameters, applies it to the entity set and projects the rows into the lookup type. When the
 * typed field is a grouping field, it projects the rows again with the other columns blanked and
 * applies Distinct, so each value is listed once. The GetAll and ByEntitySearch wrappers pass
 * empty strings for the arguments they lack, so every lookup runs through the same filtering path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {
    /// <summary>Classe que implementa o servidor de domínio de VinculoRetornoMercadoria.</summary>
    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext {

        #region LookUpGalralioPedidoItem

        /// <summary>Retorna consultas rápidas da entidade GalralioPedidoItem pelo domain service VinculoRetornoMercadoriaDomainService.</summary>
        /// <param name="propertyName">Campo específico que busca uma valor a partir da tecla digitada, em vez de retornar toda a lista de registros.</param>
        /// <param name="serializedPropertyValue">Valor do campo <code>propertyName</code> a ser filtrado.</param>
        /// <param name="serializedEntitySearch">Pilha de expressões EntitySearchExpression serializadas utilizada para filtrar a consulta rápida.</param>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // With no serialized search, a fresh search over GALRALIO_PEDIDO_ITEM is created, giving an
            // empty expression list and therefore an unfiltered query.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_ITEM" };
            // The entity name is overwritten after deserialization, so the search always names the
            // lookup type, whatever the caller serialized.
            entitySearch.EntityName = "LookUpGalralioPedidoItem";
            // The typed value is deserialized only when both the field name and the value are
            // present. Otherwise it stays null and no condition is added for it.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) {
                // The "&&" joiner is added only when earlier expressions exist. Adding it to an
                // empty list would put a Condition ahead of the first Field.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % becomes a Like match, and anything else is compared
                // with ==. For example, "ABC%" gives Like, while "ABC" or the number 42 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                // These expressions are appended in the order Condition, Field, Operator, Value,
                // and this order is the shape the expression stack is read in.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Conversion runs only when the search has expressions. The single search is wrapped
            // in a list with the lookup type, and GetEntityQueryExpression writes the filter text
            // into filterExpression and adds its parameters to objectParameters.
            if (entitySearch.Expressions.Count > 0) EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpGalralioPedidoItem), true).GetEntityQueryExpression(ref filterExpression, objectParameters);
            // When there is no condition, "true" is used as the filter, so the string-based Where
            // accepts every row instead of receiving an empty filter.
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // The filter string and its parameter array are applied to the raw entity set before
            // projection. Supplier, order and SKU values are then flattened through the
            // GALRALIO_PEDIDO and PRD_SKU_PRODUTO navigations.
            IQueryable<LookUpGalralioPedidoItem> query = DbContext.GALRALIO_PEDIDO_ITEM.Where(filterExpression, objectParameters.ToArray()).Select(entity => new LookUpGalralioPedidoItem() {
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
            // When the typed field belongs to the order, only the supplier and order columns are
            // kept and the item columns are zeroed, so Distinct returns one row per order. For
            // example, an order with three items yields one row. The IdFornecedor branch keeps
            // only the supplier, so each supplier appears once. Any other field name keeps one row
            // per item.
            if (propertyName.InList(new string[] {
                "IdGalralioPedido",
                "NumeroPedido",
                "NumPedidoFornecedor"
            }))
                query = query.Select(r => new LookUpGalralioPedidoItem() {
                    CodSku = "",
                    DescSku = "",
                    IdFornecedor = r.IdFornecedor,
                    IdGalralioPedido = r.IdGalralioPedido,
                    IdGalralioPedidoItem = 0,
                    IdSku = 0,
                    IdStkDeposito = 0,
                    NumeroPedido = r.NumeroPedido,
                    NumPedidoFornecedor = r.NumPedidoFornecedor,
                    PrecoUnitarioBruto = 0M,
                    QtdeEntregar = 0M,
                    ValorPedidoLiquido = 0M
                }).Distinct();
            else if (propertyName.InList(new string[] { "IdFornecedor" }))
                query = query.Select(r => new LookUpGalralioPedidoItem() {
                    CodSku = "",
                    DescSku = "",
                    IdFornecedor = r.IdFornecedor,
                    IdGalralioPedido = 0,
                    IdGalralioPedidoItem = 0,
                    IdSku = 0,
                    IdStkDeposito = 0,
                    NumeroPedido = 0,
                    NumPedidoFornecedor = "",
                    PrecoUnitarioBruto = 0M,
                    QtdeEntregar = 0M,
                    ValorPedidoLiquido = 0M
                }).Distinct();
            // The hook receives the query by ref after filtering, projection and Distinct, so it
            // can narrow or replace what is returned. It is the last step before the return.
            StkRomaneioItem.OnLookingUpLookUpGalralioPedidoItem(ref query, propertyName, entitySearch);
            return query;
        }

        #endregion // LookUpGalralioPedidoItem

        #region LookUpStkRomaneioItemPendente

        /// <summary>
        /// Passing empty strings means no typed condition, no serialized search and no grouping
        /// branch. The result is every STK_ROMANEIO_ITEM row, one lookup row per item.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItemPendente> GetAllLookUpStkRomaneioItemPendente() {
            return GetLookUpStkRomaneioItemPendente(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>Retorna consultas rápidas da entidade StkRomaneioItemPendente pelo domain service VinculoRetornoMercadoriaDomainService.</summary>
        /// <param name="propertyName">Campo específico que busca uma valor a partir da tecla digitada, em vez de retornar toda a lista de registros.</param>
        /// <param name="serializedEntitySearch">Pilha de expressões EntitySearchExpression serializadas utilizada para filtrar a consulta rápida.</param>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendenteByEntitySearch(string propertyName, string serializedEntitySearch) {
            // With an empty value, only the serialized search filters the rows. The field name
            // still chooses which grouping projection applies.
            return GetLookUpStkRomaneioItemPendente(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>Retorna consultas rápidas da entidade StkRomaneioItemPendente pelo domain service VinculoRetornoMercadoriaDomainService.</summary>
        /// <param name="propertyName">Campo específico que busca uma valor a partir da tecla digitada, em vez de retornar toda a lista de registros.</param>
        /// <param name="serializedPropertyValue">Valor do campo <code>propertyName</code> a ser filtrado.</param>
        /// <param name="serializedEntitySearch">Pilha de expressões EntitySearchExpression serializadas utilizada para filtrar a consulta rápida.</param>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendente(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, a new one over STK_ROMANEIO_ITEM is created, so the
            // expression list is empty and the query is unfiltered.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_ROMANEIO_ITEM" };
            entitySearch.EntityName = "LookUpStkRomaneioItemPendente";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpStkRomaneioItemPendente), true).GetEntityQueryExpression(ref filterExpression, objectParameters);
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // Note and branch data are reached through STK_ROMANEIO and its STK_ROMANEIO_NF_LISTA.
            // The quantity to return is read from QTDE_ROMANEIO_ITEM, and the unit price from
            // VALOR_ROMANEIO_ITEM.
            IQueryable<LookUpStkRomaneioItemPendente> query = DbContext.STK_ROMANEIO_ITEM.Where(filterExpression, objectParameters.ToArray()).Select(entity => new LookUpStkRomaneioItemPendente() {
                CnpjCpf = entity.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                NfNumero = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                NfSerie = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                DataStkMov = entity.STK_ROMANEIO.DATA_STK_MOV,
                IdStkRomaneioItem = entity.ID_STK_ROMANEIO_ITEM,
                QtdeRomaneioItemRetornar = entity.QTDE_ROMANEIO_ITEM,
                PrecoUnitario = entity.VALOR_ROMANEIO_ITEM,
                NfDanfeChave = entity.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE
            });
            // For DataStkMov, the romaneio-level columns are kept: CNPJ/CPF, note number and
            // series, date and DANFE key. The item id, quantity and price are blanked, so Distinct
            // gives one row per combination of these values. The CnpjCpf branch blanks everything
            // except CnpjCpf, using DateTime.MinValue and empty strings, so each CNPJ/CPF appears
            // once.
            if (propertyName.InList(new string[] { "DataStkMov" }))
                query = query.Select(r => new LookUpStkRomaneioItemPendente() {
                    CnpjCpf = r.CnpjCpf,
                    NfNumero = r.NfNumero,
                    NfSerie = r.NfSerie,
                    DataStkMov = r.DataStkMov,
                    IdStkRomaneioItem = 0L,
                    QtdeRomaneioItemRetornar = 0M,
                    PrecoUnitario = default(Decimal?),
                    NfDanfeChave = r.NfDanfeChave
                }).Distinct();
            else if (propertyName.InList(new string[] {}))
                query = query.Select(r => new LookUpStkRomaneioItemPendente() {
                    CnpjCpf = r.CnpjCpf,
                    NfNumero = default(Int64?),
                    NfSerie = "",
                    DataStkMov = DateTime.MinValue,
                    IdStkRomaneioItem = 0L,
                    QtdeRomaneioItemRetornar = 0M,
                    PrecoUnitario = default(Decimal?),
                    NfDanfeChave = ""
                }).Distinct();
            else if (propertyName.InList(new string[] { "CnpjCpf" }))
                query = query.Select(r => new LookUpStkRomaneioItemPendente() {
                    CnpjCpf = r.CnpjCpf,
                    NfNumero = default(Int64?),
                    NfSerie = "",
                    DataStkMov = DateTime.MinValue,
                    IdStkRomaneioItem = 0L,
                    QtdeRomaneioItemRetornar = 0M,
                    PrecoUnitario = default(Decimal?),
                    NfDanfeChave = ""
                }).Distinct();
            // Unlike the pedido item lookup, no extension hook runs here, so the query is returned
            // exactly as filtered and projected.
            return query;
        }

        #endregion // LookUpStkRomaneioItemPendente

        #region LookUpLcfModeloFiscal

        /// <summary>
        /// The fiscal model lookup with no filter, typed value or grouping field.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal() {
            // Empty strings leave the shared method with no condition and no serialized search to
            // apply.
            return GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>Retorna consultas rápidas da entidade LcfModeloFiscal pelo domain service VinculoRetornoMercadoriaDomainService.</summary>
        /// <param name="propertyName">Campo específico que busca uma valor a partir da tecla digitada, em vez de retornar toda a lista de registros.</param>
        /// <param name="serializedEntitySearch">Pilha de expressões EntitySearchExpression serializadas utilizada para filtrar a consulta rápida.</param>
        [Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Only the serialized search filters the rows, because the typed value is passed
            // empty. The field name is still passed through to the shared method.
            return GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion // LookUpLcfModeloFiscal
    }
}
