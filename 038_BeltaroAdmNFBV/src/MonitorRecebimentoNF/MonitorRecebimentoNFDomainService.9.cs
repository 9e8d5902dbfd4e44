/*
 * Builds filtered entity queries for a WCF RIA domain service from a serialized list of
 * EntitySearch filters sent by the caller, plus an optional JSON filter expression. Most query
 * methods share one pipeline: check authorization unless the instance is already secured,
 * deserialize the filters, apply the excluded-filter set, map field names to filter keys, turn the
 * result into an Entity SQL where clause with ObjectParameters over the alias "it", then pass
 * clause and parameters to the entity type's OnSearchingReplacement. The IsSecure flag is shared
 * instance state, so a query method that calls another one passes its authorization along. A
 * private helper narrows LnfNotaFiscalEntrada queries with LINQ predicates read from the same
 * filter structure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.OleDb;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Net.Http;

using Beltaro.Administrativo.BM;
using Beltaro.Tools;

using Newtonsoft.Json;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
	// Implements application logic using the BeltaroAdministrativo context.
	public partial class MonitorRecebimentoNFDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Query ignorada pelo BeltaroFramework. Gerada pela API quando configurada pela propriedade IgnoreQuery na tag EntityByEntitySearchViewMethods do NFX.
		/// </summary>
		/// <param name="serializedEntitySearch">String com JEntitySearch serializado contendo os filtros</param>
		/// <param name="jEntitySearch">Array Json com os filtros</param>
		/// <returns>IQueryable&lt;LnfNotaFiscalItemEntradaRomaneio></returns>
		[Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// The explicit authorization runs only when the instance is not yet marked secure and
			// this method is not the operation the service is currently executing, meaning there
			// is no authorization context, no current operation, or an operation with a different
			// name. When the framework invoked this very operation, the block is skipped.
			if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations")))
			{
				// Creates an instance of the attribute class that decorates this method and calls
				// Authorize with this service. Any result other than Allowed stops the query with
				// a DomainException carrying the result's message.
				AuthorizationResult authResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				// Marks the whole service instance as secured, so later query methods on this
				// instance skip their own check, including nested calls. None of these methods
				// resets the flag.
				this.IsSecure = true;
			}
		
			// A null or empty serializedEntitySearch gives an empty filter list and no
			// deserialization call, so the field-filter part of the where clause below comes out
			// empty.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// Filled by reference below. It stays empty when no filter produces a condition.
			string sqlWhere = string.Empty;
            // Shared parameter list. The field filters and the JSON expression both add their
            // ObjectParameters here, so the final clause and its values travel together to
            // OnSearchingReplacement.
            List<ObjectParameter> sqlObjParams = new List<ObjectParameter>();

			// Applies the service's excluded-filter set to the deserialized list before any
			// translation, so the where clause is built from the adjusted filters.
			EntitySearch.AdjustExcludedFilters(
				entitySearchList,
				this.GetExcludedFilters()
			);

			// Maps filter field names to their data keys for LnfNotaFiscalItemEntradaRomaneio and
			// returns a separate list. Only that list feeds the Entity SQL; entitySearchList is
			// what OnSearchingReplacement and OnSearching receive later.
			List<EntitySearch> replacedList = EntitySearch.ReplaceFieldToFilterDataKey(
				entitySearchList,
				typeof(LnfNotaFiscalItemEntradaRomaneio),
				true
			);

			// Turns the mapped filters into an Entity SQL condition on the alias "it". The
			// condition goes into sqlWhere by reference and its values go into sqlObjParams.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(
				replacedList,
				ref sqlWhere,
				sqlObjParams,
				string.Empty,
				"it"
			);

			// The optional JSON filter is converted against the model returned by GetEDM and
			// joined with And. Example: field condition A and JSON condition B give "A And B".
			// With no field condition the result is just "B", and an empty conversion leaves
			// sqlWhere unchanged.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string extraExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, sqlObjParams);
				if (!extraExpression.IsNullOrEmpty())
					sqlWhere += (sqlWhere.IsNullOrEmpty() ? string.Empty : " And ") + extraExpression;
			}

            // An empty clause becomes the Entity SQL literal true, so a where clause is always
            // supplied and matches every row.
            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";

			
			// The entity type builds the actual query from the context, the clause, its parameters
			// and the filter list.
			var query = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(this.DbContext, sqlWhere, sqlObjParams, entitySearchList).Select(entity0 => entity0);
			// Gives LnfNotaFiscalItemEntradaRomaneio a second hook that can replace the query by
			// reference. Of the query methods here, only this one calls OnSearching.
			LnfNotaFiscalItemEntradaRomaneio.OnSearching(ref query, true, entitySearchList);
			return query;
		}
		
		/// <summary>
		/// Método gerado pela API quando configurada todas as propriedades de uma classe presentes no NFX do componente.
		/// </summary>
		/// <param name="serializedEntitySearch">String com JEntitySearch serializado contendo os filtros</param>
		/// <param name="jEntitySearch">Array Json com os filtros</param>
		/// <returns>IEnumerable&lt;TbcFornecedor></returns>
		[Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedorQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IEnumerable<TbcFornecedor> GetTbcFornecedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same guard as the other query methods. When
			// GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations calls this method,
			// the current operation name differs, so the supplier authorization runs here unless
			// the instance is already secure.
			if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "GetTbcFornecedorByEntitySearchNoAssociations")))
			{
				AuthorizationResult authResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
		
			// Same filter pipeline as the first query method, targeting TbcFornecedor.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string sqlWhere = string.Empty;
            List<ObjectParameter> sqlObjParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(
				entitySearchList,
				this.GetExcludedFilters()
			);

			List<EntitySearch> replacedList = EntitySearch.ReplaceFieldToFilterDataKey(
				entitySearchList,
				typeof(TbcFornecedor),
				true
			);

			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(
				replacedList,
				ref sqlWhere,
				sqlObjParams,
				string.Empty,
				"it"
			);

			// Any JSON conditions are combined with the field conditions using And, as in the
			// other pipelines.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string extraExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, sqlObjParams);
				if (!extraExpression.IsNullOrEmpty())
					sqlWhere += (sqlWhere.IsNullOrEmpty() ? string.Empty : " And ") + extraExpression;
			}

            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";

			
			// Unlike the first query method, no OnSearching step follows; the query from
			// OnSearchingReplacement is returned as built.
			var query = TbcFornecedor.OnSearchingReplacement(this.DbContext, sqlWhere, sqlObjParams, entitySearchList).Select(entity0 => entity0);
			return query;
		}
		
		/// <summary>
		/// Query ignorada pelo BeltaroFramework. Gerada pela API quando configurada pela propriedade IgnoreQuery na tag EntityByEntitySearchViewMethods do NFX.
		/// </summary>
		/// <param name="serializedEntitySearch">String com JEntitySearch serializado contendo os filtros</param>
		/// <param name="jEntitySearch">Array Json com os filtros</param>
		/// <returns>IQueryable&lt;LnfNotaFiscalEntradaPorFornecedor></returns>
		[Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntradaPorFornecedorQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Stays null when no supplier matches, so callers receive null rather than an empty
			// query.
			IQueryable<LnfNotaFiscalEntradaPorFornecedor> query = null;
			
			// Reuses the supplier query with the same filters, so supplier authorization and
			// filtering happen there; this method has no check of its own. FirstOrDefault runs
			// that query and keeps only the first supplier, so with several matches the others are
			// ignored.
			TbcFornecedor principalFornecedor = this.GetTbcFornecedorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).FirstOrDefault();
			if (principalFornecedor != null)
			{
				// Returns the chosen supplier's LnfNotaFiscalEntradaPorFornecedorList wrapped with
				// AsQueryable. The filters only choose the supplier and are not applied to this
				// collection.
				query = principalFornecedor.LnfNotaFiscalEntradaPorFornecedorList.AsQueryable();
			}
			return query;
		}
		
		/// <summary>
		/// Query ignorada pelo BeltaroFramework. Gerada pela API quando configurada pela propriedade IgnoreQuery na tag EntityByEntitySearchViewMethods do NFX.
		/// </summary>
		/// <param name="serializedEntitySearch">String com JEntitySearch serializado contendo os filtros</param>
		/// <param name="jEntitySearch">Array Json com os filtros</param>
		/// <returns>IQueryable&lt;LnfNotaFiscalItemEntradaSemItemFiscal></returns>
		[Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same guard as above, tied to this method's operation name and its own authorization
			// attribute.
			if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearchNoAssociations")))
			{
				AuthorizationResult authResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
		
			// Same pipeline, targeting LnfNotaFiscalItemEntradaSemItemFiscal.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string sqlWhere = string.Empty;
            List<ObjectParameter> sqlObjParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(
				entitySearchList,
				this.GetExcludedFilters()
			);

			List<EntitySearch> replacedList = EntitySearch.ReplaceFieldToFilterDataKey(
				entitySearchList,
				typeof(LnfNotaFiscalItemEntradaSemItemFiscal),
				true
			);

			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(
				replacedList,
				ref sqlWhere,
				sqlObjParams,
				string.Empty,
				"it"
			);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string extraExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, sqlObjParams);
				if (!extraExpression.IsNullOrEmpty())
					sqlWhere += (sqlWhere.IsNullOrEmpty() ? string.Empty : " And ") + extraExpression;
			}

            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";

			
			// Returned without an OnSearching call, like the supplier query.
			var query = LnfNotaFiscalItemEntradaSemItemFiscal.OnSearchingReplacement(this.DbContext, sqlWhere, sqlObjParams, entitySearchList).Select(entity0 => entity0);
			return query;
		}
		
		/// <summary>
		/// Método gerado pela API quando configurada todas as propriedades de uma classe presentes no NFX do componente.
		/// </summary>
		/// <param name="serializedEntitySearch">String com JEntitySearch serializado contendo os filtros</param>
		/// <param name="jEntitySearch">Array Json com os filtros</param>
		/// <returns>IEnumerable&lt;CfopNaoRelacionado></returns>
		[Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionadoQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same guard as above, using the CfopNaoRelacionado authorization attribute.
			if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "GetCfopNaoRelacionadoByEntitySearchNoAssociations")))
			{
				AuthorizationResult authResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.CfopNaoRelacionadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
		
			// This method uses only the deserialized filter list. It does no excluded-filter
			// adjustment or field mapping and builds no Entity SQL.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// This OnSearchingReplacement overload receives only the filter list, with no context,
			// clause or parameters.
			var query = CfopNaoRelacionado.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);
			return query;
		}
		
		/// <summary>
		/// Query ignorada pelo BeltaroFramework. Gerada pela API quando configurada pela propriedade IgnoreQuery na tag EntityByEntitySearchViewMethods do NFX.
		/// </summary>
		/// <param name="serializedEntitySearch">String com JEntitySearch serializado contendo os filtros</param>
		/// <param name="jEntitySearch">Array Json com os filtros</param>
		/// <returns>IEnumerable&lt;LnfNotaFiscalItemEntradaFinalidadeRepetida></returns>
		[Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same guard as above, using this method's own operation name and attribute.
			if (!this.IsSecure && (base.AuthorizationContext == null || (!(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearchNoAssociations")))
			{
				AuthorizationResult authResult = new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				this.IsSecure = true;
			}
		
			// Same full pipeline, targeting LnfNotaFiscalItemEntradaFinalidadeRepetida.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string sqlWhere = string.Empty;
            List<ObjectParameter> sqlObjParams = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(
				entitySearchList,
				this.GetExcludedFilters()
			);

			List<EntitySearch> replacedList = EntitySearch.ReplaceFieldToFilterDataKey(
				entitySearchList,
				typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida),
				true
			);

			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(
				replacedList,
				ref sqlWhere,
				sqlObjParams,
				string.Empty,
				"it"
			);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				string extraExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, sqlObjParams);
				if (!extraExpression.IsNullOrEmpty())
					sqlWhere += (sqlWhere.IsNullOrEmpty() ? string.Empty : " And ") + extraExpression;
			}

            if (sqlWhere.IsNullOrEmpty())
                sqlWhere = "true";

			
			// Returned directly after OnSearchingReplacement, with no OnSearching step.
			var query = LnfNotaFiscalItemEntradaFinalidadeRepetida.OnSearchingReplacement(this.DbContext, sqlWhere, sqlObjParams, entitySearchList).Select(entity0 => entity0);
			return query;
		}
		
		/// <summary>
		/// Narrows a LnfNotaFiscalEntrada LINQ query using filters on five specific properties,
		/// read from the LnfNotaFiscalEntrada entries of the filter list. Each filter is a Field
		/// expression followed directly by an Operator and a Value expression. Every match appends
		/// a Where to query, so several matches combine as AND. Other fields, unhandled operators
		/// and entries for other entities leave query unchanged.
		/// </summary>
		[Ignore()]
		private void SetLnfNotaFiscalEntradaBusinessFilter(ref IQueryable<LnfNotaFiscalEntrada> query, List<EntitySearch> entitySearchList)
		{
			// An empty list skips all work. A null list throws on Count.
			if (entitySearchList.Count > 0)
			{
				// Only filter groups whose EntityName is exactly LnfNotaFiscalEntrada are
				// considered. Each one is scanned by the five loops below, in order.
				foreach(var entity in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalEntrada"))
				{
					// Selects Field expressions whose value text is the property name or the
					// literal text "false".
					foreach (var seachExpressionField in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirFinanceiroNaoGeradoFiltro" || e.Value.ToString() == "false")))
					{
						// IndexOf returns the first position that holds an expression equal to
						// this one. The operator and value are read from the next two positions
						// after it.
						int idx = entity.Expressions.IndexOf(seachExpressionField);
						// Requires two more expressions after the field. Example: with 3
						// expressions and the field at index 0, 0 + 2 < 3 holds. With the field at
						// index 1 the triple is incomplete and the field is skipped.
						if (idx + 2 < entity.Expressions.Count)
						{
							// The triple must be exactly Field, Operator, Value, in that order;
							// any other shape is ignored.
							if (entity.Expressions[idx + 1].Name == "Operator" && entity.Expressions[idx + 2].Name == "Value")
							{
								var operatorCss = entity.Expressions[idx + 1].Value.ToString();
								// Kept as object here and unboxed to the property's type only
								// inside a case.
								var valueCss = entity.Expressions[idx + 2].Value;

								// A value that the IsNullOrEmpty check rejects moves on to the
								// next matching field without adding a filter.
								if (valueCss.IsNullOrEmpty()) 
									continue;

								// Only == and != are handled for this property. Ordering operators
								// match no case and add nothing.
								switch (operatorCss)
								{
									case "==":
									{
										// The unbox needs Value to hold a boxed bool; any other
										// runtime type throws InvalidCastException.
										bool tmpExibirFinanceiroNaoGeradoFiltro = (bool)valueCss;
										
										// Reassigning the ref parameter makes the caller's query
										// carry this extra predicate.
										query = query.Where(r => r.ExibirFinanceiroNaoGeradoFiltro == 
											tmpExibirFinanceiroNaoGeradoFiltro);
										break;
									}

									case "!=":
									{
										bool tmpExibirFinanceiroNaoGeradoFiltro = (bool)valueCss;
										
										query = query.Where(r => r.ExibirFinanceiroNaoGeradoFiltro != 
											tmpExibirFinanceiroNaoGeradoFiltro);
										break;
									}
								}
							}
						}
					}
					
					// Same pattern for ExibirSomenteTransferenciasFiltro, again with only == and
					// !=.
					foreach (var seachExpressionField in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExibirSomenteTransferenciasFiltro" || e.Value.ToString() == "false")))
					{
						int idx = entity.Expressions.IndexOf(seachExpressionField);
						if (idx + 2 < entity.Expressions.Count)
						{
							if (entity.Expressions[idx + 1].Name == "Operator" && entity.Expressions[idx + 2].Name == "Value")
							{
								var operatorCss = entity.Expressions[idx + 1].Value.ToString();
								var valueCss = entity.Expressions[idx + 2].Value;

								if (valueCss.IsNullOrEmpty()) 
									continue;

								switch (operatorCss)
								{
									case "==":
									{
										bool tmpExibirSomenteTransferenciasFiltro = (bool)valueCss;
										
										query = query.Where(r => r.ExibirSomenteTransferenciasFiltro == 
											tmpExibirSomenteTransferenciasFiltro);
										break;
									}

									case "!=":
									{
										bool tmpExibirSomenteTransferenciasFiltro = (bool)valueCss;
										
										query = query.Where(r => r.ExibirSomenteTransferenciasFiltro != 
											tmpExibirSomenteTransferenciasFiltro);
										break;
									}
								}
							}
						}
					}
					
					// FinanceiroNaoGerado is matched by its property name or by the longer
					// expression text shown. Either way, the comparison runs against the
					// FinanceiroNaoGerado property.
					foreach (var seachExpressionField in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FinanceiroNaoGerado" || e.Value.ToString() == "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO && LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count = 0")))
					{
						int idx = entity.Expressions.IndexOf(seachExpressionField);
						if (idx + 2 < entity.Expressions.Count)
						{
							if (entity.Expressions[idx + 1].Name == "Operator" && entity.Expressions[idx + 2].Name == "Value")
							{
								var operatorCss = entity.Expressions[idx + 1].Value.ToString();
								var valueCss = entity.Expressions[idx + 2].Value;

								if (valueCss.IsNullOrEmpty()) 
									continue;

								switch (operatorCss)
								{
									case "==":
									{
										// Same rule as for the other boolean filters: Value must
										// be a boxed bool, otherwise the unbox throws.
										bool tmpFinanceiroNaoGerado = (bool)valueCss;
										
										query = query.Where(r => r.FinanceiroNaoGerado == 
											tmpFinanceiroNaoGerado);
										break;
									}

									case "!=":
									{
										bool tmpFinanceiroNaoGerado = (bool)valueCss;
										
										query = query.Where(r => r.FinanceiroNaoGerado != 
											tmpFinanceiroNaoGerado);
										break;
									}
								}
							}
						}
					}
					
					// LxStatusRecebimentoFake is matched by its property name or the text "0". It
					// accepts all six comparison operators because it is compared as a nullable
					// byte.
					foreach (var seachExpressionField in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusRecebimentoFake" || e.Value.ToString() == "0")))
					{
						int idx = entity.Expressions.IndexOf(seachExpressionField);
						if (idx + 2 < entity.Expressions.Count)
						{
							if (entity.Expressions[idx + 1].Name == "Operator" && entity.Expressions[idx + 2].Name == "Value")
							{
								var operatorCss = entity.Expressions[idx + 1].Value.ToString();
								var valueCss = entity.Expressions[idx + 2].Value;

								if (valueCss.IsNullOrEmpty()) 
									continue;

								switch (operatorCss)
								{
									case "==":
									{
										// The unbox to byte? succeeds only for a boxed byte. A
										// null is already skipped above, and a boxed int such as 2
										// throws InvalidCastException.
										byte? tmpLxStatusRecebimentoFake = (byte?)valueCss;
										
										query = query.Where(r => r.LxStatusRecebimentoFake == 
											tmpLxStatusRecebimentoFake);
										break;
									}

									case "!=":
									{
										byte? tmpLxStatusRecebimentoFake = (byte?)valueCss;
										
										query = query.Where(r => r.LxStatusRecebimentoFake != 
											tmpLxStatusRecebimentoFake);
										break;
									}

									// Example: Field LxStatusRecebimentoFake, Operator <, Value
									// (byte)3 keeps only rows whose status compares below 3.
									case "<":
									{
										byte? tmpLxStatusRecebimentoFake = (byte?)valueCss;
										
										query = query.Where(r => r.LxStatusRecebimentoFake < 
											tmpLxStatusRecebimentoFake);
										break;
									}

									case "<=":
									{
										byte? tmpLxStatusRecebimentoFake = (byte?)valueCss;
										
										query = query.Where(r => r.LxStatusRecebimentoFake <= 
											tmpLxStatusRecebimentoFake);
										break;
									}

									case ">":
									{
										byte? tmpLxStatusRecebimentoFake = (byte?)valueCss;
										
										query = query.Where(r => r.LxStatusRecebimentoFake > 
											tmpLxStatusRecebimentoFake);
										break;
									}

									case ">=":
									{
										byte? tmpLxStatusRecebimentoFake = (byte?)valueCss;
										
										query = query.Where(r => r.LxStatusRecebimentoFake >= 
											tmpLxStatusRecebimentoFake);
										break;
									}
								}
							}
						}
					}
					
					// IdLoja is matched by its property name or by its column path text. It is
					// compared as a nullable int, with all six operators.
					foreach (var seachExpressionField in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "LNF_NOTA_FISCAL_ENTRADA.EX_ID_LOJA")))
					{
						int idx = entity.Expressions.IndexOf(seachExpressionField);
						if (idx + 2 < entity.Expressions.Count)
						{
							if (entity.Expressions[idx + 1].Name == "Operator" && entity.Expressions[idx + 2].Name == "Value")
							{
								var operatorCss = entity.Expressions[idx + 1].Value.ToString();
								var valueCss = entity.Expressions[idx + 2].Value;

								if (valueCss.IsNullOrEmpty()) 
									continue;

								switch (operatorCss)
								{
									case "==":
									{
										// Value must be a boxed int. A boxed long, for example,
										// throws InvalidCastException on this unbox.
										int? tmpIdLoja = (int?)valueCss;
										
										query = query.Where(r => r.IdLoja == 
											tmpIdLoja);
										break;
									}

									case "!=":
									{
										int? tmpIdLoja = (int?)valueCss;
										
										query = query.Where(r => r.IdLoja != 
											tmpIdLoja);
										break;
									}

									// Example: the triple Field IdLoja, Operator <, Value 10 keeps
									// only rows whose IdLoja is below 10.
									case "<":
									{
										int? tmpIdLoja = (int?)valueCss;
										
										query = query.Where(r => r.IdLoja < 
											tmpIdLoja);
										break;
									}

									case "<=":
									{
										int? tmpIdLoja = (int?)valueCss;
										
										query = query.Where(r => r.IdLoja <= 
											tmpIdLoja);
										break;
									}

									case ">":
									{
										int? tmpIdLoja = (int?)valueCss;
										
										query = query.Where(r => r.IdLoja > 
											tmpIdLoja);
										break;
									}

									// Several IdLoja triples in one entry stack up. For example,
									// ">" 5 followed by "<=" 9 keeps IdLoja values 6 through 9.
									case ">=":
									{
										int? tmpIdLoja = (int?)valueCss;
										
										query = query.Where(r => r.IdLoja >= 
											tmpIdLoja);
										break;
									}
								}
							}
						}
					}
					
				}
			}
		}
		
	}
}
