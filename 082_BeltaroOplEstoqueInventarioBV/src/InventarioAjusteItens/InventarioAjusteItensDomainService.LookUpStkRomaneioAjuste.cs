/*
 * Builds a query over STK_ROMANEIO_AJUSTE from an optional serialized EntitySearch plus an
 * optional single property and value pair, and projects each row into a LookUpStkRomaneioAjuste
 * carrying three ids.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    public partial class InventarioAjusteItensDomainService
    {
        /// <summary>
        /// Retorna uma Entidade de LookUpStkRomaneioAjuste na base de dados conforme parâmetros serializados(EntitySearch).
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjuste(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a search, a new one targets STK_ROMANEIO_AJUSTE; a supplied search keeps its
            // own EdmEntityName.
            var _entitySearch = !(serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch() { EdmEntityName = "STK_ROMANEIO_AJUSTE" };
            // EntityName is overwritten even on a supplied search.
            _entitySearch.EntityName = "LookUpStkRomaneioAjuste";

            // Both propertyName and the serialized value must be present, otherwise no extra
            // filter is added.
            object _value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!_value.IsNullOrEmpty())
            {
                // The "&&" joiner goes in only when earlier expressions exist, so a lone pair does
                // not start with a dangling condition.
                if (_entitySearch.Expressions.Count > 0)
                    _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding % is matched with Like, so "AB%" uses Like while "AB" or a
                // number uses ==.
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", _value is string && ((string)_value).Contains("%") ? "Like" : "=="));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _value));
            }

            string expression = String.Empty;
            List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
            if (_entitySearch.Expressions.Count > 0)
            {
                var entityList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { _entitySearch }, typeof(LookUpStkRomaneioAjuste), true);
                DbContextExtensions.GetEntityQueryExpression(entityList, ref expression, parameterCollection, "", "it", 0);
            }
            // With no expressions at all the predicate is true, returning every row.
            if (expression.IsNullOrEmpty())
                expression = "true";

            return this.DbContext.STK_ROMANEIO_AJUSTE.Where(expression, parameterCollection.ToArray()).Select(entity => new LookUpStkRomaneioAjuste
            {
                IdStkRomaneio = entity.ID_STK_ROMANEIO,
                IdGpecon = entity.STK_ROMANEIO.ID_GPECON,
                IdStkDeposito = entity.ID_STK_DEPOSITO
            });
        }
    }
}
