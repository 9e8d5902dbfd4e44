/*
 * Builds lookup queries over the TCS_ATRIBUTO table and projects each row into a lookup type, plus
 * wrappers that call the main lookup methods with empty arguments. The main methods either
 * deserialize a caller's EntitySearch or start a new one. They may add one field-equals-value or
 * Like clause, then turn the expressions into a string predicate with parameters. That predicate
 * is applied to DbContext.TCS_ATRIBUTO and the rows are projected. When the requested property is
 * a definition column, the result is reduced to distinct definition rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region [ LookUp - TCS_ATRIBUTO #3 ]

        [Ignore]
        public IQueryable<LookUpTcsAtributo3> GetLookUpTcsAtributo3(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh search on TCS_ATRIBUTO starts with no
            // expressions, so only the property filter below can restrict rows.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty()
                ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                : new EntitySearch { EdmEntityName = "TCS_ATRIBUTO" };
            entitySearch.EntityName = "LookUpTcsAtributo3";
            
            // A value is deserialized only when both the property name and the serialized value
            // are present; otherwise no extra clause is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector joins the new clause to any conditions already in the search,
                // so both must hold; without it, two clauses would sit next to each other with
                // nothing between them.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % switches to Like: "AB%" gives Like, while "AB" or the
                // number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string entityExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var wrapperList = new List<EntitySearch> {entitySearch};
                // The search is wrapped in a list because the field-mapping call takes a list;
                // field names are mapped against the LookUpTcsAtributo3 type before query text is
                // built.
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(wrapperList, typeof(LookUpTcsAtributo3), true);
                // Fills entityExpression with predicate text, using "it" as the row alias, and
                // adds the values it references to parameters.
                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityExpression, parameters, "", "it", 0);
            }
            
            // "true" lets Where accept every row when no expressions produced a predicate.
            if (entityExpression.IsNullOrEmpty()) 
              entityExpression = "true";
            // Label and DescAtributoResumido both read DESC_ATRIBUTO_RESUMIDO, and both definition
            // descriptions read the same related column.
            var Query = DbContext.TCS_ATRIBUTO.Where(entityExpression, parameters.ToArray()).Select(p => new LookUpTcsAtributo3()
            {
                IdAtributo = p.ID_ATRIBUTO,
				Inativo = p.INATIVO,
                DescAtributoDefinicao = p.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                IdAtributoDefinicao = p.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                CodAtributo = p.COD_ATRIBUTO,
                DescAtributo = p.DESC_ATRIBUTO,
                Label = p.DESC_ATRIBUTO_RESUMIDO,
                DescAtributoDefinicaoVariante = p.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				DescAtributoResumido = p.DESC_ATRIBUTO_RESUMIDO

            });
            // For definition columns, the row-specific fields become constants so Distinct can
            // merge rows: three attributes under definition 7 collapse into one row for 7.
            if(propertyName.InList(new string[]{"DescAtributoDefinicao", "IdAtributoDefinicao", "DescAtributoDefinicaoVariante"}))
            {
                Query = Query.Select( r => new LookUpTcsAtributo3 
                {
					IdAtributo = 0,
					Inativo = false,
					DescAtributoDefinicao = r.DescAtributoDefinicao,
					IdAtributoDefinicao = r.IdAtributoDefinicao,
					CodAtributo = "",
					DescAtributo = "",
					Label = "",
					DescAtributoDefinicaoVariante = r.DescAtributoDefinicaoVariante,
					DescAtributoResumido = ""
                }).Distinct();
            }
            // The query is deferred and runs against the database only when it is enumerated.
            return Query;
        }

        #endregion

        #region [ LookUp - TCS_ATRIBUTO #4 ]

        /// <summary>
        /// Empty strings skip deserialization and the property filter, so every TCS_ATRIBUTO row is
        /// returned, projected as LookUpTcsAtributo4.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpTcsAtributo4> GetAllLookUpTcsAtributo4()
		{
			return this.GetLookUpTcsAtributo4(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// No property value is passed, so only the serialized search filters rows, but
		/// propertyName can still trigger the distinct-definition step.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTcsAtributo4> GetLookUpTcsAtributo4ByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpTcsAtributo4(propertyName, string.Empty, serializedEntitySearch);
		}
		
        /// <summary>
        /// Follows the same steps as the #3 lookup but maps fields against, and projects into,
        /// LookUpTcsAtributo4.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsAtributo4> GetLookUpTcsAtributo4(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty()
                ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                : new EntitySearch { EdmEntityName = "TCS_ATRIBUTO" };
            entitySearch.EntityName = "LookUpTcsAtributo4";
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
            // The clause is added only when a value was deserialized, so an empty value adds no
            // filter for the named property.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string entityExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // With no expressions, no predicate text is built and the "true" fallback below
            // applies.
            if (entitySearch.Expressions.Count > 0)
            {
                var wrapperList = new List<EntitySearch> {entitySearch};
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(wrapperList, typeof(LookUpTcsAtributo4), true);
                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityExpression, parameters, "", "it", 0);
            }
            
            if (entityExpression.IsNullOrEmpty()) 
              entityExpression = "true";
            // The projection copies the same columns as the #3 lookup, including the two fields
            // that both read DESC_ATRIBUTO_RESUMIDO.
            var Query = DbContext.TCS_ATRIBUTO.Where(entityExpression, parameters.ToArray()).Select(p => new LookUpTcsAtributo4()
            {
                IdAtributo = p.ID_ATRIBUTO,
				Inativo = p.INATIVO,
                DescAtributoDefinicao = p.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                IdAtributoDefinicao = p.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                CodAtributo = p.COD_ATRIBUTO,
                DescAtributo = p.DESC_ATRIBUTO,
                Label = p.DESC_ATRIBUTO_RESUMIDO,
                DescAtributoDefinicaoVariante = p.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
				DescAtributoResumido = p.DESC_ATRIBUTO_RESUMIDO

            });
            // Only these three property names cause the reduction to one row per definition; any
            // other name keeps one row per attribute.
            if(propertyName.InList(new string[]{"DescAtributoDefinicao", "IdAtributoDefinicao", "DescAtributoDefinicaoVariante"}))
            {
                Query = Query.Select( r => new LookUpTcsAtributo4 
                {
					IdAtributo = 0,
					Inativo = false,
					DescAtributoDefinicao = r.DescAtributoDefinicao,
					IdAtributoDefinicao = r.IdAtributoDefinicao,
					CodAtributo = "",
					DescAtributo = "",
					Label = "",
					DescAtributoDefinicaoVariante = r.DescAtributoDefinicaoVariante,
					DescAtributoResumido = ""
                }).Distinct();
            }
            return Query;
        }

        #endregion

        #region [ LookUp - LCF_AGRUPADOR_REGRA_PRODUTO #0 ]

        /// <summary>
        /// Passes empty strings so the product-rule grouping lookup applies no serialized search
        /// and no property value.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
		{
			return this.GetLookUpLcfAgrupadorRegraProduto(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Forwards the search with an empty property value, so the search alone decides the
		/// filter.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfAgrupadorRegraProduto(propertyName, string.Empty, serializedEntitySearch);
		}
		
        #endregion
    }
}
