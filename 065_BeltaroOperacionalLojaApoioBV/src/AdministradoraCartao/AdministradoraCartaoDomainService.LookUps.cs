/*
 * Filters FIN_TEF_REDE_BANDEIRA rows for a look up, using an optional serialized EntitySearch plus
 * an optional single property comparison, and returns one ordered page of the LjvAdmCartaoTarifa
 * search. The look up assembles its whole filter as one EntitySearch, turns it into a condition
 * string and parameters, and falls back to the predicate true. The paging method adds no filter of
 * its own: it composes OrderBy, Skip and Take on the deferred query of
 * GetLjvAdmCartaoTarifaByEntitySearch.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    /// <summary>
    /// Members of the card-administrator service missing from the first commit: the TEF network/brand look up and the
    /// paged tariff query.
    /// </summary>
    public partial class AdministradoraCartaoDomainService
    {
        /// <summary>
        /// Returns a deferred query whose projection carries the link's own id, INATIVO and
        /// LX_TIPO_CARTAO plus columns of its FIN_TEF_BANDEIRA and LJV_TEF_REDE.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinTefRedeBandeira> GetLookUpFinTefRedeBandeira(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one targets FIN_TEF_REDE_BANDEIRA. Either way,
            // EntityName is then set to the look up type.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_TEF_REDE_BANDEIRA" };
            descriptors.EntityName = "LookUpFinTefRedeBandeira";
            // The value filter applies only when both the property name and its serialized value
            // are non-empty.
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // && is inserted only between expressions. An empty search gets Field, Operator,
                // Value; a search that already has expressions gets Condition && first.
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is compared with Like (for example "VI%"); anything else,
                // numbers included, is compared with ==.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (descriptors.Expressions.Count > 0)
            {
                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { descriptors }, typeof(LookUpFinTefRedeBandeira));
                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";
            var query = DbContext.FIN_TEF_REDE_BANDEIRA.Where(condition, parameters.ToArray()).Select(entity => new LookUpFinTefRedeBandeira { IdTefRedeBandeira = (System.Int32)entity.ID_TEF_REDE_BANDEIRA, InativoTefBandeira = (System.Boolean)entity.INATIVO, LxTipoCartaoTefBandeira = (System.Byte)entity.LX_TIPO_CARTAO, CodBandeiraConfazCustom = (System.String)entity.FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ, DescTefBandeiraCustom = (System.String)entity.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA, IdCodTefBandeiraCustom = (System.String)entity.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA, CodRedeConfazCustom = (System.String)entity.LJV_TEF_REDE.COD_REDE_CONFAZ, DescTefRedeCustom = (System.String)entity.LJV_TEF_REDE.DESC_TEF_REDE, LxCodTefRedeCustom = (System.String)entity.LJV_TEF_REDE.LX_COD_TEF_REDE });
            return query;
        }

        /// <summary>
        /// One page (skip/take, in key order) of the LjvAdmCartaoTarifa rows matching the search; LjvAdmCartao.FillDetails loads
        /// the tariffs of a card administrator through it.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartaoTarifa> GetPagedLjvAdmCartaoTarifa(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by IdTarifa before Skip keeps pages stable, and LINQ to Entities accepts
            // Skip only on sorted input. Skip 20, take 10 returns the 21st to 30th tariffs by
            // IdTarifa.
            return GetLjvAdmCartaoTarifaByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdTarifa).Skip(skip).Take(take);
        }
    }
}
