using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico
{
    public partial class LcfClassifFiscalServico
    {
        /// <summary>
        /// Loads the detail lists named in details (all of them when null) that are still empty: the children whose
        /// foreign key is this entity's key, filtered further by the caller's searches; take &gt; 0 loads only the
        /// first take rows.
        /// </summary>
        public virtual void FillDetails(ClassificacaoServicoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] details = null, int take = 0)
        {
            if ((details == null || details.Contains("LcfClassificacaoServico")) && (LcfClassificacaoServicoList == null || !LcfClassificacaoServicoList.Any()))
            {
                var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var entitySearch = new EntitySearch("LcfClassificacaoServico");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdClassifFiscal"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdClassifFiscal));
                entitySearches.Add(entitySearch);
                var search = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                LcfClassificacaoServicoList = take > 0 ? context.GetPagedLcfClassificacaoServico(search, 0, take, jEntitySearch).ToList() : context.GetLcfClassificacaoServicoByEntitySearchNoAssociations(search, jEntitySearch).ToList();
            }
        }
    }
}
