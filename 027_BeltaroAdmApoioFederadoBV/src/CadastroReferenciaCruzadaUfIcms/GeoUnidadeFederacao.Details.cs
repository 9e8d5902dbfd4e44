using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    public partial class GeoUnidadeFederacao
    {
        /// <summary>
        /// Loads the detail lists named in details (all of them when null) that are still empty: the children whose
        /// foreign key is this entity's key, filtered further by the caller's searches; take &gt; 0 loads only the
        /// first take rows.
        /// </summary>
        public virtual void FillDetails(CadastroReferenciaCruzadaUfIcmsDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] details = null, int take = 0)
        {
            if ((details == null || details.Contains("LcfIcmsInterestadual")) && (LcfIcmsInterestadualList == null || !LcfIcmsInterestadualList.Any()))
            {
                var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var entitySearch = new EntitySearch("LcfIcmsInterestadual");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdUfOrigem"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdUf));
                entitySearches.Add(entitySearch);
                var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                LcfIcmsInterestadualList = take > 0 ? context.GetPagedLcfIcmsInterestadual(search, 0, take, jEntitySearch).ToList() : context.GetLcfIcmsInterestadualByEntitySearchNoAssociations(search, jEntitySearch).ToList();
            }
        }
    }
}
