// MotivoDevolucaoDomainService members missing from the first commit (the views, controllers and the service's own ById/ByExample/paged
// methods call them), written in the generated shape of the module's services: the EntitySearch queries of LjvMotivoDevolucaoBandeira.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    public partial class MotivoDevolucaoDomainService
    {
        /// <summary>
        /// LjvMotivoDevolucaoBandeira rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // With no serialized search text, deserialization is skipped and an empty list is
            // used, so only the JavaScript expression can filter.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            // One parameter list collects the values from both the EntitySearch step and the
            // JavaScript step, and the whole list is passed to Where, so both parts of the
            // expression bind against it.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The searches are rewritten against the LjvMotivoDevolucaoBandeira type before any
            // expression text is produced from them.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvMotivoDevolucaoBandeira));
            // The expression is passed by ref and filled in place, and its parameters are appended
            // to the shared list.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JavaScript expression is converted using this service's model and adds its
                // own parameters to the same list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // " And " is inserted only when both parts have text: searches giving "A" plus
                // extra "B" yield "A And B", while an empty search part yields just "B".
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // The literal true lets the string-based Where run without filtering when neither
            // input produced a condition.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Brand code, description and id come through the TBC_BANDEIRA_REDE navigation, and
            // the reason id through LJV_MOTIVO_DEVOLUCAO; the query is composed and returned, not
            // run here.
            return this.DbContext.LJV_MOTIVO_DEVOLUCAO_BANDEIRA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvMotivoDevolucaoBandeira
            {
                CodBandeiraRede = (String)entity0.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                DescBandeiraRede = (String)entity0.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                IdBandeiraRedeDevolucao = (Int32)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdMotivoDevolucao = (System.Int16)entity0.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO,
                IdMotivoDevolucaoBandeira = (Int32)entity0.ID_MOTIVO_DEVOLUCAO_BANDEIRA
            });
        }

        /// <summary>
        /// LjvMotivoDevolucaoBandeira rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDevolucaoBandeira> GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The steps up to Where match GetLjvMotivoDevolucaoBandeiraByEntitySearch line for
            // line, including the empty-input fallback to true.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvMotivoDevolucaoBandeira));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The projection is the same as in GetLjvMotivoDevolucaoBandeiraByEntitySearch, still
            // reading brand fields through the TBC_BANDEIRA_REDE navigation, so both methods
            // return rows of the same shape.
            return this.DbContext.LJV_MOTIVO_DEVOLUCAO_BANDEIRA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvMotivoDevolucaoBandeira
            {
                CodBandeiraRede = (String)entity0.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                DescBandeiraRede = (String)entity0.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                IdBandeiraRedeDevolucao = (Int32)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdMotivoDevolucao = (System.Int16)entity0.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO,
                IdMotivoDevolucaoBandeira = (Int32)entity0.ID_MOTIVO_DEVOLUCAO_BANDEIRA
            });
        }
    }
}
