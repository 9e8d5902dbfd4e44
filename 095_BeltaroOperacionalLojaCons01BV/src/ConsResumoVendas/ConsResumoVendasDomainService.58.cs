namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data;
	using System.Data.Entity;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Linq.Expressions;
	using System.Data.Entity.Core.Objects;
	using System.ComponentModel.Composition.Primitives;
	using System.Data.Entity.Infrastructure;
	using System.Data.SqlClient;
	using System.Transactions;
	
	public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
	{
		
		/// <summary>
		/// Recupera os registros de uma entidade que utiliza paginação, com consulta de origem montada em SQL customizado.
		/// </summary>
		/// <param name='serializedEntitySearch'>Parâmetros para a pesquisa no formato serializado.</param>
		/// <param name='skip'>Quantidade de registros a ser ignorado da consulta.</param>
		/// <param name='take'>Quantidade de registros a retornar da consulta.</param>
		/// <param name='jEntitySearch'>Parâmetro expresso em JavaScript Object Notation, como requisitos para filtragem dos dados.</param>
		[VResumoVendas_SkuQueryCustomAuthorizationAuto]
		[IgnoreAttribute]
		public IQueryable<VResumoVendas_Sku> GetPagedVResumoVendas_Sku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// ##### VALIDAÇÃO DE SEGURANÇA #####
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_Sku"))
			{
				// Authorization runs here only when the request is not already marked secure and
				// did not arrive as the "GetPagedVResumoVendas_Sku" service operation. This covers
				// direct in-process calls, which would otherwise skip the attribute check. The
				// operation name must match the method name exactly, or every framework call is
				// authorized a second time.
				AuthorizationResult authorizationResult = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				// Marking the service secure makes later calls on this same instance skip the
				// check above. That is why this line runs only after the check returned Allowed;
				// on any other result the exception is thrown first and the flag stays unchanged.
				IsSecure = true;
			}
			
				//######## MASTER ########
				//A consulta será pelo método query da tabela principal, pois possuem outra relação de uso de método

				// ###### PARÂMETROS DA CONSULTA ####### //
				List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
				
				// ##### REDIRECIONAMENTO DOS FILTROS ENVIADOS NA CONSULTA MONO PARA A REGRA DE MONO #####
				EntitySearch entitySearchMaster = entitySearches.FirstOrDefault(e => e.EntityName == typeof(VResumoVendas_Sku).Name);
				// Entries named "VResumoVendasFiltro" are rerouted only when the serialized search
				// also holds an entry for VResumoVendas_Sku. Without that master entry they keep
				// their own name and routing data.
				if(entitySearchMaster != null)
					foreach (EntitySearch entitySearch in entitySearches.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
					{
						// The entity name and the four routing fields below are copied from the
						// master entry, so the filter-screen criteria are built into the master
						// query as if they had been sent for VResumoVendas_Sku. These fields come
						// from the same source object, so copying only some of them would leave
						// the entry routed to two entities at once.
						entitySearch.EntityName = entitySearchMaster.EntityName;
						entitySearch.SubQueryInfo = entitySearchMaster.SubQueryInfo;
						entitySearch.EdmEntityName = entitySearchMaster.EdmEntityName;
						entitySearch.EdmParentEntityName = entitySearchMaster.EdmParentEntityName;
						entitySearch.BaseEntityNames = entitySearchMaster.BaseEntityNames;
					}
				
				// ##### CARREGAMENTO DAS PROPRIEDADES DA ENTIDADE EM MASTER #####
				string[] validProperties = EntitySearch.GetValidProperties(entitySearches);
				
				// ##### SELEÇÃO DAS PROPRIEDADES BASEADO NAS PROPRIEDADES DESCRITAS NA FORMS MESTRE #####
				// O filtro “Pseudo-select” funciona em três passos:
				if (validProperties.Length == 0)
				{
					// “Explodir” a lista;
					validProperties = new string[]{"CodSku","CustoMercadoriaVendida","DescSku","IndicaVendaAGranel","Markup","Participacao","PrecoMedio","QtdeItemDevolucao","QtdeItemDevolucaoVolume","QtdeItemVenda","QtdeItemVendaMenosDevolucao","QtdeItemVendaVolume","QtdeItemVendaVolumeMenosDevolucaoVolume","ValorBrutoVenda","ValorCustoMedioUnitario","ValorDescontoItem","ValorDescontoSubtotalRateio","ValorDevolucao","ValorLiquidoVenda","ValorLiquidoVendaMenosDevolucao","CmvDevolucao"};
				}
				else
				{
					// Gerar uma nova lista com as propriedades válidas;
					List<string> newValidProperties = new System.Collections.Generic.List<string>();
					// These are the master form's fields, and they are stripped from the
					// selection. Example: a selection of "CodSku","IdLoja","Markup" becomes
					// "CodSku","Markup". If the selection holds only these fields, for example
					// just "IdLoja", the result is empty, and every MetaCondition below then
					// becomes true.
					string[] masterFormProperties = new string [] { "CodLoja","CodOperador","CodVendedor","DataAtendimento","DescLoja","IdCatalogo","IdLoja","IdOperador","IdSku","IdVendedor","NomeOperador","NomeVendedor" };
					foreach(string validProperty in validProperties)
						if (!masterFormProperties.Contains(validProperty))
							newValidProperties.Add(validProperty);
					// Colocar a lista do passo 2 no lugar da original.
					validProperties = newValidProperties.ToArray();
				}
				// ##### DISPARADORES DAS CONDIÇÕES DE INCLUSÃO DE PONTOS DE EXECUÇÃO DE MÉTODOS DE ACORDO COM AS PROPRIEDADES SELECIONADAS NA ENTIDADE EM MASTER #####
				bool[] CodLoja_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
				// Each OnChanged_InvokeMethod flag is always the inverse of its MetaCondition: it
				// is true exactly when the property is not selected. Changing one rule without the
				// other breaks that pairing.
				bool[] CodLoja_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
				// The fields listed in masterFormProperties are never left in validProperties,
				// because the else branch removes them and the default list does not contain them.
				// So these MetaConditions are true only when the filtered selection came out
				// empty.
				bool[] CodOperador_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] CodOperador_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
				// CodSku is not a master-form field. Its condition is true when the client
				// selected it, when the default list applies, or when the filtered selection is
				// empty.
				bool[] CodSku_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] CodSku_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] CodVendedor_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] CodVendedor_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] CustoMercadoriaVendida_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] CustoMercadoriaVendida_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida")) ? _falseMetaCondition : _trueMetaCondition;
				// DataAtendimento is removed with the other master-form fields, so a date filter
				// is still sent through the search entries but never turns this condition on by
				// selection alone.
				bool[] DataAtendimento_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] DataAtendimento_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] DescLoja_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] DescLoja_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] DescSku_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] DescSku_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] IdCatalogo_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] IdCatalogo_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] IdLoja_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] IdLoja_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] IdOperador_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] IdOperador_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] IdSku_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] IdSku_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] IdVendedor_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] IdVendedor_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] IndicaVendaAGranel_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("IndicaVendaAGranel")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] IndicaVendaAGranel_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("IndicaVendaAGranel")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] Markup_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("Markup")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] Markup_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("Markup")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] NomeOperador_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] NomeOperador_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] NomeVendedor_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] NomeVendedor_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] Participacao_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] Participacao_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] PrecoMedio_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] PrecoMedio_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] QtdeItemDevolucao_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] QtdeItemDevolucao_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] QtdeItemDevolucaoVolume_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] QtdeItemDevolucaoVolume_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] QtdeItemVenda_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] QtdeItemVenda_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] QtdeItemVendaMenosDevolucao_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] QtdeItemVendaMenosDevolucao_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] QtdeItemVendaVolume_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] QtdeItemVendaVolume_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] QtdeItemVendaVolumeMenosDevolucaoVolume_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] QtdeItemVendaVolumeMenosDevolucaoVolume_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] ValorBrutoVenda_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] ValorBrutoVenda_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] ValorCustoMedioUnitario_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] ValorCustoMedioUnitario_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] ValorDescontoItem_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] ValorDescontoItem_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] ValorDescontoSubtotalRateio_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] ValorDescontoSubtotalRateio_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] ValorDevolucao_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] ValorDevolucao_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] ValorLiquidoVenda_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] ValorLiquidoVenda_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] ValorLiquidoVendaMenosDevolucao_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] ValorLiquidoVendaMenosDevolucao_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
				bool[] CmvDevolucao_MetaCondition = (validProperties.Length == 0 || validProperties.Contains("CmvDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
				bool[] CmvDevolucao_MetaCondition_OnChanged_InvokeMethod = (validProperties.Length == 0 || validProperties.Contains("CmvDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
				// ##### DECLARAÇÃO DA VARIÁVEL DE PARÂMETROS QUE SERÃO MONTADOS PELO "GetEntityQueryExpression" E ENVIADOS PARA A EXPRESSÃO, MASTER #####
				string whereClause = string.Empty;
				// This one list gathers the parameters from the client filters and from the JSON
				// criteria. It is then handed to the replacement query, so every name used in
				// whereClause must have its value here.
				List<ObjectParameter> listParameters = new System.Collections.Generic.List<ObjectParameter>();
				
				//##### PREPARAÇÃO DOS FILTROS, MASTER #####
				//Clear eventual "ghost filters" (pass that with wildcards in the text when selected in filter, so it is not used in lookup parameters)
				EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
				//Change field to the dataKey
				List<EntitySearch> listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_Sku), true);
				
				//##### MONTAGEM DO EXPRESSO DOS PARÂMETROS, MASTER #####
				// Monta a string do filtro de busca para a consulta.
				// Inicializa a string do filtro como vazia e chama o método que prepara a String a partir da lista de EntitySearch que foi mandada pela camada de interface do usuário. [Exemplo: List<EntitySearch> parametros = new List<EntitySearch>() { new EntitySearch() { EntityName = "CadastroProduto", FieldName = "CodAgrupador", OperatorName = "equals", KeyValue = "537" } }]
				DbContextExtensions.GetEntityQueryExpression(
					listEntitySearch, 
					ref whereClause, 
					listParameters, 
					"", 
					"it",
					0); 
				
				//##### INCLUSÃO DA PESQUISA NO ESTILO JAVASCRIPT OBJECT NOTATION (JSON), EM MASTER #####
				if (!jEntitySearch.IsNullOrEmpty())
				{
					// The JSON criteria add their parameters to the same list the client filters
					// already filled, so both parts of the final condition bind against a single
					// parameter set.
					String jEntitySearchCriteria = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, listParameters);
					// " And " is placed only between two non-empty parts. When the JSON criteria
					// come out empty, whereClause stays as it was, and the "true" fallback below
					// can still apply.
					if(!jEntitySearchCriteria.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCriteria;
				}
				
				// Caso não tenha filtro, deve ser passado `true` para a condição, pois nulo no SQL não é válido.
				if (whereClause.IsNullOrEmpty())
					whereClause = "true";
				
				// ##### CHAMADA DO MÉTODO QUE É EXECUTADO SEMPRE ANTES DO RESULTADO DA CONSULTA RETORNAR, NO CASO DE MASTER #####
				//O método OnSearchingReplacement é responsável por definir qual será a instrução SQL que deve ser enviada para o banco para ser chamado, passando o "whereClause", que foi criado antes, e tabém a "listParameters", que é a lista de parâmetros que também foram criados antes.
				return
					VResumoVendas_Sku.OnSearchingReplacement(DbContext, whereClause, listParameters, entitySearches)
						.Select(entity0 => entity0).Skip(skip).Take(take)
						;
			}
		}
	}
