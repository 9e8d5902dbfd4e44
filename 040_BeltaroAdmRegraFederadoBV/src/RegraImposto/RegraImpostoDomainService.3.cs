/*
 * Builds read-only lookup queries over several tax-rule tables, each projected into a small LookUp
 * type for a picker or filter. Each three-argument method follows the same path: it takes a
 * serialized EntitySearch or a default one, may add a single property condition, turns the
 * expressions into a string predicate with ObjectParameters, falls back to "true", then applies
 * Where and a Select projection. The GetAll and ByEntitySearch overloads pass empty strings down
 * that chain. Results are returned as unexecuted IQueryable instances, so nothing reaches the
 * database until the caller enumerates them.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto { 
	using System;
	using System.Collections.Generic;
	using System.Data.Entity;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	#region User code directives
	using System.Data.Entity.Core.EntityClient;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Core.Metadata.Edm;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Transactions;
	
	using Beltaro.Data;
	using Beltaro.Tools;
	#endregion
	
	
    // Implements application logic using the BeltaroFederado context.
    public partial class RegraImpostoDomainService : DomainService, IDataServiceContext {
	
		/// <summary>
		/// Returns LCF_AGRUPADOR_REGRA_FILIAL rows as LookUpLcfAgrupadorRegraFilial, filtered by
		/// the optional serialized search and by the optional property/value pair.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// With no serialized search, a fresh EntitySearch aimed at the table is used;
			// otherwise the client's search is deserialized and its expressions are kept.
			var e = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_FILIAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			// EntityName is set on both branches, so a deserialized search that carries another
			// name is still bound to this lookup type.
			e.EntityName = "LookUpLcfAgrupadorRegraFilial";
			
			// The value is deserialized only when both propertyName and serializedPropertyValue
			// are non-empty; otherwise it stays null and no property clause is added below.
			var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
			if (!propertyValue.IsNullOrEmpty())
			{
				// A "&&" Condition joins the new clause to any clauses already in the search;
				// without it, two clauses would sit side by side with no connector.
				if (e.Expressions.Count > 0)
					e.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				e.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing "%" selects Like, so "ICMS%" matches by pattern, while
				// "ICMS" or a number such as 5 selects "==".
				e.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				e.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			#region User custom filter data implementation
			// GetEntityQueryExpression fills where through the ref argument and appends the
			// matching parameters to objParams, so the two must be built together and passed to
			// Where together.
			var where = string.Empty;
			var objParams = new List<ObjectParameter>();
			
			if (e.Expressions.Count > 0)
			{
				// The single search is wrapped in a list and converted against the lookup type
				// before the predicate text is generated.
				var filterData = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { e }, typeof(LookUpLcfAgrupadorRegraFilial), true); 
				DbContextExtensions.GetEntityQueryExpression(filterData, ref where, objParams, "", "it", 0);
			}
			
			// An empty predicate is replaced by "true", so a call with no search and no value
			// returns every row instead of passing an empty string to Where.
			if (where.IsNullOrEmpty())
				where = "true"; // sem filtro
			#endregion
			
			// The query is composed here but not executed; filtering runs on the table columns
			// first, and the projection to the lookup type comes after it.
			var contexto = DbContext.LCF_AGRUPADOR_REGRA_FILIAL
				.Where(where, objParams.ToArray())
				.Select(entity => new LookUpLcfAgrupadorRegraFilial
				{
					CodAgrupadorRegraFilial = entity.COD_AGRUPADOR_REGRA,
					DescAgrupadorRegraFilial = entity.DESC_AGRUPADOR_REGRA,
					IdAgrupadorRegraFilial = entity.ID_AGRUPADOR_REGRA,
				});
			
			return contexto;
		}
	
		/// <summary>
		/// With empty propertyName and search, the chain below adds no clause and the predicate
		/// becomes "true", so every row is returned.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
		{
			return this.GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string.Empty, string.Empty);
		}
	
		/// <summary>
		/// Passes an empty property value, so only the serialized search can filter the rows.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfAgrupadorRegraProduto(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline as the branch lookup above, over LCF_AGRUPADOR_REGRA_PRODUTO.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// When no search is supplied, the default search names LCF_AGRUPADOR_REGRA_PRODUTO;
			// EntityName is then set on both branches.
			var e = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			e.EntityName = "LookUpLcfAgrupadorRegraProduto";
			
			var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
			if (!propertyValue.IsNullOrEmpty())
			{
				if (e.Expressions.Count > 0)
					e.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				e.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Uses the same rule as the branch lookup: a string containing "%" gives Like, and
				// any other value gives "==".
				e.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				e.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			#region User custom filter data implementation
			var where = string.Empty;
			var objParams = new List<ObjectParameter>();
			
			if (e.Expressions.Count > 0)
			{
				// The lookup type passed here must match the projection below, so the field
				// conversion targets LookUpLcfAgrupadorRegraProduto.
				var filterData = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { e }, typeof(LookUpLcfAgrupadorRegraProduto), true); 
				DbContextExtensions.GetEntityQueryExpression(filterData, ref where, objParams, "", "it", 0);
			}
			
			// The "true" fallback keeps the GetAll path from sending an empty predicate to Where.
			if (where.IsNullOrEmpty())
				where = "true"; // sem filtro
			#endregion
			
			// The same agrupador columns are mapped as in the branch lookup, but into the
			// Prd-suffixed properties.
			var contexto = DbContext.LCF_AGRUPADOR_REGRA_PRODUTO
				.Where(where, objParams.ToArray())
				.Select(entity => new LookUpLcfAgrupadorRegraProduto
				{
					CodAgrupadorRegraPrd = entity.COD_AGRUPADOR_REGRA,
					DescAgrupadorRegraPrd = entity.DESC_AGRUPADOR_REGRA,
					IdAgrupadorRegraPrd = entity.ID_AGRUPADOR_REGRA,
				});
			
			return contexto;
		}
	
		/// <summary>
		/// Returns every tax row by chaining through the ByEntitySearch overload with empty
		/// arguments.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
		{
			return this.GetLookUpLcfImpostoByEntitySearch(string.Empty, string.Empty);
		}
	
		/// <summary>
		/// Passes an empty property value, so only the serialized search filters the tax rows.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline over LCF_IMPOSTO; the projection also carries LX_INCIDENCIA.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The default search targets LCF_IMPOSTO whenever serializedEntitySearch is null or
			// empty.
			var e = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_IMPOSTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			e.EntityName = "LookUpLcfImposto";
			
			var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
			if (!propertyValue.IsNullOrEmpty())
			{
				// A "&&" connector is added only when the search already holds expressions, so a
				// lone property clause has no leading connector.
				if (e.Expressions.Count > 0)
					e.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				e.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				e.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				e.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			#region User custom filter data implementation
			var where = string.Empty;
			var objParams = new List<ObjectParameter>();
			
			if (e.Expressions.Count > 0)
			{
				// The conversion uses LookUpLcfImposto, the same type the projection builds below.
				var filterData = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { e }, typeof(LookUpLcfImposto), true); 
				DbContextExtensions.GetEntityQueryExpression(filterData, ref where, objParams, "", "it", 0);
			}
			
			if (where.IsNullOrEmpty())
				where = "true"; // sem filtro
			#endregion
			
			// The predicate is applied to LCF_IMPOSTO before the projection, so the generated
			// expression works on the table columns.
			var contexto = DbContext.LCF_IMPOSTO
				.Where(where, objParams.ToArray())
				.Select(entity => new LookUpLcfImposto
				{
					CodImposto = entity.COD_IMPOSTO,
					DescImposto = entity.DESC_IMPOSTO,
					IdImposto = entity.ID_IMPOSTO,
					LxIncidencia = entity.LX_INCIDENCIA,
				});
			
			return contexto;
		}
	
		/// <summary>
		/// Returns every CST row by chaining through the ByEntitySearch overload with empty
		/// arguments.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
		{
			return this.GetLookUpLcfImpostoCstByEntitySearch(string.Empty, string.Empty);
		}
	
		[Ignore]
		public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfImpostoCst(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline over LCF_IMPOSTO_CST, with the owning tax id read through the LCF_IMPOSTO
		/// navigation; the result can also be collapsed to distinct tax ids.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCst(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			var e = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_IMPOSTO_CST" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			e.EntityName = "LookUpLcfImpostoCst";
			
			var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
			// The property clause is added only when a value was deserialized; the collapse step
			// further down depends on propertyName alone.
			if (!propertyValue.IsNullOrEmpty())
			{
				if (e.Expressions.Count > 0)
					e.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				e.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				e.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				e.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			#region User custom filter data implementation
			var where = string.Empty;
			var objParams = new List<ObjectParameter>();
			
			if (e.Expressions.Count > 0)
			{
				var filterData = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { e }, typeof(LookUpLcfImpostoCst), true); 
				DbContextExtensions.GetEntityQueryExpression(filterData, ref where, objParams, "", "it", 0);
			}
			
			if (where.IsNullOrEmpty())
				where = "true"; // sem filtro
			#endregion
			
			// IdImpostoTributaria comes from the related LCF_IMPOSTO row rather than from a column
			// on the CST row.
			var contexto = DbContext.LCF_IMPOSTO_CST
				.Where(where, objParams.ToArray())
				.Select(entity => new LookUpLcfImpostoCst
				{
					CodSituacaoTributaria = entity.COD_SITUACAO_TRIBUTARIA,
					DescSituacaoTributaria = entity.DESC_SITUACAO_TRIBUTARIA,
					IdImpostoTributaria = entity.LCF_IMPOSTO.ID_IMPOSTO,
					IdImpostoCst = entity.ID_IMPOSTO_CST,
				});
			
			#region Exemplo tratamento lookup com conjunto simplificado de campos
			// When the lookup is keyed on IdImpostoTributaria, the other fields are set to fixed
			// blanks and Distinct removes duplicates; for example, 10 CST rows spread over 2 taxes
			// become 2 rows. The fixed values must stay constant, or Distinct could not merge the
			// rows.
			if (propertyName.InList(new string[] { "IdImpostoTributaria" }))
			{
				contexto = contexto
					.Select(r => new LookUpLcfImpostoCst {
						CodSituacaoTributaria = "",
						DescSituacaoTributaria = "",
						IdImpostoTributaria = r.IdImpostoTributaria,
						IdImpostoCst = 0
					})
					.Distinct();
			}
			#endregion
			
			return contexto;
		}
	
		/// <summary>
		/// Returns every base-modality row by chaining through the ByEntitySearch overload with
		/// empty arguments.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
		{
			return this.GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string.Empty, string.Empty);
		}
	
		[Ignore]
		public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfImpostoModalidadeBase(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline over LCF_IMPOSTO_MODALIDADE_BASE, with the tax id read through LCF_IMPOSTO
		/// and the same optional collapse to distinct tax ids.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBase(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			var e = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_IMPOSTO_MODALIDADE_BASE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			e.EntityName = "LookUpLcfImpostoModalidadeBase";
			
			var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
			// With a null value no clause is added, and the predicate comes from the serialized
			// search alone or falls back to "true".
			if (!propertyValue.IsNullOrEmpty())
			{
				if (e.Expressions.Count > 0)
					e.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				e.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				e.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				e.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			#region User custom filter data implementation
			var where = string.Empty;
			var objParams = new List<ObjectParameter>();
			
			if (e.Expressions.Count > 0)
			{
				var filterData = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { e }, typeof(LookUpLcfImpostoModalidadeBase), true); 
				DbContextExtensions.GetEntityQueryExpression(filterData, ref where, objParams, "", "it", 0);
			}
			
			if (where.IsNullOrEmpty())
				where = "true"; // sem filtro
			#endregion
			
			// The projection includes LX_MODALIDADE_BASE in addition to the code, description and
			// both ids.
			var contexto = DbContext.LCF_IMPOSTO_MODALIDADE_BASE
				.Where(where, objParams.ToArray())
				.Select(entity => new LookUpLcfImpostoModalidadeBase
				{
					CodModalidadeBase = entity.COD_MODALIDADE_BASE,
					DescModalidadeBase = entity.DESC_MODALIDADE_BASE,
					IdImpostoModa = entity.LCF_IMPOSTO.ID_IMPOSTO,
					IdImpostoModalidadeBase = entity.ID_IMPOSTO_MODALIDADE_BASE,
					LxModalidadeBase = entity.LX_MODALIDADE_BASE,
				});
			
			#region Exemplo tratamento lookup com conjunto simplificado de campos
			// Keyed on IdImpostoModa, all other fields become fixed blanks or zero, so Distinct
			// leaves one row per tax; for example, 6 modalities under 3 taxes give 3 rows. The
			// Where filter has already run on the full rows by this point.
			if (propertyName.InList(new string[] { "IdImpostoModa" }))
			{
				contexto = contexto
					.Select(r => new LookUpLcfImpostoModalidadeBase {
						CodModalidadeBase = "",
						DescModalidadeBase = "",
						IdImpostoModa = r.IdImpostoModa,
						IdImpostoModalidadeBase = 0,
						LxModalidadeBase = 0
					})
					.Distinct();
			}
			#endregion
			
			return contexto;
		}
	
		/// <summary>
		/// Returns every exemption-reason row by chaining through the ByEntitySearch overload with
		/// empty arguments.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfMotivoDesoneracao> GetAllLookUpLcfMotivoDesoneracao()
		{
			return this.GetLookUpLcfMotivoDesoneracaoByEntitySearch(string.Empty, string.Empty);
		}
	
		[Ignore]
		public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracaoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfMotivoDesoneracao(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline over LCF_MOTIVO_DESONERACAO, with the tax id read through LCF_IMPOSTO and
		/// the optional collapse to distinct tax ids.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The default search targets LCF_MOTIVO_DESONERACAO; EntityName is then forced to the
			// lookup type on both branches.
			var e = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_MOTIVO_DESONERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			e.EntityName = "LookUpLcfMotivoDesoneracao";
			
			var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
			if (!propertyValue.IsNullOrEmpty())
			{
				if (e.Expressions.Count > 0)
					e.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				e.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				e.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				e.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			#region User custom filter data implementation
			var where = string.Empty;
			var objParams = new List<ObjectParameter>();
			
			if (e.Expressions.Count > 0)
			{
				var filterData = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { e }, typeof(LookUpLcfMotivoDesoneracao), true); 
				DbContextExtensions.GetEntityQueryExpression(filterData, ref where, objParams, "", "it", 0);
			}
			
			if (where.IsNullOrEmpty())
				where = "true"; // sem filtro
			#endregion
			
			// The filter is applied before the projection, so conditions generated from the search
			// work on the table columns.
			var contexto = DbContext.LCF_MOTIVO_DESONERACAO
				.Where(where, objParams.ToArray())
				.Select(entity => new LookUpLcfMotivoDesoneracao
				{
					CodMotivoDesoneracao = entity.COD_MOTIVO_DESONERACAO,
					DescMotivoDesoneracao = entity.DESC_MOTIVO_DESONERACAO,
					IdImpostoDesoneracao = entity.LCF_IMPOSTO.ID_IMPOSTO,
					IdMotivoDesoneracao = entity.ID_MOTIVO_DESONERACAO,
				});
			
			#region Exemplo tratamento lookup com conjunto simplificado de campos
			// When propertyName is IdImpostoDesoneracao, codes and descriptions are blanked and
			// the reason id is zeroed, so Distinct returns one row per tax.
			if (propertyName.InList(new string[] { "IdImpostoDesoneracao" }))
			{
				contexto = contexto
					.Select(r => new LookUpLcfMotivoDesoneracao {
						CodMotivoDesoneracao = "",
						DescMotivoDesoneracao = "",
						IdImpostoDesoneracao = r.IdImpostoDesoneracao,
						IdMotivoDesoneracao = 0
					})
					.Distinct();
			}
			#endregion
			
			return contexto;
		}
	
		/// <summary>
		/// Returns every fiscal operation code row by chaining through the ByEntitySearch overload
		/// with empty arguments.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
		{
			return this.GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string.Empty, string.Empty);
		}
	
		/// <summary>
		/// Passes an empty property value to the three-argument overload, so only the serialized
		/// search filters the rows.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfCodigoFiscalOperacao(propertyName, string.Empty, serializedEntitySearch);
		}
    }
}
