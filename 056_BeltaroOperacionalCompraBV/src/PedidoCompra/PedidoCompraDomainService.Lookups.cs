/*
 * Serves read-only lookup lists, each drawn from one Entity Framework set on DbContext. Each full
 * lookup method reads an optional serialized EntitySearch and an optional single property/value
 * pair, merges them into one search, and turns it into a text predicate with ObjectParameter
 * values. That filter runs against the entity set, and the rows are projected into a flat lookup
 * type. The GetAll and ByEntitySearch variants only forward to their full method with empty
 * strings, so every filter goes through the same steps. Results come back as unexecuted
 * IQueryable, so anything the caller adds still becomes part of the same database query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPedidoCompraDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
		#region Lookups

		/// <summary>
		/// Filters LCF_OPERACAO_FINALIDADE and flattens each row with the descriptions of its
		/// related LCF_OPERACAO and LCF_FINALIDADE. When DescOperacao is the requested property, it
		/// can also collapse the rows to distinct values of that column.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{						
			// With no serialized search, a fresh EntitySearch tagged with the EDM set name is
			// used, so the Expressions.Count checks below start at zero. EntityName is then set to
			// the lookup type name in every case, replacing whatever the serialized search
			// carried.
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };			
			entitySearch.EntityName = typeof(LookUpLcfOperacaoFinalidade).Name;
			
			// The value is deserialized only when both a property name and a serialized value are
			// given. If either is empty, propertyValue is null and no clause is appended.
			var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				// The "&&" Condition is added only when the caller's search already has
				// expressions. That ANDs the new Field/Operator/Value triple onto the existing
				// clauses instead of starting the search with a connector.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string containing % selects Like, so "%ABC%" matches by pattern. Any other
				// value, such as the number 5 or the string "ABC", is compared with ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			// GetEntityQueryExpression fills queryExpression by reference and adds parameters
			// whose names the text refers to. Both must therefore reach Where together.
			var queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			IQueryable<LookUpLcfOperacaoFinalidade> query;
			
			// Conversion runs only when there is at least one expression.
			// ReplaceFieldToFilterDataKey maps the search's fields against the lookup type before
			// the text is built, using "it" as the alias for the current row in the string
			// predicate.
			if (entitySearch.Expressions.Count > 0)
			{				
				var tempSearch = new List<EntitySearch>();
				tempSearch.Add(entitySearch);
				var finalList = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpLcfOperacaoFinalidade), true);
				finalList.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			}
			
			// Caso algum campo não tenha ocorrido equivalência para filterData
			if (queryExpression.IsNullOrEmpty())
					queryExpression = "true";	
			
			// The filter applies to the entity set before the projection. If no clause survived
			// conversion, the "true" fallback above returns every row, because an empty predicate
			// string would not be a usable filter.
			query = DbContext.LCF_OPERACAO_FINALIDADE.Where(queryExpression, parameters.ToArray())
				.Select(entity => new LookUpLcfOperacaoFinalidade() {
									DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
									IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
									Inativo = entity.INATIVO,
									LxTipoOperacao = entity.LX_TIPO_OPERACAO,
									DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
									DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE
				})																 
			;

			// For DescOperacao, every other column becomes a constant before Distinct, so rows are
			// equal whenever their DescOperacao matches. Example: five rows with descriptions A,
			// A, A, B, B come back as two rows, A and B.
			if (propertyName.InList(new string[] { "DescOperacao" }))
			{
				query = query
					.Select(r => new LookUpLcfOperacaoFinalidade()
					{
									DescOperacaoFinalidade = "",
									IdOperacaoFinalidade = 0,
									Inativo = false,
									LxTipoOperacao = (byte)0,
									DescOperacao = r.DescOperacao, 
									DescFinalidade = ""
					})
					.Distinct()
				;
			}

			return query;
		}
		   
		/// <summary>
		/// Passing three empty strings means a fresh EntitySearch with no expressions, a predicate
		/// of "true", and every MVD_DOCUMENTO_TIPO row.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			return GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// The value is empty, so no property clause is added, and this method never uses
		/// propertyName for anything else. Only the serialized search filters the result.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
		{			
			return GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Applies the same search-to-predicate steps to MVD_DOCUMENTO_TIPO and projects four
		/// columns. It never collapses rows to distinct values.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{						
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" };			
			entitySearch.EntityName = typeof(LookUpMvdDocumentoTipo).Name;
			
			var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			var queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			IQueryable<LookUpMvdDocumentoTipo> query;
			
			if (entitySearch.Expressions.Count > 0)
			{				
				var tempSearch = new List<EntitySearch>();
				tempSearch.Add(entitySearch);
				var finalList = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpMvdDocumentoTipo), true);
				finalList.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			}
			
			// Caso algum campo não tenha ocorrido equivalência para filterData
			if (queryExpression.IsNullOrEmpty())
					queryExpression = "true";	
			
			// The projection copies columns only from the row itself, with no navigation property
			// involved.
			query = DbContext.MVD_DOCUMENTO_TIPO.Where(queryExpression, parameters.ToArray())
				.Select(entity => new LookUpMvdDocumentoTipo() {
									SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
									DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
									IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
									Inativo = entity.INATIVO
				})																 
			;
			

			return query;
		}
		   
		/// <summary>
		/// Returns every PRD_TABELA_PRECO row, because all three arguments are empty.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
		{
			return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// No value filter is applied here. Even so, propertyName "IdBandeiraRede" still triggers
		/// the distinct collapse in the full method.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
		{			
			return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Filters PRD_TABELA_PRECO and projects each row. When IdBandeiraRede is the requested
		/// property, it reduces the result to one row per distinct IdBandeiraRede.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{						
			// The default search carries the PRD_TABELA_PRECO set name, and EntityName is always
			// overwritten with the lookup type name.
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" };			
			entitySearch.EntityName = typeof(LookUpPrdTabelaPreco).Name;
			
			var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A % inside a string value switches the comparison to Like; every other value
				// uses ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			var queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			IQueryable<LookUpPrdTabelaPreco> query;
			
			if (entitySearch.Expressions.Count > 0)
			{				
				var tempSearch = new List<EntitySearch>();
				tempSearch.Add(entitySearch);
				// ReplaceFieldToFilterDataKey works against LookUpPrdTabelaPreco, so the mapping
				// follows this lookup's own type.
				var finalList = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpPrdTabelaPreco), true);
				finalList.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			}
			
			// Caso algum campo não tenha ocorrido equivalência para filterData
			if (queryExpression.IsNullOrEmpty())
					queryExpression = "true";	
			
			// IdBandeiraRede is read through the TBC_BANDEIRA_REDE navigation property, so it
			// comes from the related row within the same query.
			query = DbContext.PRD_TABELA_PRECO.Where(queryExpression, parameters.ToArray())
				.Select(entity => new LookUpPrdTabelaPreco() {
									CodTabelaPreco = entity.COD_TABELA_PRECO,
									DescTabelaPreco = entity.DESC_TABELA_PRECO,
									IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
									IdTabPreco = entity.ID_TAB_PRECO,
									Inativo = entity.INATIVO,
									LxTipoPreco = entity.LX_TIPO_PRECO
				})																 
			;

			// The rows are rebuilt with constants in every column except IdBandeiraRede, so
			// Distinct leaves one row per value. Example: four price tables across two network ids
			// return two rows.
			if (propertyName.InList(new string[] { "IdBandeiraRede" }))
			{
				query = query
					.Select(r => new LookUpPrdTabelaPreco()
					{
									CodTabelaPreco = "",
									DescTabelaPreco = "",
									IdBandeiraRede = r.IdBandeiraRede, 
									IdTabPreco = null,
									Inativo = false,
									LxTipoPreco = (byte)0
					})
					.Distinct()
				;
			}			

			return query;
		}
		   
		/// <summary>
		/// Returns every TBC_FORNECEDOR row, because no search and no property filter are passed.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
		{
			return GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Only the serialized search filters the result. This lookup never applies a distinct
		/// collapse, so propertyName has no effect when the value is empty.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
		{			
			return GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Filters TBC_FORNECEDOR and projects code, id, inactive flag and name, with no distinct
		/// collapse.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{						
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FORNECEDOR" };			
			entitySearch.EntityName = typeof(LookUpTbcFornecedor).Name;
			
			var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value with % uses Like; a value without % uses ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			var queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			IQueryable<LookUpTbcFornecedor> query;
			
			if (entitySearch.Expressions.Count > 0)
			{				
				var tempSearch = new List<EntitySearch>();
				tempSearch.Add(entitySearch);
				var finalList = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpTbcFornecedor), true);
				finalList.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			}
			
			// Caso algum campo não tenha ocorrido equivalência para filterData
			if (queryExpression.IsNullOrEmpty())
					queryExpression = "true";	
			
			// Where runs on the entity set before the four-column projection. The "true" fallback
			// returns every row when the search yields no predicate.
			query = DbContext.TBC_FORNECEDOR.Where(queryExpression, parameters.ToArray())
				.Select(entity => new LookUpTbcFornecedor() {
									CodigoFornecedor = entity.CODIGO_FORNECEDOR,
									IdFornecedor = entity.ID_FORNECEDOR,
									Inativo = entity.INATIVO,
									NomeFornecedor = entity.NOME_FORNECEDOR
				})																 
			;
			

			return query;
		}
		   
		/// <summary>
		/// Returns every GALRALIO_PEDIDO_STATUS row, because all three arguments are empty.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
		{
			return GetLookUpGalralioPedidoStatus(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// With an empty value no clause is appended, so only the serialized search filters the
		/// result.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch)
		{			
			return GetLookUpGalralioPedidoStatus(propertyName, string.Empty, serializedEntitySearch);
		}

		[Ignore()]
		public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{						
			// Same pipeline for GALRALIO_PEDIDO_STATUS, with no distinct-value collapse.
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_STATUS" };			
			// The lookup type name replaces any EntityName that arrived in the serialized search.
			entitySearch.EntityName = typeof(LookUpGalralioPedidoStatus).Name;
			
			var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Strings containing % compare with Like; everything else compares with ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			var queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			IQueryable<LookUpGalralioPedidoStatus> query;
			
			if (entitySearch.Expressions.Count > 0)
			{				
				var tempSearch = new List<EntitySearch>();
				tempSearch.Add(entitySearch);
				var finalList = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpGalralioPedidoStatus), true);
				finalList.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			}
			
			// Caso algum campo não tenha ocorrido equivalência para filterData
			if (queryExpression.IsNullOrEmpty())
					queryExpression = "true";	
			
			// Projects six columns from the status row itself, including both status-indicator
			// flags.
			query = DbContext.GALRALIO_PEDIDO_STATUS.Where(queryExpression, parameters.ToArray())
				.Select(entity => new LookUpGalralioPedidoStatus() {
									DescStatus = entity.DESC_STATUS,
									IdPedidoStatus = entity.ID_PEDIDO_STATUS,
									Inativo = entity.INATIVO,
									IndicaStatusItem = entity.INDICA_STATUS_ITEM,
									IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO,
									LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO
				})																 
			;
			

			return query;
		}
		   
		/// <summary>
		/// Forwards empty arguments to the full LjvLojaPedido lookup, which returns all rows when
		/// no search is given.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLjvLojaPedido> GetAllLookUpLjvLojaPedido()
		{
			return GetLookUpLjvLojaPedido(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Forwards an empty value with the property name and serialized search, so only that
		/// search filters the result.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedidoByEntitySearch(string propertyName, string serializedEntitySearch)
		{			
			return GetLookUpLjvLojaPedido(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Returns every TBC_FILIAL row projected as LookUpTbcFilialPedido.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFilialPedido> GetAllLookUpTbcFilialPedido()
		{
			return GetLookUpTbcFilialPedido(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// With an empty value only the serialized search filters the result. This lookup has no
		/// distinct collapse, so propertyName has no effect here.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedidoByEntitySearch(string propertyName, string serializedEntitySearch)
		{			
			return GetLookUpTbcFilialPedido(propertyName, string.Empty, serializedEntitySearch);
		}
		
		/// <summary>
		/// Filters TBC_FILIAL, even though the lookup type has a different name. The default search
		/// carries the TBC_FILIAL set name, and EntityName is then set to LookUpTbcFilialPedido.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedido(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{						
			var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };			
			entitySearch.EntityName = typeof(LookUpTbcFilialPedido).Name;
			
			var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Like is chosen only for string values containing %; every other value uses ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			var queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			IQueryable<LookUpTbcFilialPedido> query;
			
			if (entitySearch.Expressions.Count > 0)
			{				
				var tempSearch = new List<EntitySearch>();
				tempSearch.Add(entitySearch);
				// Field mapping runs against LookUpTbcFilialPedido, not against the TBC_FILIAL
				// name.
				var finalList = EntitySearch.ReplaceFieldToFilterDataKey(tempSearch, typeof(LookUpTbcFilialPedido), true);
				finalList.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			}
			
			// Caso algum campo não tenha ocorrido equivalência para filterData
			if (queryExpression.IsNullOrEmpty())
					queryExpression = "true";	
			
			// Projects only code, id and name. Unlike the other lookups here, it returns no
			// inactive flag.
			query = DbContext.TBC_FILIAL.Where(queryExpression, parameters.ToArray())
				.Select(entity => new LookUpTbcFilialPedido() {
									CodigoFilial = entity.CODIGO_FILIAL,
									IdFilialPfj = entity.ID_FILIAL_PFJ,
									NomeFilial = entity.NOME_FILIAL
				})																 
			;
								

			return query;
		}

		/// <summary>
		/// Forwards empty arguments to the full LnfCondicaoPagamento lookup to get all rows.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
		{
			return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Passes an empty value, so only the serialized search and the property name reach the
		/// full LnfCondicaoPagamento lookup.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
		{			
			return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
		}
		

		#endregion
    }
}
