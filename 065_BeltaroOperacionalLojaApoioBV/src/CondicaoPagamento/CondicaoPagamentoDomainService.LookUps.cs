/*
 * Builds the query behind the sales-operation look-up. An optional serialized search, plus an
 * optional property and value pair, becomes a string condition with parameters. That condition
 * filters LJV_OPERACAO_VENDA, and each row is projected to LookUpLjvOperacaoVenda before the hook
 * gets it. The query is returned without being run.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    /// <summary>
    /// Sales-operation look up of the payment-condition screen (the wrappers in the service call it); it passes through
    /// the operation-detail view's OnLookingUp hook.
    /// </summary>
    public partial class CondicaoPagamentoDomainService
    {
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvOperacaoVenda> GetLookUpLjvOperacaoVenda(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one is made for the LJV_OPERACAO_VENDA entity. In
            // both cases EntityName is then set to the look-up type name.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_OPERACAO_VENDA" };
            descriptors.EntityName = "LookUpLjvOperacaoVenda";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are given. Otherwise it stays null and no property filter is added.
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // The && joiner is added only when the search already has expressions, so a lone
                // property filter does not begin with a condition.
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing %, such as "ABC%", is matched with Like. Any other
                // value, including a number or a string without %, uses ==.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (descriptors.Expressions.Count > 0)
            {
                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { descriptors }, typeof(LookUpLjvOperacaoVenda));
                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }
            // When there are no expressions, or parsing leaves the condition empty, it becomes
            // "true" and every row is returned.
            if (condition.IsNullOrEmpty())
                condition = "true";
            var query = DbContext.LJV_OPERACAO_VENDA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvOperacaoVenda { CodOperacao = entity.COD_OPERACAO, DescOperacao = entity.DESC_OPERACAO, IdOperacaoVenda = entity.ID_OPERACAO_VENDA, IdGpecon = entity.ID_GPECON_FILTRO, IdBandeiraRede = entity.ID_BANDEIRA_REDE });
            // The hook gets the query by ref and may replace it. It also receives the same
            // descriptors, including any property filter added above.
            LjvOperacaoVendaCondPgto.OnLookingUpLookUpLjvOperacaoVenda(ref query, propertyName, descriptors);
            return query;
        }
    }
}
