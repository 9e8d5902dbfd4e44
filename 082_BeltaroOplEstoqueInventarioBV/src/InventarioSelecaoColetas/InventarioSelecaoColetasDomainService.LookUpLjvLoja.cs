/*
 * Builds a deferred query that projects LJV_LOJA rows into LookUpLjvLoja items. An optional
 * serialized EntitySearch and one optional property/value pair filter the rows. The pair becomes
 * Field, Operator and Value expressions on the search. The expressions are rendered into a string
 * predicate and ObjectParameter values for Where. All eight lookup properties are filled, with
 * deposit, network-flag and sales-channel data read through navigation properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    // The store lookup query that GetAllLookUpLjvLoja/GetLookUpLjvLojaByEntitySearch of this service call, in the shape of
    // InventarioAjusteDomainService's lookups; it projects the columns LookUpLjvLoja's FilterDataKeys name.
    public partial class InventarioSelecaoColetasDomainService
    {
        /// <summary>
        /// Busca os entity de LookUpLjvLoja
        /// </summary>
        /// <param name="propertyName">Nome do campo a ser buscado</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada</param>
        /// <returns>Expressão da query que retorna a entity de LookUpLjvLoja desejadas</returns>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue,
                               string serializedEntitySearch)
        {
            //realiza a busca
            EntitySearch searchDefinition;
            // A non-empty serialized search is reused as sent; otherwise a fresh EntitySearch
            // targeting LJV_LOJA is created.
            if (!serializedEntitySearch.IsNullOrEmpty())
                searchDefinition = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                searchDefinition = new EntitySearch { EdmEntityName = "LJV_LOJA" };

            // Applied to both branches, so a deserialized search always ends up named
            // LookUpLjvLoja.
            searchDefinition.EntityName = "LookUpLjvLoja";

            // If either propertyName or serializedPropertyValue is null or empty, no single-field
            // filter is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                    ? null
                                    : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Expressions already present are joined to the new clause with &&. For example,
                // IdLoja == 3 plus CodLoja "0%" yields IdLoja == 3 && CodLoja Like "0%".
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression(
                        "Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Field", propertyName));
                // Only a string that contains % switches the operator to Like; any other value,
                // string or not, uses ==.
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Operator",
                    propertyValue is string && ((string)propertyValue).Contains("%")
                        ? "Like"
                        : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression(
                    "Value", propertyValue));
            }

            string objectQueryExpression = string.Empty;
            var objectQueryParameters = new List<ObjectParameter>();

            if (searchDefinition.Expressions.Count > 0)
            {
                var searchDefinitionList = new List<EntitySearch> { searchDefinition };

                //realiza o filtro em cascata
                var parentSearchDefinitionList = EntitySearch.ReplaceFieldToFilterDataKey(
                                                                            searchDefinitionList,
                    typeof (LookUpLjvLoja), true);
                
                // The ref string receives the predicate and objectQueryParameters receives its
                // values; Where needs both to stay in step.
                parentSearchDefinitionList.GetEntityQueryExpression(ref objectQueryExpression, objectQueryParameters);
            }

            // "true" is the no-filter predicate used when nothing was generated.
            if (objectQueryExpression.IsNullOrEmpty())
                objectQueryExpression = "true";

            // The nullable casts let rows missing TBC_BANDEIRA_REDE, STK_DEPOSITO or
            // LJV_CANAL_VENDA produce null IDs instead of a materialization error.
            IQueryable<LookUpLjvLoja> returnValue = DbContext.LJV_LOJA
                                     .Where(objectQueryExpression, objectQueryParameters.ToArray())
                                     .Select(entity => 
                                        new LookUpLjvLoja 
                                        { IdLoja = (int?)entity.ID_LOJA, IdBandeiraRede = (int?)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdStkDeposito = (int?)entity.STK_DEPOSITO.ID_STK_DEPOSITO, CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO, DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO, IdLjvCanalVenda = (int?)entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA }
                                        );



            // The IQueryable is not executed here; enumeration by the caller runs it, after any
            // further composition.
            return returnValue;
        }

    }
}
