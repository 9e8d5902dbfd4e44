/*
 * Fills the detail collections of a LnfNotaFiscalEntrada record in place by querying the
 * NotaFiscalEntradaDomainService passed in. Each collection has its own block with the same steps:
 * the block runs only if viewNames allows it, starts from a fresh copy of the caller's serialized
 * search list, adds a filter that matches the detail's IdNotaFiscalEntrada to this record's key,
 * serializes the list again and queries only when the collection is null or empty. The take
 * argument picks between a paged query bounded by take and an unpaged one. Only the item and
 * related-note collections recurse into each element's own FillDetails, so those two branches load
 * deeper levels. No block reads another block's result, and there is no error handling, so a
 * failing query leaves the collections filled by earlier blocks in place.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	/// <summary>
	/// Entity generated through the definitions on the Object LnfNotaFiscalEntrada
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalEntrada,LnfNotaFiscalEntrada.LnfNotaFiscalItemEntrada,LnfNotaFiscalItemEntrada.LnfNotaFiscalItemEntradaImpostoPorItem,LnfNotaFiscalItemEntrada.LnfNotaFiscalItemEntradaRomaneio,LnfNotaFiscalItemEntrada.LnfNotaFiscalItemEntradaVeiculo,LnfNotaFiscalItemEntrada.LnfNotaFiscalItemRateio,LnfNotaFiscalItemEntrada.LnfNotaFiscalItemObsFiscoCont,LnfNotaFiscalEntrada.LnfNotaFiscalItemRelacionada,LnfNotaFiscalEntrada.LnfNotaFiscalRelacionada,LnfNotaFiscalRelacionada.LnfNotaFiscalRelacionadaItens,LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto,LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig,LnfNotaFiscalEntrada.LnfNotaFiscalCupomReferenciado,LnfNotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado,LnfNotaFiscalEntrada.LnfNotaFiscalEntradaParcela,LnfNotaFiscalEntrada.LnfNotaFiscalRateio,LnfNotaFiscalEntrada.LnfNotaFiscalPagamento,LnfNotaFiscalEntrada.LnfNotaFiscalObsFiscoCont];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EntityRelations[LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_PFJ1(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[Beltaro.Tools.BeltaroPublicationLookUp(NameSpace = "", ClassName = "LookupItemNF", EntityName = "LNF_NOTA_FISCAL_ENTRADA", AllowsMaintenance = false)]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LnfNotaFiscalEntrada")]
	public partial class LnfNotaFiscalEntrada: Beltaro.Data.Entity
	{
		/// <summary>
		/// This method is destined to expose the method in the domain service to call the methods from the detail objects of this entity
		/// </summary>
		/// <param name="context">The instance of the current DomainService because there is not a good way to obtain this instance</param>
		/// <param name="serializedEntitySearch">An Entity Search to be used on details search, see EntitySearch class for more details. If null all records are retrieved, if non-empty the records sent in EntitySearch will be retrived based on the definition in the search.</param>
		public virtual void FillDetails(NotaFiscalEntradaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames selects every collection. Otherwise LINQ Contains on the string
			// array uses default string equality, so a view name must match the collection name
			// exactly, including case, or its block is skipped.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntrada"))
			{
				// The caller's search list is deserialized again in every block, so the key filter
				// added here for items does not carry over into the searches of later collections.
				// A null or empty string starts from an empty list, so the parent-key filter is
				// then the only restriction.
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The added search is named after the detail entity and holds three expressions,
				// field, operator and value, that together read IdNotaFiscalEntrada == key. For
				// example, if this record's key is 42, the items query gets the caller's searches
				// plus "IdNotaFiscalEntrada == 42".
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalItemEntrada");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				// The key is read when the method runs, so the filter uses whatever
				// IdNotaFiscalEntrada the record holds at that moment.
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				// The domain service query methods take the search list in its serialized string
				// form, so the extended list is turned back into a string before any call.
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// An existing non-empty collection is kept as it is and not queried again, so a
				// second call does not overwrite rows already loaded. To force a reload, the
				// caller has to clear or null the list first.
				if (LnfNotaFiscalItemEntradaList == null || LnfNotaFiscalItemEntradaList.Count() == 0)
				{
					// When take is positive, the paged query gets 0 and take as its paging
					// arguments; for example, take = 20 passes (0, 20). When take is 0 or
					// negative, the unpaged query returns every matching row. In both cases
					// jEntitySearch goes through unchanged.
					if (take > 0)
						LnfNotaFiscalItemEntradaList = context.GetPagedLnfNotaFiscalItemEntrada(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalItemEntradaList = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
				// The loop runs over the collection whether it was just fetched or already
				// present, so items that were filled in before still get their own details loaded.
				foreach (LnfNotaFiscalItemEntrada lnfNotaFiscalItemEntrada in LnfNotaFiscalItemEntradaList)
				{
					// Each item gets the caller's original serializedEntitySearch, not
					// detailEntitySearch, so this record's key filter is not passed down. The same
					// jEntitySearch, viewNames and take also flow down unchanged, so the view
					// selection and paging limit chosen here apply again at the item level.
					lnfNotaFiscalItemEntrada.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}

			// Related items are loaded at this level only; no nested FillDetails runs on them
			// here.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemRelacionada"))
			{
				// A fresh deserialization again, so the item filter built in the first block is
				// not part of this search.
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalItemRelacionada");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// As with items, a related-item list that is already populated stops the query.
				if (LnfNotaFiscalItemRelacionadaList == null || LnfNotaFiscalItemRelacionadaList.Count() == 0)
				{
					if (take > 0)
						LnfNotaFiscalItemRelacionadaList = context.GetPagedLnfNotaFiscalItemRelacionada(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalItemRelacionadaList = context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// Related notes form the second branch that recurses, and this is the last of those
			// two branches in the method.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalRelacionada"))
			{
				// The search starts from the caller's filters and gets only this record's key
				// added; no filter from the earlier blocks is present.
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalRelacionada");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				if (LnfNotaFiscalRelacionadaList == null || LnfNotaFiscalRelacionadaList.Count() == 0)
				{
					// take bounds the related notes here and is passed on, so every nested level
					// is limited by the same value.
					if (take > 0)
						LnfNotaFiscalRelacionadaList = context.GetPagedLnfNotaFiscalRelacionada(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalRelacionadaList = context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
				// As with items, the recursion covers notes that were already in the list as well
				// as newly fetched ones.
				foreach (LnfNotaFiscalRelacionada lnfNotaFiscalRelacionada in LnfNotaFiscalRelacionadaList)
				{
					// The original serializedEntitySearch is forwarded, so each related note adds
					// its own key filter on top of the caller's searches, not on top of this
					// record's.
					lnfNotaFiscalRelacionada.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}

			// Item taxes are queried by the note key, not by item, so this collection holds tax
			// rows for every item of this record at once.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaImposto"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalItemEntradaImposto");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// If the item tax list was set before the call and is not empty, it is left
				// unchanged.
				if (LnfNotaFiscalItemEntradaImpostoList == null || LnfNotaFiscalItemEntradaImpostoList.Count() == 0)
				{
					if (take > 0)
						LnfNotaFiscalItemEntradaImpostoList = context.GetPagedLnfNotaFiscalItemEntradaImposto(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalItemEntradaImpostoList = context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// The original-tax collection follows the same steps as the tax block above but fills
			// a separate property, so the two lists never share rows through this method.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaImpostoOrig"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalItemEntradaImpostoOrig");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// Each block checks only its own property, so a filled tax list does not stop this
				// one from loading.
				if (LnfNotaFiscalItemEntradaImpostoOrigList == null || LnfNotaFiscalItemEntradaImpostoOrigList.Count() == 0)
				{
					if (take > 0)
						LnfNotaFiscalItemEntradaImpostoOrigList = context.GetPagedLnfNotaFiscalItemEntradaImpostoOrig(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalItemEntradaImpostoOrigList = context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// Referenced coupons are loaded one level deep, with no recursion.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalCupomReferenciado"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalCupomReferenciado");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// A null or empty coupon list triggers the query; a non-empty one is kept.
				if (LnfNotaFiscalCupomReferenciadoList == null || LnfNotaFiscalCupomReferenciadoList.Count() == 0)
				{
					if (take > 0)
						LnfNotaFiscalCupomReferenciadoList = context.GetPagedLnfNotaFiscalCupomReferenciado(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalCupomReferenciadoList = context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// Grouped taxes use the same key filter as the per-item taxes, but they come from
			// their own query method and fill their own property.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaImpostoAgrupado"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalItemEntradaImpostoAgrupado");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				if (LnfNotaFiscalItemEntradaImpostoAgrupadoList == null || LnfNotaFiscalItemEntradaImpostoAgrupadoList.Count() == 0)
				{
					// With take positive, at most take grouped tax rows come back; with 0 or
					// negative, all matching rows do.
					if (take > 0)
						LnfNotaFiscalItemEntradaImpostoAgrupadoList = context.GetPagedLnfNotaFiscalItemEntradaImpostoAgrupado(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalItemEntradaImpostoAgrupadoList = context.GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// Installments are matched only by IdNotaFiscalEntrada plus whatever the caller's
			// searches add. No ordering is set here.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalEntradaParcela"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalEntradaParcela");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// As in the other blocks, an installment list that is already populated stops the
				// query.
				if (LnfNotaFiscalEntradaParcelaList == null || LnfNotaFiscalEntradaParcelaList.Count() == 0)
				{
					if (take > 0)
						LnfNotaFiscalEntradaParcelaList = context.GetPagedLnfNotaFiscalEntradaParcela(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalEntradaParcelaList = context.GetLnfNotaFiscalEntradaParcelaByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// Allocation rows for the record are fetched with the same key filter, one level deep.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalRateio"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalRateio");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// A populated allocation list is kept, so rows the caller already holds in memory
				// are not replaced.
				if (LnfNotaFiscalRateioList == null || LnfNotaFiscalRateioList.Count() == 0)
				{
					if (take > 0)
						LnfNotaFiscalRateioList = context.GetPagedLnfNotaFiscalRateio(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalRateioList = context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// Payments of the record are loaded one level deep, with no recursion into each
			// payment.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalPagamento"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalPagamento");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// The query runs only when the payment list is null or empty.
				if (LnfNotaFiscalPagamentoList == null || LnfNotaFiscalPagamentoList.Count() == 0)
				{
					if (take > 0)
						LnfNotaFiscalPagamentoList = context.GetPagedLnfNotaFiscalPagamento(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalPagamentoList = context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// The last block loads the record's observation rows. Its key filter is built on a
			// fresh copy of the caller's searches, just like every block before it.
			if (viewNames == null || viewNames.Contains("LnfNotaFiscalObsFiscoCont"))
			{
				List<EntitySearch> listJsonEntitySearch = ((string) serializedEntitySearch).IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch jEntitySearchParameter = new EntitySearch("LnfNotaFiscalObsFiscoCont");
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdNotaFiscalEntrada"));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				jEntitySearchParameter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
				listJsonEntitySearch.Add(jEntitySearchParameter);
				string detailEntitySearch =  SerializationManager<List<EntitySearch>>.ObjectToString(listJsonEntitySearch);
				// As elsewhere, an observation list that is already non-empty is left untouched.
				if (LnfNotaFiscalObsFiscoContList == null || LnfNotaFiscalObsFiscoContList.Count() == 0)
				{
					// take > 0 selects the paged query with (0, take), and any other value selects
					// the unpaged one, the same rule as in every block.
					if (take > 0)
						LnfNotaFiscalObsFiscoContList = context.GetPagedLnfNotaFiscalObsFiscoCont(detailEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfNotaFiscalObsFiscoContList = context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(detailEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}
	}
}
