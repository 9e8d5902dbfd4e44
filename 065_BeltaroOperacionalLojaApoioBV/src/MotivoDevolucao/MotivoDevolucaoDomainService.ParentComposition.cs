/*
 * Adds to the domain service a filtered read that joins each LJV_MOTIVO_DEVOLUCAO_BANDEIRA row
 * with its TBC_BANDEIRA_REDE and LJV_MOTIVO_DEVOLUCAO rows and flattens the three into one
 * LjvMotivoDevolucaoBandeiraParentComposition object. It builds its Entity SQL predicate in the
 * same steps as the search methods of the main service file. Unlike them, it has no authorization
 * check and does not remove disabled filters.
 */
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
        /// The flags of the return reasons with their reason's fields (LjvMotivoDevolucaoBandeiraParentComposition) matching the
        /// serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvMotivoDevolucaoBandeiraParentComposition> GetLjvMotivoDevolucaoBandeiraParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list, which leads to the "true"
            // predicate below.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The filters are adjusted against the composition type rather than against the table
            // entity that the query runs on.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvMotivoDevolucaoBandeiraParentComposition));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters from the j expression go into the same list as the filter's
                // parameters, so Where receives both sets together.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The navigation properties are read inside the projection, so the joins to the flag
            // and reason tables become part of the single database query instead of loading each
            // row separately.
            return this.DbContext.LJV_MOTIVO_DEVOLUCAO_BANDEIRA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvMotivoDevolucaoBandeiraParentComposition
            {
                CodBandeiraRede = entity0.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                DescBandeiraRede = entity0.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                IdBandeiraRedeDevolucao = entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdMotivoDevolucao = entity0.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO,
                IdMotivoDevolucaoBandeira = entity0.ID_MOTIVO_DEVOLUCAO_BANDEIRA,
                AprovacaoGerente = entity0.LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE,
                CodMotivoDevolucao = entity0.LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO,
                DescMotivoDevolucao = entity0.LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO,
                Inativo = entity0.LJV_MOTIVO_DEVOLUCAO.INATIVO
            });
        }
    }
}
