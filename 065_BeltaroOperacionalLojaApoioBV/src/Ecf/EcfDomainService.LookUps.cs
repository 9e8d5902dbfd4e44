/*
 * Serves the store (LJV_LOJA) and branch (TBC_FILIAL) look ups through two parallel sets of three
 * methods: the All and ByEntitySearch forms call the full method with empty strings, and the full
 * method builds one EntitySearch, optionally adds a single property condition, turns it into an
 * Entity SQL condition with parameters and projects the matching rows into LookUpLjvLoja or
 * LookUpTbcFilial. None of these methods runs an authorization check or uses IsSecure.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.Ecf
{
    /// <summary>
    /// Look ups of the ECF screen: stores and branches (filiais), filtered by the search the client sends.
    /// </summary>
    public partial class EcfDomainService
    {
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is always empty, so no property condition is added and
            // propertyName has no effect; only the search filters.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A single serialized EntitySearch is read here, not a list as in the ECF config
            // search; without one, an empty search over LJV_LOJA is made. EntityName is set in
            // both cases so field mapping targets LookUpLjvLoja.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            descriptors.EntityName = "LookUpLjvLoja";
            // A property condition needs propertyName, serializedPropertyValue and a deserialized
            // value that passes the IsNullOrEmpty test; otherwise value is null and the block
            // below is skipped.
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // && joins the new condition to what the search already holds; with no prior
                // expressions the condition stands alone.
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like and anything else with ==, so "12%"
                // matches values beginning with 12 while "12" needs an exact match.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no expressions the mapping is skipped, condition stays empty and becomes
            // "true", so every store is returned.
            if (descriptors.Expressions.Count > 0)
            {
                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { descriptors }, typeof(LookUpLjvLoja));
                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";
            // IdBandeiraRede is read through TBC_BANDEIRA_REDE and cast to int?, so the projection
            // can carry null for a store with no related row.
            var query = DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdBandeiraRede = (int?)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdLoja = entity.ID_LOJA });
            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as the store look up, over TBC_FILIAL and mapped to LookUpTbcFilial.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            descriptors.EntityName = "LookUpTbcFilial";
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (descriptors.Expressions.Count > 0)
            {
                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { descriptors }, typeof(LookUpTbcFilial));
                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }
            if (condition.IsNullOrEmpty())
                condition = "true";
            // CodigoPfj and NomeFantasiaApelido come from the related TBC_PFJ row, IdFilialPfj
            // from the branch row itself.
            var query = DbContext.TBC_FILIAL.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcFilial { CodigoPfj = entity.TBC_PFJ.CODIGO_PFJ, NomeFantasiaApelido = entity.TBC_PFJ.NOME_FANTASIA_APELIDO, IdFilialPfj = entity.ID_FILIAL_PFJ });
            return query;
        }
    }
}
