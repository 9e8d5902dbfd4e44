/*
 * Builds filtered lookup queries over five tables (federation units, fiscal specifier codes,
 * purposes, operations and attributes) and exposes two entity-metadata helpers. Each
 * three-argument lookup starts from a caller-supplied serialized EntitySearch or an empty one
 * bound to its table. It can append a single field/operator/value condition, translates the search
 * into a string predicate with ObjectParameters, filters the DbContext set and projects rows into
 * the lookup type. Four of the lookups also have GetAll and ByEntitySearch overloads that forward
 * to the three-argument method with empty strings. The results are IQueryable, so they run only
 * when enumerated and callers can compose further.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Data;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class ArtigoDomainService : DomainService, IDataServiceContext
	{
		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpGeoUnidadeFederacao</nome>
		/// <nometabela>GEO_UNIDADE_FEDERACAO</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// With no serialized search, a fresh search is created that names the
			// GEO_UNIDADE_FEDERACAO table. Otherwise the caller's search is deserialized and its
			// EdmEntityName is kept as sent. EntityName is overwritten on the next line in both
			// cases, so later steps always see the lookup type's name.
			EntitySearch lentitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			lentitySearch.EntityName = "LookUpGeoUnidadeFederacao";

			// The value is deserialized only when both propertyName and serializedPropertyValue
			// are non-empty. If either is missing, no extra condition is added and only the
			// serialized search filters.
			object lpropertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!lpropertyValue.IsNullOrEmpty())
			{
				// The "&&" joiner is added only when expressions already exist, so a lone
				// condition never starts with a dangling operator. For example, [Field A, Operator
				// ==, Value 1] grows to [Field A, Operator ==, Value 1, Condition &&, Field
				// propertyName, Operator, Value].
				if (lentitySearch.Expressions.Count > 0)
				{
					lentitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				lentitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing '%' selects "Like", and anything else selects "==".
				// For example, "S%" gives Like, while "SP" or the integer 35 gives ==.
				lentitySearch.Expressions.Add(new EntitySearchExpression("Operator", lpropertyValue != null && lpropertyValue is string && ((string)lpropertyValue).Contains("%") ? "Like" : "=="));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Value", lpropertyValue));
			}

			var lquery = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Translation is skipped when the search has no expressions, which leaves lquery
			// empty.
			if (lentitySearch.Expressions.Count > 0)
			{
				var entitySearchTemp = new List<EntitySearch>()
				{
					lentitySearch
				};
				// The helper takes a list of searches, so the single search is wrapped in one. It
				// also receives the lookup type, and its result, not lentitySearch itself, is what
				// gets translated into the predicate.
				var replaceField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchTemp, typeof(LookUpGeoUnidadeFederacao), true);
				// lquery is filled by reference, and the matching ObjectParameters are appended to
				// parameters. The predicate's placeholders and this list must stay paired when
				// both reach Where.
				DbContextExtensions.GetEntityQueryExpression(replaceField, ref lquery, parameters);
			}
			// An empty predicate becomes "true" so the string-based Where always gets a valid
			// expression, which then matches every row.
			if (lquery.IsNullOrEmpty())
				lquery = "true";

			// The predicate filters the table entity before the projection, so field names in the
			// search must resolve against this entity set. The Select maps each row into the
			// lookup shape.
			var query = this.DbContext.GEO_UNIDADE_FEDERACAO.Where(lquery, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao
			{
				DescUf = entity.DESC_UF,
				IdUf = entity.ID_UF,
				SiglaUf = entity.SIGLA_UF,
			});

			return query;
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfCodEspecificadorSt1</nome>
		/// <nometabela>LCF_COD_ESPECIFICADOR_ST</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfCodEspecificadorSt1> GetAllLookUpLcfCodEspecificadorSt1()
		{
			// All three arguments are empty, so no condition is built, the predicate becomes
			// "true", and every row is returned before the hook runs.
			return this.GetLookUpLcfCodEspecificadorSt1(string.Empty, string.Empty, string.Empty);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfCodEspecificadorSt1</nome>
		/// <nometabela>LCF_COD_ESPECIFICADOR_ST</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfCodEspecificadorSt1> GetLookUpLcfCodEspecificadorSt1ByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// An empty property value means no field condition is appended, so only the
			// deserialized search filters. propertyName still reaches the hook that runs after the
			// projection.
			return this.GetLookUpLcfCodEspecificadorSt1(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfCodEspecificadorSt1</nome>
		/// <nometabela>LCF_COD_ESPECIFICADOR_ST</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfCodEspecificadorSt1> GetLookUpLcfCodEspecificadorSt1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The same search-building sequence as the federation-unit lookup, here bound to
			// LCF_COD_ESPECIFICADOR_ST.
			EntitySearch lentitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_COD_ESPECIFICADOR_ST" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			lentitySearch.EntityName = "LookUpLcfCodEspecificadorSt1";

			object lpropertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!lpropertyValue.IsNullOrEmpty())
			{
				if (lentitySearch.Expressions.Count > 0)
				{
					lentitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				lentitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Operator", lpropertyValue != null && lpropertyValue is string && ((string)lpropertyValue).Contains("%") ? "Like" : "=="));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Value", lpropertyValue));
			}

			var lquery = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (lentitySearch.Expressions.Count > 0)
			{
				var entitySearchTemp = new List<EntitySearch>()
				{
					lentitySearch
				};
				var replaceField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchTemp, typeof(LookUpLcfCodEspecificadorSt1), true);
				DbContextExtensions.GetEntityQueryExpression(replaceField, ref lquery, parameters);
			}
			if (lquery.IsNullOrEmpty())
				lquery = "true";

			// IndicaPrincipal1 is not read from the table; the projection always sets it to false.
			var query = this.DbContext.LCF_COD_ESPECIFICADOR_ST.Where(lquery, parameters.ToArray()).Select(entity => new LookUpLcfCodEspecificadorSt1
			{
				CodCest = entity.COD_CEST,
				CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
				DescCest = entity.DESC_CEST,
				IdCest = entity.ID_CEST,
				IndicaSuperior = entity.INDICA_SUPERIOR,
				IndicaPrincipal1 = false,
			});
			// The projected query is passed by reference along with propertyName and the final
			// search. Whatever query the hook leaves behind is what gets returned, so changes made
			// there replace this projection's result. Of the lookups here, this is the only one
			// that calls such a hook.
			PrdSkuCest.OnLookingUpLookUpLcfCodEspecificadorSt1(ref query, propertyName, lentitySearch);
			return query;
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfFinalidade1</nome>
		/// <nometabela>LCF_FINALIDADE</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfFinalidade1> GetAllLookUpLcfFinalidade1()
		{
			// No filter arguments are passed, so the result covers every LCF_FINALIDADE row.
			return this.GetLookUpLcfFinalidade1(string.Empty, string.Empty, string.Empty);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfFinalidade1</nome>
		/// <nometabela>LCF_FINALIDADE</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1ByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Only the serialized search filters here, because the empty property value prevents
			// an extra field condition.
			return this.GetLookUpLcfFinalidade1(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfFinalidade1</nome>
		/// <nometabela>LCF_FINALIDADE</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfFinalidade1> GetLookUpLcfFinalidade1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The same search-building sequence, bound to LCF_FINALIDADE and tagged with the
			// LookUpLcfFinalidade1 name.
			EntitySearch lentitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			lentitySearch.EntityName = "LookUpLcfFinalidade1";

			object lpropertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!lpropertyValue.IsNullOrEmpty())
			{
				if (lentitySearch.Expressions.Count > 0)
				{
					lentitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				lentitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Operator", lpropertyValue != null && lpropertyValue is string && ((string)lpropertyValue).Contains("%") ? "Like" : "=="));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Value", lpropertyValue));
			}

			var lquery = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (lentitySearch.Expressions.Count > 0)
			{
				var entitySearchTemp = new List<EntitySearch>()
				{
					lentitySearch
				};
				var replaceField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchTemp, typeof(LookUpLcfFinalidade1), true);
				DbContextExtensions.GetEntityQueryExpression(replaceField, ref lquery, parameters);
			}
			if (lquery.IsNullOrEmpty())
				lquery = "true";

			var query = this.DbContext.LCF_FINALIDADE.Where(lquery, parameters.ToArray()).Select(entity => new LookUpLcfFinalidade1
			{
				DescFinalidade = entity.DESC_FINALIDADE,
				IdFinalidade = entity.ID_FINALIDADE,
			});

			return query;
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfOperacao1</nome>
		/// <nometabela>LCF_OPERACAO</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfOperacao1> GetAllLookUpLcfOperacao1()
		{
			// No filter arguments are passed, so the result covers every LCF_OPERACAO row.
			return this.GetLookUpLcfOperacao1(string.Empty, string.Empty, string.Empty);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfOperacao1</nome>
		/// <nometabela>LCF_OPERACAO</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfOperacao1> GetLookUpLcfOperacao1ByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Only the serialized search filters here, because the empty property value prevents
			// an extra field condition.
			return this.GetLookUpLcfOperacao1(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpLcfOperacao1</nome>
		/// <nometabela>LCF_OPERACAO</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpLcfOperacao1> GetLookUpLcfOperacao1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The same search-building sequence, bound to LCF_OPERACAO and tagged with the
			// LookUpLcfOperacao1 name.
			EntitySearch lentitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_OPERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			lentitySearch.EntityName = "LookUpLcfOperacao1";

			object lpropertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!lpropertyValue.IsNullOrEmpty())
			{
				if (lentitySearch.Expressions.Count > 0)
				{
					lentitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				lentitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Operator", lpropertyValue != null && lpropertyValue is string && ((string)lpropertyValue).Contains("%") ? "Like" : "=="));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Value", lpropertyValue));
			}

			var lquery = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (lentitySearch.Expressions.Count > 0)
			{
				var entitySearchTemp = new List<EntitySearch>()
				{
					lentitySearch
				};
				var replaceField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchTemp, typeof(LookUpLcfOperacao1), true);
				DbContextExtensions.GetEntityQueryExpression(replaceField, ref lquery, parameters);
			}
			if (lquery.IsNullOrEmpty())
				lquery = "true";

			var query = this.DbContext.LCF_OPERACAO.Where(lquery, parameters.ToArray()).Select(entity => new LookUpLcfOperacao1
			{
				DescOperacao = entity.DESC_OPERACAO,
				IdOperacao = entity.ID_OPERACAO,
				LxTipoOperacao = entity.LX_TIPO_OPERACAO,
			});

			return query;
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpTcsAtributoGrade</nome>
		/// <nometabela>TCS_ATRIBUTO</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpTcsAtributoGrade> GetAllLookUpTcsAtributoGrade()
		{
			// No filter arguments are passed, and the empty propertyName also skips the
			// definition-only reduction further down.
			return this.GetLookUpTcsAtributoGrade(string.Empty, string.Empty, string.Empty);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpTcsAtributoGrade</nome>
		/// <nometabela>TCS_ATRIBUTO</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpTcsAtributoGrade> GetLookUpTcsAtributoGradeByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The empty property value means no field condition is added, but propertyName still
			// decides whether the result is reduced to distinct definitions.
			return this.GetLookUpTcsAtributoGrade(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetLookUpTcsAtributoGrade</nome>
		/// <nometabela>TCS_ATRIBUTO</nometabela>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public IQueryable<LookUpTcsAtributoGrade> GetLookUpTcsAtributoGrade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// The same search-building sequence, bound to TCS_ATRIBUTO and tagged with the
			// LookUpTcsAtributoGrade name.
			EntitySearch lentitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TCS_ATRIBUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			lentitySearch.EntityName = "LookUpTcsAtributoGrade";

			object lpropertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if (!lpropertyValue.IsNullOrEmpty())
			{
				if (lentitySearch.Expressions.Count > 0)
				{
					lentitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				lentitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Operator", lpropertyValue != null && lpropertyValue is string && ((string)lpropertyValue).Contains("%") ? "Like" : "=="));
				lentitySearch.Expressions.Add(new EntitySearchExpression("Value", lpropertyValue));
			}

			var lquery = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (lentitySearch.Expressions.Count > 0)
			{
				var entitySearchTemp = new List<EntitySearch>()
				{
					lentitySearch
				};
				var replaceField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchTemp, typeof(LookUpTcsAtributoGrade), true);
				DbContextExtensions.GetEntityQueryExpression(replaceField, ref lquery, parameters);
			}
			if (lquery.IsNullOrEmpty())
				lquery = "true";

			// The first Select pairs each attribute row with its TCS_ATRIBUTO_DEFINICAO navigation
			// entity, and the second maps both into the lookup type. DescAtributoDefinicaoVariante
			// is filled from the same DESC_ATRIBUTO_DEFINICAO column as DescAtributoDefinicao.
			var query = this.DbContext.TCS_ATRIBUTO.Where(lquery, parameters.ToArray()).Select(entity => new
			{
				entity,
				entityAl1 = entity.TCS_ATRIBUTO_DEFINICAO
			}).Select(attribute => new LookUpTcsAtributoGrade
			{
				IdAtributo = attribute.entity.ID_ATRIBUTO,
				Inativo = attribute.entity.INATIVO,
				DescAtributoDefinicao = attribute.entityAl1.DESC_ATRIBUTO_DEFINICAO,
				IdAtributoDefinicao = attribute.entityAl1.ID_ATRIBUTO_DEFINICAO,
				CodAtributo = attribute.entity.COD_ATRIBUTO,
				DescAtributo = attribute.entity.DESC_ATRIBUTO,
				DescAtributoResumido = attribute.entity.DESC_ATRIBUTO_RESUMIDO,
				DescAtributoDefinicaoVariante = attribute.entityAl1.DESC_ATRIBUTO_DEFINICAO,
			});

			// When the lookup targets one of the three definition properties, the
			// attribute-specific fields are blanked to 0, false or "" and only the definition
			// values are kept. Distinct then collapses the rows to one per definition. For
			// example, three attributes sharing definition 5 yield a single row with
			// IdAtributoDefinicao 5.
			if (propertyName.InList(new[] { "DescAtributoDefinicao", "IdAtributoDefinicao", "DescAtributoDefinicaoVariante" }))
			{
				query = query.Select(r => new LookUpTcsAtributoGrade
				{
					IdAtributo = 0,
					Inativo = false,
					DescAtributoDefinicao = r.DescAtributoDefinicao,
					IdAtributoDefinicao = r.IdAtributoDefinicao,
					CodAtributo = "",
					DescAtributo = "",
					DescAtributoResumido = "",
					DescAtributoDefinicaoVariante = r.DescAtributoDefinicaoVariante,

				}).Distinct();
			}

			return query;
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetBmEntityProperties</nome>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// The result of GetEDM is cast to DbContext and handed to EntityFilterHelper with the
			// entity name and parent data path. The property list comes back unchanged.
			return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)this.GetEDM(), entityName, parentDataPath);
		}

		/// <generatedcode>
		/// Domain Builder / Metodo de Dominio (TAG do BD de processo):
		/// <metodo>
		/// <nome>GetMetaData</nome>
		/// </metodo>
		/// </generatedcode>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			System.Collections.Generic.List<BeltaroEntityReferenceInfo> lretornoEntities;
			// GetMetaDataObject builds the reference list, honouring forceAll, and this method
			// only turns that list into a string.
			lretornoEntities = GetMetaDataObject(entityName, forceAll);

			// The list is serialized with SerializationManager, the same facility the lookups use
			// to deserialize their incoming search and value strings.
			var result = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lretornoEntities);
			return result;
		}
	}
}
