/*
 * Builds the operation/purpose look-up as a deferred query. It merges an optional single-field
 * filter into the caller's serialized search and turns the search into a parameterised dynamic
 * filter string. It then projects `LCF_OPERACAO_FINALIDADE` rows with texts and flags from their
 * operation and purpose rows. Finally it passes the query by `ref` to
 * `LnfNotaFiscalSaida.OnLookingUpLookUpLcfOperacaoFinalidade`, which may replace it before it is
 * returned.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class NotaFiscalSaidaDomainService
    {
        /// <summary>The operation/purpose look-up of the invoice header, in the shape of the screen's other look-ups (GetLookUpMvdDocumentoSerie).</summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A caller without a search gets a fresh one pointed at `LCF_OPERACAO_FINALIDADE`.
            // `EntityName` is overwritten in both cases, so a deserialized search always ends up
            // named after this look-up.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" });
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            // The single-field value is read only when both the property name and its serialized
            // value are non-empty. Otherwise it stays null and the block below adds nothing.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // Existing expressions are joined to the new field with `&&`, so the field narrows
                // the caller's search rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing `%` is matched with `Like` and anything else with `==`. For
                // example, `"VEN%"` gives `Like` and a number gives `==`.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string strFilter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfOperacaoFinalidade), true), ref strFilter, parameters, "");
            // An empty filter becomes the literal `"true"`, so `Where` receives a valid expression
            // that keeps every row.
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            var query = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(strFilter, parameters.ToArray()).Select(e => new LookUpLcfOperacaoFinalidade
            {
                IdOperacaoFinalidade = e.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = e.DESC_OPERACAO_FINALIDADE,
                DescOperacao = e.LCF_OPERACAO.DESC_OPERACAO,
                IdFinalidade = e.ID_FINALIDADE,
                DescFinalidade = e.LCF_FINALIDADE.DESC_FINALIDADE,
                IdOperacao = e.ID_OPERACAO,
                IndicaFinanceiro = e.INDICA_FINANCEIRO,
                IndicaComplementar = e.INDICA_COMPLEMENTAR,
                LxFinalidadeEmissaoNf = e.LX_FINALIDADE_EMISSAO_NF,
                IndicaProduto = e.LCF_FINALIDADE.INDICA_PRODUTO,
                IndicaItemFiscal = e.LCF_FINALIDADE.INDICA_ITEM_FISCAL
            });
            // The hook receives the property name and the final search along with the query. It
            // runs after filtering and projection, so it works on `LookUpLcfOperacaoFinalidade`
            // rows.
            LnfNotaFiscalSaida.OnLookingUpLookUpLcfOperacaoFinalidade(ref query, propertyName, entitySearch);
            return query;
        }
    }
}
