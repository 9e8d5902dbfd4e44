/*
 * Builds read-only lookup queries over several tax reference tables: regime tributário,
 * finalidade, classificação fiscal, origem da mercadoria and agrupador de regra. Each lookup has a
 * core method and two thin wrappers, one for "all rows" and one for "by EntitySearch", and both
 * wrappers funnel into the core. The core method deserializes or creates an EntitySearch, may
 * append one field/operator/value condition, and turns the search into an Entity SQL predicate
 * string plus ObjectParameters. It then filters the matching DbContext entity set and projects
 * each row into the lookup DTO. The query is returned without being executed, and only the
 * classificação fiscal lookup also passes the query through a hook on LcfImpostoRegra.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class RegraImpostoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked [Ignore] so the domain service does not publish it as a domain operation,
        /// although it stays callable from server code. When serializedEntitySearch is empty, a
        /// fresh EntitySearch aimed at LCF_REGIME_TRIBUTARIO is used. Otherwise the caller's
        /// serialized search is taken as it is, including its EdmEntityName.
        /// </summary>
        [Ignore]
		public IQueryable<LookUpLcfRegimeTributario> GetLookUpLcfRegimeTributario(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
		
			// Cria EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_REGIME_TRIBUTARIO" };
            // EntityName is overwritten even on a deserialized search, so the later field mapping
            // always sees this lookup's name whatever the caller sent.
            entitySearch.EntityName = "LookUpLcfRegimeTributario";
		
			// Cria Expressoes
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // propertyValue is only deserialized when both propertyName and
            // serializedPropertyValue are non-empty, so a name without a value adds no condition.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" Condition is added only when expressions already exist. This keeps a
                // list that starts empty from beginning with a dangling operator, and ANDs the new
                // triple onto any filter the caller supplied.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" becomes a Like match and anything else becomes
                // equality. For example "SIMPL%" gives Like, while "SIMPLES" or the number 3 gives
                // "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                // The four expressions are added in the order Condition, Field, Operator, Value,
                // and that order is the flat sequence the expression builder reads.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
			// predicate is filled through ref and parameters is appended to by the builder, so
			// both must exist before the call.
			string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Obtem expressão      
			// Aplica o EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                // The search is wrapped in a one-item list and field names are mapped for the
                // lookup type. Then the predicate text is written using "it", the default Entity
                // SQL alias for the current row that ObjectQuery.Where expects, with 0 passed as
                // the starting argument.
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfRegimeTributario), true).GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }
			
		    // where padrão
		    if (predicate.IsNullOrEmpty()) predicate = "true";

			// ObjectQuery.Where binds each ObjectParameter by name into the predicate. A predicate
			// of "true" keeps every row. The Select copies code, description and id into the DTO,
			// and nothing runs against the database until the result is enumerated.
			IQueryable<LookUpLcfRegimeTributario> result = DbContext.LCF_REGIME_TRIBUTARIO.Where(predicate, parameters.ToArray())
				.Select(entity =>
						new LookUpLcfRegimeTributario
							{
								CodRegimeTributacaoPfj = entity.COD_REGIME_TRIBUTACAO, DescRegimeTributacaoPfj = entity.DESC_REGIME_TRIBUTACAO, IdRegimeTributarioPfj = entity.ID_REGIME_TRIBUTARIO
							});
            // Returning the IQueryable lets callers add sorting, paging or further filters that
            // are folded into the same query.
            return result;
		}
		/// <summary>
		/// Delegates with three empty strings, so the core builds a new EntitySearch with no
		/// expressions and the predicate falls back to "true", returning every finalidade row.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1() {
            return GetLookUpLcfFinalidade1(String.Empty, String.Empty, String.Empty);
        }
		
		/// <summary>
		/// The value argument is forced empty, so propertyName never adds a Field condition here,
		/// and only the serialized search filters the rows.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfFinalidade1(propertyName, string.Empty, serializedEntitySearch);
        }	
		
		/// <summary>
		/// Same pipeline as the regime lookup, but the default search targets LCF_FINALIDADE and
		/// fields are mapped against LookUpLcfFinalidade1.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
		
			// Cria EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfFinalidade1";
		
			// Cria Expressoes
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // With a non-empty name and value, a caller's search holding one triple ends up with
            // two triples joined by "&&".
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
			string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Obtem expressão      
			// Aplica o EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                // Any Field named by the caller must be resolvable for LookUpLcfFinalidade1. The
                // mapped predicate is then applied to the LCF_FINALIDADE set below.
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfFinalidade1), true).GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }
			
		    // where padrão
		    if (predicate.IsNullOrEmpty()) predicate = "true";

			// Projects the item-fiscal view of finalidade, carrying the INDICA_ITEM_FISCAL flag,
			// but the flag is not filtered on here.
			IQueryable<LookUpLcfFinalidade1> result = DbContext.LCF_FINALIDADE.Where(predicate, parameters.ToArray())
				.Select(entity =>
						new LookUpLcfFinalidade1
							{
								IdFinalidadeItemFiscal = entity.ID_FINALIDADE, DescFinalidadeItemFiscal = entity.DESC_FINALIDADE, IndicaItemFiscal = entity.INDICA_ITEM_FISCAL
							});
            return result;
		}
		/// <summary>
		/// Returns every finalidade row, with no filter, in the stock-movement projection.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfFinalidade2> GetAllLookUpLcfFinalidade2() {
            return GetLookUpLcfFinalidade2(String.Empty, String.Empty, String.Empty);
        }
		
		/// <summary>
		/// Filters only through the serialized search, because the empty value suppresses the
		/// single-field condition.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfFinalidade2(propertyName, string.Empty, serializedEntitySearch);
        }	
		
		/// <summary>
		/// Reads the same LCF_FINALIDADE table as LookUpLcfFinalidade1 but maps fields against
		/// LookUpLcfFinalidade2, so its field names come from that type.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfFinalidade2> GetLookUpLcfFinalidade2(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
		
			// Cria EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfFinalidade2";
		
			// Cria Expressoes
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
			string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Obtem expressão      
			// Aplica o EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfFinalidade2), true).GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }
			
		    // where padrão
		    if (predicate.IsNullOrEmpty()) predicate = "true";

			// Differs from the item-fiscal projection only in the property names and in carrying
			// INDICA_STK_MOV in place of INDICA_ITEM_FISCAL.
			IQueryable<LookUpLcfFinalidade2> result = DbContext.LCF_FINALIDADE.Where(predicate, parameters.ToArray())
				.Select(entity =>
						new LookUpLcfFinalidade2
							{
								IdFinalidadeStkMov = entity.ID_FINALIDADE, DescFinalidadeStkMov = entity.DESC_FINALIDADE, IndicaStkMov = entity.INDICA_STK_MOV
							});
            return result;
		}
		/// <summary>
		/// Returns every regime row, unfiltered, in the filial-named projection.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributario1> GetAllLookUpLcfRegimeTributario1() {
            return GetLookUpLcfRegimeTributario1(String.Empty, String.Empty, String.Empty);
        }
		
		/// <summary>
		/// The value is forced empty, so the result depends only on serializedEntitySearch.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfRegimeTributario1(propertyName, string.Empty, serializedEntitySearch);
        }	
		
		/// <summary>
		/// Uses the same LCF_REGIME_TRIBUTARIO table as the first lookup, but field mapping runs
		/// against LookUpLcfRegimeTributario1.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfRegimeTributario1> GetLookUpLcfRegimeTributario1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
		
			// Cria EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_REGIME_TRIBUTARIO" };
            entitySearch.EntityName = "LookUpLcfRegimeTributario1";
		
			// Cria Expressoes
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
			string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Obtem expressão      
			// Aplica o EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfRegimeTributario1), true).GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }
			
		    // where padrão
		    if (predicate.IsNullOrEmpty()) predicate = "true";

			// Maps the same three columns as the first regime lookup, named here for the filial
			// side: CodRegimeTributacao, DescRegimeTributacaoFilial and IdRegimeTributarioFilial.
			IQueryable<LookUpLcfRegimeTributario1> result = DbContext.LCF_REGIME_TRIBUTARIO.Where(predicate, parameters.ToArray())
				.Select(entity =>
						new LookUpLcfRegimeTributario1
							{
								CodRegimeTributacao = entity.COD_REGIME_TRIBUTACAO, DescRegimeTributacaoFilial = entity.DESC_REGIME_TRIBUTACAO, IdRegimeTributarioFilial = entity.ID_REGIME_TRIBUTARIO
							});
            return result;
		}
		/// <summary>
		/// Passes empty strings, so the hook further down receives an empty propertyName and an
		/// EntitySearch with no expressions.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscal1> GetAllLookUpLcfClassifFiscal1() {
            return GetLookUpLcfClassifFiscal1(String.Empty, String.Empty, String.Empty);
        }
		
		/// <summary>
		/// propertyName reaches the core and is forwarded to the LcfImpostoRegra hook, even though
		/// the empty value keeps it from becoming a filter expression.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfClassifFiscal1(propertyName, string.Empty, serializedEntitySearch);
        }	
		
		/// <summary>
		/// Builds the classificação fiscal query from LCF_CLASSIF_FISCAL and is the only lookup
		/// here that hands its result to a hook before returning.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfClassifFiscal1> GetLookUpLcfClassifFiscal1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
		
			// Cria EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_CLASSIF_FISCAL" };
            entitySearch.EntityName = "LookUpLcfClassifFiscal1";
		
			// Cria Expressoes
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // Any expressions added here are still inside entitySearch when it is passed to the
            // hook, so the hook sees the full search.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
			string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Obtem expressão      
			// Aplica o EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfClassifFiscal1), true).GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }
			
		    // where padrão
		    if (predicate.IsNullOrEmpty()) predicate = "true";

			// Also projects INDICA_SUPERIOR alongside the code, description and id.
			IQueryable<LookUpLcfClassifFiscal1> result = DbContext.LCF_CLASSIF_FISCAL.Where(predicate, parameters.ToArray())
				.Select(entity =>
						new LookUpLcfClassifFiscal1
							{
								CodClassifFiscalFim = entity.COD_CLASSIF_FISCAL, DescClassifFiscalFinal = entity.DESC_CLASSIF_FISCAL, IdClassifFiscalFinal = entity.ID_CLASSIF_FISCAL, IndicaSuperior = entity.INDICA_SUPERIOR
							});
            // result is passed by ref, so the hook can replace or narrow the query after the
            // generic filter, using propertyName and the completed entitySearch. Whatever it
            // leaves in result is what is returned.
            LcfImpostoRegra.OnLookingUpLookUpLcfClassifFiscal1(ref result, propertyName, entitySearch);
			return result;
		}
		/// <summary>
		/// Returns all origem da mercadoria rows through the same unfiltered path.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria() {
            return GetLookUpLcfOrigemMercadoria(String.Empty, String.Empty, String.Empty);
        }
		
		/// <summary>
		/// Filters only by the serialized search, with no single-field condition.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOrigemMercadoria(propertyName, string.Empty, serializedEntitySearch);
        }	
		
		/// <summary>
		/// The default search targets LCF_ORIGEM_MERCADORIA, and fields are mapped against
		/// LookUpLcfOrigemMercadoria.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoria(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
		
			// Cria EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_ORIGEM_MERCADORIA" };
            entitySearch.EntityName = "LookUpLcfOrigemMercadoria";
		
			// Cria Expressoes
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
			string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Obtem expressão      
			// Aplica o EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfOrigemMercadoria), true).GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }
			
		    // where padrão
		    if (predicate.IsNullOrEmpty()) predicate = "true";

			// Projects the origem code, description and id with no post-query hook, so the
			// filtered projection is returned unchanged.
			IQueryable<LookUpLcfOrigemMercadoria> result = DbContext.LCF_ORIGEM_MERCADORIA.Where(predicate, parameters.ToArray())
				.Select(entity =>
						new LookUpLcfOrigemMercadoria
							{
								CodOrigemMercadoria = entity.COD_ORIGEM_MERCADORIA, DescOrigemMercadoria = entity.DESC_ORIGEM_MERCADORIA, IdOrigemMercadoria = entity.ID_ORIGEM_MERCADORIA
							});
            return result;
		}
		/// <summary>
		/// Returns all PFJ rule-grouper rows with the predicate fixed at "true".
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraPfj> GetAllLookUpLcfAgrupadorRegraPfj() {
            return GetLookUpLcfAgrupadorRegraPfj(String.Empty, String.Empty, String.Empty);
        }
		
		/// <summary>
		/// Passes an empty value, so the only filtering comes from the serialized search.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfAgrupadorRegraPfj(propertyName, string.Empty, serializedEntitySearch);
        }	
		
		/// <summary>
		/// Builds the query from LCF_AGRUPADOR_REGRA_PFJ, mapping fields against
		/// LookUpLcfAgrupadorRegraPfj.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
		
			// Cria EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_AGRUPADOR_REGRA_PFJ" };
            entitySearch.EntityName = "LookUpLcfAgrupadorRegraPfj";
		
			// Cria Expressoes
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
			string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			// Obtem expressão      
			// Aplica o EntitySearch
            if (entitySearch.Expressions.Count > 0)
            {
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfAgrupadorRegraPfj), true).GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }
			
		    // where padrão
		    if (predicate.IsNullOrEmpty()) predicate = "true";

			// COD_AGRUPADOR_REGRA, DESC_AGRUPADOR_REGRA and ID_AGRUPADOR_REGRA are copied into the
			// PFJ-named DTO properties.
			IQueryable<LookUpLcfAgrupadorRegraPfj> result = DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where(predicate, parameters.ToArray())
				.Select(entity =>
						new LookUpLcfAgrupadorRegraPfj
							{
								CodAgrupadorRegra = entity.COD_AGRUPADOR_REGRA, DescAgrupadorRegraPfj = entity.DESC_AGRUPADOR_REGRA, IdAgrupadorRegraPfj = entity.ID_AGRUPADOR_REGRA
							});
            return result;
		}
		/// <summary>
		/// Calls the filial rule-grouper core with three empty strings, asking for every row with
		/// no condition.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial() {
            return GetLookUpLcfAgrupadorRegraFilial(String.Empty, String.Empty, String.Empty);
        }
		
		/// <summary>
		/// Forwards propertyName and the serialized search to the filial rule-grouper core, with
		/// the value forced empty so no single-field condition is added.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfAgrupadorRegraFilial(propertyName, string.Empty, serializedEntitySearch);
        }	
	}
}
