/*
 * Serves read-only lookup lists of countries, federative units, fiscal classifications and taxes,
 * each as a projected IQueryable over one DbContext table. Every full lookup method follows one
 * path: take a serialized EntitySearch or start an empty one for the table, optionally append one
 * field comparison, turn the search into a string predicate plus ObjectParameter arguments, then
 * filter and project the table with them. The GetAll and ByEntitySearch overloads only forward to
 * the full method with empty strings, so all filtering runs through that one path. Paired lookups
 * read the same table but fill differently named properties, such as IdPaisOrigem versus
 * IdPaisDestino. No query is executed here; each method hands back a query for the caller to run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto {


	public partial class WizardSelecaoRegraImpostoDomainService : DomainService, Beltaro.Data.IDataServiceContext {


        #region LookUpGeoPais1

		/// <summary>
		/// Builds the country lookup. propertyName and serializedPropertyValue together form an
		/// optional single comparison. serializedEntitySearch, when given, carries filter
		/// expressions built elsewhere, and the comparison is joined to them with a logical and.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoPais1> GetLookUpGeoPais1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			// An empty serializedEntitySearch yields a fresh search that names the GEO_PAIS table
			// and has no expressions. Otherwise the string is deserialized, and its expressions
			// are kept and extended below.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty()
			    ? new EntitySearch
			    {
			        EdmEntityName = "GEO_PAIS"
			    }
			    : SerializationManager< EntitySearch>.StringToObject(serializedEntitySearch);

			// EntityName is overwritten even on a deserialized search, so the search always names
			// this lookup, whatever the caller sent.
			entitySearch.EntityName = "LookUpGeoPais1";

			// The value is deserialized only when both a property name and a serialized value are
			// present. A name without a value, or a value without a name, leaves propValue null,
			// and no comparison is added.
			var propValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
			// The comparison is appended as a flat Field, Operator, Value sequence, in that order.
			if (!(propValue.IsNullOrEmpty())) {
				// A Condition && goes in only when earlier expressions exist. The new comparison
				// is then joined to them, and an empty list never starts with a dangling
				// connective.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Like is chosen only for a string value that contains %. For example, "BR%" gives
				// Like, while "BR" or the number 10 gives ==. The % stays in the value.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propValue != null) && ((propValue is string) && ((string)(propValue)).Contains("%"))) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
			}

            // predicate and arguments are filled together by GetEntityQueryExpression, which takes
            // predicate by ref. The predicate text and its parameter list must stay paired when
            // both reach Where.
            var predicate = string.Empty;
            var arguments = new List<ObjectParameter>();
			// With no expressions at all, no translation is attempted and predicate stays empty.
			if (entitySearch.Expressions.Count > 0) {
				var list = new List<EntitySearch>();
				list.Add(entitySearch);
				// ReplaceFieldToFilterDataKey works on a list of searches, so the single search is
				// wrapped in a one-item list. The type given is the projected lookup type, not the
				// GEO_PAIS entity.
				var objList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpGeoPais1), true);
				// Writes the predicate text with it as the row alias and adds its parameters to
				// arguments.
				objList.GetEntityQueryExpression(ref predicate, arguments, "", "it", 0);
			}
			// An empty predicate becomes the literal true, so the string Where below always gets
			// an expression, and with no filter it matches every row.
			predicate = predicate.IsNullOrEmpty() ? "true" : predicate;

            
 // The filter is applied to the raw GEO_PAIS rows before the Select. Whatever the translated
 // predicate refers to must therefore exist on that entity, not on the projected lookup type.
 var __result = this.DbContext.GEO_PAIS
			.Where(predicate, arguments.ToArray())
			.Select(entity => new LookUpGeoPais1
			{
				IdPaisOrigem = entity.ID_PAIS,
				DescPaisOrigem = entity.DESC_PAIS,
				SiglaPaisOrigem = entity.SIGLA_PAIS
			});  
			

			// The query is returned unexecuted. It reaches the database only when enumerated, and
			// any operators the caller adds are composed into the same query.
			return __result;
		}

		#endregion
		#region LookUpGeoPais2

		/// <summary>
		/// Returns every country row as LookUpGeoPais2. All-empty arguments leave the search
		/// without expressions, so the predicate stays true.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoPais2> GetAllLookUpGeoPais2() { 
			return this.GetLookUpGeoPais2(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Applies only the caller's serialized search. serializedPropertyValue is passed empty, so
		/// propertyName never becomes a comparison here, even when it is set.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoPais2> GetLookUpGeoPais2ByEntitySearch(string propertyName, string serializedEntitySearch) { 
			return this.GetLookUpGeoPais2(propertyName, string.Empty, serializedEntitySearch); 
		}

		/// <summary>
		/// Same path as GetLookUpGeoPais1 over GEO_PAIS. It differs only in the lookup type named
		/// in the search and the destination-named properties it fills.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoPais2> GetLookUpGeoPais2(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			var entitySearch = serializedEntitySearch.IsNullOrEmpty()
			    ? new EntitySearch
			    {
			        EdmEntityName = "GEO_PAIS"
			    }
			    : SerializationManager< EntitySearch>.StringToObject(serializedEntitySearch);

			// Set to this lookup's own name, matching the type passed to
			// ReplaceFieldToFilterDataKey below. A change to one should be mirrored in the other.
			entitySearch.EntityName = "LookUpGeoPais2";

			var propValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
			if (!(propValue.IsNullOrEmpty())) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propValue != null) && ((propValue is string) && ((string)(propValue)).Contains("%"))) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
			}

            var predicate = string.Empty;
            var arguments = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0) {
				var list = new List<EntitySearch>();
				list.Add(entitySearch);
				var objList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpGeoPais2), true);
				objList.GetEntityQueryExpression(ref predicate, arguments, "", "it", 0);
			}
			predicate = predicate.IsNullOrEmpty() ? "true" : predicate;

            
 // Same GEO_PAIS rows as LookUpGeoPais1. Only the receiving property names differ, so both lookups
 // can list the same countries in separate fields.
 var __result = this.DbContext.GEO_PAIS
			.Where(predicate, arguments.ToArray())
			.Select(entity => new LookUpGeoPais2
			{
				IdPaisDestino = entity.ID_PAIS,
				DescPaisDestino = entity.DESC_PAIS,
				SiglaPaisDestino = entity.SIGLA_PAIS
			});  
			

			return __result;
		}

		#endregion
		#region LookUpGeoUnidadeFederacao

		/// <summary>
		/// Returns every GEO_UNIDADE_FEDERACAO row, unfiltered, as LookUpGeoUnidadeFederacao.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao() { 
			return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Forwards only the serialized search. The empty value means propertyName adds no
		/// comparison.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch) { 
			return this.GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch); 
		}

		/// <summary>
		/// Federative-unit lookup that fills the origin-named properties. The filter is built
		/// exactly as in the country lookups, with GEO_UNIDADE_FEDERACAO as the default table.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			var entitySearch = serializedEntitySearch.IsNullOrEmpty()
			    ? new EntitySearch
			    {
			        EdmEntityName = "GEO_UNIDADE_FEDERACAO"
			    }
			    : SerializationManager< EntitySearch>.StringToObject(serializedEntitySearch);

			entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

			var propValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
			if (!(propValue.IsNullOrEmpty())) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A value such as "S%" switches to Like, just as in the country lookups. Any other
				// value, including non-strings, compares with ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propValue != null) && ((propValue is string) && ((string)(propValue)).Contains("%"))) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
			}

            var predicate = string.Empty;
            var arguments = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0) {
				var list = new List<EntitySearch>();
				list.Add(entitySearch);
				var objList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpGeoUnidadeFederacao), true);
				objList.GetEntityQueryExpression(ref predicate, arguments, "", "it", 0);
			}
			predicate = predicate.IsNullOrEmpty() ? "true" : predicate;

            
 // Filters GEO_UNIDADE_FEDERACAO by the translated predicate, then copies the ID, description and
 // abbreviation columns into the origin-named fields.
 var __result = this.DbContext.GEO_UNIDADE_FEDERACAO
			.Where(predicate, arguments.ToArray())
			.Select(entity => new LookUpGeoUnidadeFederacao
			{
				IdUfOrigem = entity.ID_UF,
				DescUfOrigem = entity.DESC_UF,
				SiglaUfOrigem = entity.SIGLA_UF
			});  
			

			return __result;
		}

		#endregion
		#region LookUpGeoUnidadeFederacao1

		/// <summary>
		/// Returns every federative unit as LookUpGeoUnidadeFederacao1, with no expressions and a
		/// true predicate.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoUnidadeFederacao1> GetAllLookUpGeoUnidadeFederacao1() { 
			return this.GetLookUpGeoUnidadeFederacao1(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpGeoUnidadeFederacao1> GetLookUpGeoUnidadeFederacao1ByEntitySearch(string propertyName, string serializedEntitySearch) { 
			return this.GetLookUpGeoUnidadeFederacao1(propertyName, string.Empty, serializedEntitySearch); 
		}

		/// <summary>
		/// Counterpart of GetLookUpGeoUnidadeFederacao over the same table, projecting into the
		/// destination-named properties instead.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGeoUnidadeFederacao1> GetLookUpGeoUnidadeFederacao1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			var entitySearch = serializedEntitySearch.IsNullOrEmpty()
			    ? new EntitySearch
			    {
			        EdmEntityName = "GEO_UNIDADE_FEDERACAO"
			    }
			    : SerializationManager< EntitySearch>.StringToObject(serializedEntitySearch);

			entitySearch.EntityName = "LookUpGeoUnidadeFederacao1";

			var propValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
			if (!(propValue.IsNullOrEmpty())) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propValue != null) && ((propValue is string) && ((string)(propValue)).Contains("%"))) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
			}

            var predicate = string.Empty;
            var arguments = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0) {
				var list = new List<EntitySearch>();
				list.Add(entitySearch);
				var objList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpGeoUnidadeFederacao1), true);
				objList.GetEntityQueryExpression(ref predicate, arguments, "", "it", 0);
			}
			predicate = predicate.IsNullOrEmpty() ? "true" : predicate;

            
 // Same table and columns as the origin lookup. Only the target property names differ.
 var __result = this.DbContext.GEO_UNIDADE_FEDERACAO
			.Where(predicate, arguments.ToArray())
			.Select(entity => new LookUpGeoUnidadeFederacao1
			{
				IdUfDestino = entity.ID_UF,
				DescUfDestino = entity.DESC_UF,
				SiglaUfDestino = entity.SIGLA_UF
			});  
			

			return __result;
		}

		#endregion
		#region LookUpLcfClassifFiscal

		/// <summary>
		/// Returns every fiscal classification row, with no expressions and a true predicate.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal() { 
			return this.GetLookUpLcfClassifFiscal(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(string propertyName, string serializedEntitySearch) { 
			return this.GetLookUpLcfClassifFiscal(propertyName, string.Empty, serializedEntitySearch); 
		}

		/// <summary>
		/// Fiscal classification lookup whose default search names LCF_CLASSIF_FISCAL, the same
		/// name as the DbContext set it queries.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			var entitySearch = serializedEntitySearch.IsNullOrEmpty()
			    ? new EntitySearch
			    {
			        EdmEntityName = "LCF_CLASSIF_FISCAL"
			    }
			    : SerializationManager< EntitySearch>.StringToObject(serializedEntitySearch);

			entitySearch.EntityName = "LookUpLcfClassifFiscal";

			var propValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
			if (!(propValue.IsNullOrEmpty())) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propValue != null) && ((propValue is string) && ((string)(propValue)).Contains("%"))) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
			}

            var predicate = string.Empty;
            var arguments = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0) {
				var list = new List<EntitySearch>();
				list.Add(entitySearch);
				var objList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLcfClassifFiscal), true);
				objList.GetEntityQueryExpression(ref predicate, arguments, "", "it", 0);
			}
			predicate = predicate.IsNullOrEmpty() ? "true" : predicate;

            
 // Where names its element type LCF_CLASSIFICACAO_FISCAL explicitly, because the entity class name
 // differs from the LCF_CLASSIF_FISCAL set name. The string predicate is therefore applied against
 // that class.
 var __result = this.DbContext.LCF_CLASSIF_FISCAL
			.Where<LCF_CLASSIFICACAO_FISCAL>(predicate, arguments.ToArray())
			.Select(entity => new LookUpLcfClassifFiscal
			{
				CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
				DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
				IdClassifFiscal = entity.ID_CLASSIF_FISCAL
			});  
			

			return __result;
		}

		#endregion
		#region LookUpLcfClassifFiscal1

		/// <summary>
		/// Returns every fiscal classification row in the shape of LookUpLcfClassifFiscal1.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfClassifFiscal1> GetAllLookUpLcfClassifFiscal1() { 
			return this.GetLookUpLcfClassifFiscal1(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1ByEntitySearch(string propertyName, string serializedEntitySearch) { 
			return this.GetLookUpLcfClassifFiscal1(propertyName, string.Empty, serializedEntitySearch); 
		}

		/// <summary>
		/// Same LCF_CLASSIF_FISCAL query as GetLookUpLcfClassifFiscal, but its rows fill the
		/// properties ending in Fim. The two lookups can therefore feed separate fields from one
		/// table.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			var entitySearch = serializedEntitySearch.IsNullOrEmpty()
			    ? new EntitySearch
			    {
			        EdmEntityName = "LCF_CLASSIF_FISCAL"
			    }
			    : SerializationManager< EntitySearch>.StringToObject(serializedEntitySearch);

			entitySearch.EntityName = "LookUpLcfClassifFiscal1";

			var propValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
			if (!(propValue.IsNullOrEmpty())) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propValue != null) && ((propValue is string) && ((string)(propValue)).Contains("%"))) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
			}

            var predicate = string.Empty;
            var arguments = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0) {
				var list = new List<EntitySearch>();
				list.Add(entitySearch);
				var objList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLcfClassifFiscal1), true);
				objList.GetEntityQueryExpression(ref predicate, arguments, "", "it", 0);
			}
			predicate = predicate.IsNullOrEmpty() ? "true" : predicate;

            
 // Keeps the explicit LCF_CLASSIFICACAO_FISCAL type argument on the string Where, as in the other
 // classification lookup.
 var __result = this.DbContext.LCF_CLASSIF_FISCAL
			.Where<LCF_CLASSIFICACAO_FISCAL>(predicate, arguments.ToArray())
			.Select(entity => new LookUpLcfClassifFiscal1
			{
				CodClassifFiscalFim = entity.COD_CLASSIF_FISCAL,
				DescClassifFiscalFim = entity.DESC_CLASSIF_FISCAL,
				IdClassifFiscalFim = entity.ID_CLASSIF_FISCAL
			});  
			

			return __result;
		}

		#endregion
		#region LookUpLcfImposto

		/// <summary>
		/// Returns every tax row unfiltered, since all-empty arguments add no expression.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto() { 
			return this.GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch) { 
			return this.GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch); 
		}

		/// <summary>
		/// Tax lookup over LCF_IMPOSTO, built the same way: default or deserialized search,
		/// optional single comparison, predicate defaulting to true.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			var entitySearch = serializedEntitySearch.IsNullOrEmpty()
			    ? new EntitySearch
			    {
			        EdmEntityName = "LCF_IMPOSTO"
			    }
			    : SerializationManager< EntitySearch>.StringToObject(serializedEntitySearch);

			entitySearch.EntityName = "LookUpLcfImposto";

			var propValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                : null;
			if (!(propValue.IsNullOrEmpty())) {
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propValue != null) && ((propValue is string) && ((string)(propValue)).Contains("%"))) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
			}

            var predicate = string.Empty;
            var arguments = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0) {
				var list = new List<EntitySearch>();
				list.Add(entitySearch);
				var objList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLcfImposto), true);
				objList.GetEntityQueryExpression(ref predicate, arguments, "", "it", 0);
			}
			predicate = predicate.IsNullOrEmpty() ? "true" : predicate;

            
 // Filters LCF_IMPOSTO rows, then projects code, description and ID into LookUpLcfImposto. The
 // query is still deferred when returned.
 var __result = this.DbContext.LCF_IMPOSTO
			.Where(predicate, arguments.ToArray())
			.Select(entity => new LookUpLcfImposto
			{
				CodImposto = entity.COD_IMPOSTO,
				DescImposto = entity.DESC_IMPOSTO,
				IdImposto = entity.ID_IMPOSTO
			});  
			

			return __result;
		}

		#endregion
		#region LookUpLcfOperacaoFinalidade

		/// <summary>
		/// Forwards all-empty arguments to GetLookUpLcfOperacaoFinalidade, so this overload adds no
		/// comparison of its own.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() { 
			return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Forwards the serialized search with an empty property value, following the same pattern
		/// as the other ByEntitySearch overloads.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) { 
			return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch); 
		}
        #endregion

	}
}
