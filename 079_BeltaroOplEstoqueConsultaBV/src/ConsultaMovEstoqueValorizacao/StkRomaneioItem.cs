/*
 * Query-only entity for STK_ROMANEIO_ITEM rows with stock cost and valuation columns; the
 * attributes on each property map it onto a column path or a computed expression over the item,
 * its romaneio header, the SKU and the STK_CUSTO row. OnSearching reads the TipoCusto filter and
 * rewrites the caller's IQueryable into a projection that truncates the movement date and puts
 * that filter value on every row. Each item can own ConsolProd and ConsolLoja child collections.
 * FillDetails loads them from the domain service, GetFlatEntities and ResetDetails walk them
 * recursively, and AdjustHierarchyForSaving links unparented children in a change set to this item
 * by index. Data property setters validate and raise changing/changed notifications. The *Name
 * properties turn numeric codes into labels from domain dictionaries each time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Transactions;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
	// The class attributes declare ID_STK_ROMANEIO_ITEM as the primary key and mark the view as
	// not updatable. They list StkRomaneioItem with its ConsolProd and ConsolLoja children as the
	// composition hierarchy and name IdStkRomaneioItem as the temporary key, which
	// TemporaryIdStkRomaneioItem mirrors. The Export and ExportMetadata pair registers the type as
	// an Object export, tagged with its full type name as ImplementationName.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneioItem,StkRomaneioItem.StkRomaneioItemConsolProd,StkRomaneioItem.StkRomaneioItemConsolLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_LOJA_SORTIMENTO(STK_LOJA_SORTIMENTO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "StkRomaneioItem")]
    [System.ComponentModel.Composition.Export(typeof(Object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem")]
	public partial class StkRomaneioItem : Entity
	{
		// Backing fields for the mapped data properties. Apart from the temporary key, each field
		// is assigned only inside its own setter, so every change passes through ValidateProperty
		// and the changing/changed notifications.
		private string _CodLoja;
		private string _CodSku;
		// These are nullable in the type, but the EdmKey expressions for CustoGerencial and
		// CustoMedio turn a null cost into 0.
		private decimal? _CustoGerencial;
		private decimal? _CustoMedio;
		// These totals are non-nullable because their expressions coalesce each null input to 0,
		// so a missing cost row gives 0 instead of null.
		private decimal _CustoMedioTotal;
		private decimal _CustoMedioTotPorVendas;
		// Both date fields come from the same header column; only _DataStkMovItem is truncated to
		// the date in OnSearching.
		private DateTime _DataStkMov;
		private DateTime _DataStkMovItem;
		private string _DescLoja;
		private string _DescOperacaoFinalidade;
		private string _DescSku;
		private int _IdArtigo;
		private int? _IdBandeiraRede;
		private int? _IdLoja;
		// Stored as short, unlike the int operation-purpose id next to it.
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private int _IdSku;
		private long _IdStkRomaneio;
		private long _IdStkRomaneioItem;
		// These are movement factors. They multiply the quantity and value columns in the computed
		// expressions, and the CMV expressions check LxFatorStkMovQtde for -1.
		private int _LxFatorStkMovQtde;
		private int _LxFatorStkMovValor;
		private int _LxStatusRomaneio;
		// Stored as a byte, so the code range is 0 to 255.
		private byte _LxTipoOperacao;
		private int _NumeroRomaneio;
		private decimal _QtdeRomaneioItem;
		private decimal? _ValorRomaneioItem;
		private decimal _CustoMedioGerencialTotal;
		private decimal _CustoMedioGerencialTotPorVendas;
		// TipoCusto is not read from a column. Its EdmKey is the constant 0, the default
		// constructor sets it to 0, and OnSearching overwrites it with the filter value.
		private int? _TipoCusto;
		private decimal? _ValorTotalFatorMov;
		private decimal? _ValorUnitario;
		// Holds the computed sort rank from 1 to 4 described on the Ordem property.
		private int _Ordem;
		private decimal? _Markup;
		// The TemporaryIdStkRomaneioItem getter seeds this lazily from _IdStkRomaneioItem.
		private long _TemporaryIdStkRomaneioItem;
		
		// Child collections. The public getters replace a null field with an empty List, so code
		// that goes through the properties never sees null.
		private IEnumerable<StkRomaneioItemConsolLoja> _StkRomaneioItemConsolLojaList;
		private IEnumerable<StkRomaneioItemConsolProd> _StkRomaneioItemConsolProdList;
		
		// Construction with no arguments applies the defaults, so TipoCusto starts at 0 rather
		// than null.
		public StkRomaneioItem() : this(true)
		{
		}
		
		// Passing false leaves TipoCusto null and every other field at its CLR default.
		public StkRomaneioItem(bool setDefaults)
		{
			if (setDefaults)
			{
				// The value is assigned through the property, so the change from null to 0 runs
				// ValidateProperty and raises the changing and changed events.
				TipoCusto = 0;
			}
		}
		
		// Returns this item followed by the flattened output of each child, with ConsolProd
		// children first and ConsolLoja children after them. Each child contributes its own
		// GetFlatEntities list, so nesting is unrolled depth-first. Example: two ConsolProd
		// children that each flatten to one entity plus one ConsolLoja child give four entries, in
		// the order item, prod, prod, loja.
		public virtual List<object> GetFlatEntities()
		{
			// The item itself is the first element even when it has no children, so the result is
			// never empty.
			List<object> flatEntities = new List<object> { this };
			
			// Count() enumerates the sequence. Because the getter supplies an empty List for an
			// unset field, a collection that was never loaded simply adds nothing.
			if (StkRomaneioItemConsolProdList != null && StkRomaneioItemConsolProdList.Count() > 0)
			{
				foreach (StkRomaneioItemConsolProd detail in StkRomaneioItemConsolProdList)
					flatEntities.AddRange(detail.GetFlatEntities());
			}
			
			// The ConsolLoja children are appended only after every ConsolProd subtree, which
			// keeps the grouping by child type in the flat list.
			if (StkRomaneioItemConsolLojaList != null && StkRomaneioItemConsolLojaList.Count() > 0)
			{
				foreach (StkRomaneioItemConsolLoja detail in StkRomaneioItemConsolLojaList)
					flatEntities.AddRange(detail.GetFlatEntities());
			}
			
			return flatEntities;
		}
		
		// Clears both child collections recursively. Each child resets its own descendants before
		// the collection reference is dropped, so the subtree is detached from the bottom up.
		// Afterwards, reading either property returns a new empty List from its getter.
		// FillDetails then treats the item as having no loaded children and fetches them again.
		public virtual void ResetDetails()
		{
			if (StkRomaneioItemConsolProdList != null)
			{
				foreach (StkRomaneioItemConsolProd detail in StkRomaneioItemConsolProdList)
					detail.ResetDetails();
				// Assigning through the setter raises a StkRomaneioItemConsolProdList
				// property-changed notification, because the field held a list just before.
				StkRomaneioItemConsolProdList = null;
			}
			
			// The ConsolLoja collection is cleared the same way and independently, so both lists
			// end up empty after the call.
			if (StkRomaneioItemConsolLojaList != null)
			{
				foreach (StkRomaneioItemConsolLoja detail in StkRomaneioItemConsolLojaList)
					detail.ResetDetails();
				StkRomaneioItemConsolLojaList = null;
			}
		}
		
		// Loads each requested child collection from the domain service, but only when that
		// collection is still empty, so repeated calls do not fetch again. A null viewNames means
		// both views; otherwise only views whose names appear in the array are loaded. The
		// EntitySearch string and the JSON search go to the service without change. A take above 0
		// asks for one page, and 0 or a negative value asks for every matching row.
		public virtual void FillDetails(ConsultaMovEstoqueValorizacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// Contains on a string array uses ordinal, case-sensitive equality, so the view name
			// must match StkRomaneioItemConsolProd exactly.
			if (viewNames == null || viewNames.Contains("StkRomaneioItemConsolProd"))
			{
				// A null or empty string becomes an empty search list; any other string must
				// deserialize as List<EntitySearch>. The list is then serialized again, so the
				// service always receives a string produced by ObjectToString, even for an empty
				// search.
				List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
				
				// A collection that already has children keeps them as they are. Call ResetDetails
				// first to force a reload.
				if (StkRomaneioItemConsolProdList == null || StkRomaneioItemConsolProdList.Count() == 0)
				{
					// Example: take 50 passes 0 and 50 as the paging arguments. ToArray runs the
					// query right away, so the collection holds materialized rows and not a
					// deferred query.
					if (take > 0)
						StkRomaneioItemConsolProdList = context.GetPagedStkRomaneioItemConsolProd(serializedSearch, 0, take, jEntitySearch).ToArray();
					else
						StkRomaneioItemConsolProdList = context.GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(serializedSearch, jEntitySearch).ToArray();
				}
			}
			
			// Same flow as the ConsolProd block, with its own parsing of the search string. Both
			// views can load in one call.
			if (viewNames == null || viewNames.Contains("StkRomaneioItemConsolLoja"))
			{
				List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
				
				// The emptiness check applies to the ConsolLoja list alone, so one child type can
				// be fetched while the other keeps its loaded rows.
				if (StkRomaneioItemConsolLojaList == null || StkRomaneioItemConsolLojaList.Count() == 0)
				{
					if (take > 0)
						StkRomaneioItemConsolLojaList = context.GetPagedStkRomaneioItemConsolLoja(serializedSearch, 0, take, jEntitySearch).ToArray();
					else
						StkRomaneioItemConsolLojaList = context.GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(serializedSearch, jEntitySearch).ToArray();
				}
			}
		}
		
		// Links child entries that arrived in a change set with no parent to this item, and
		// records those links on both sides in the index-based Associations dictionaries. The
		// entity argument must be this item's own ChangeSetEntry, because its position is used as
		// the parent index. Returns true if either child type was linked, and false if nothing
		// changed.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjusted = false;
			
			// An entry counts as unparented when its StkRomaneioItem is null and it has neither
			// Associations nor OriginalAssociations. Every such ConsolProd entry in the whole
			// change set matches, not only ones tied to this item by key.
			List<ChangeSetEntry> prodEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemConsolProd && ((StkRomaneioItemConsolProd)e.Entity).StkRomaneioItem == null && e.Associations == null && e.OriginalAssociations == null).ToList();
			// Children are linked only when this item has no ConsolProd children yet. If it
			// already has any, the unparented entries are left alone and this block adds nothing.
			if (prodEntries.Count > 0 && StkRomaneioItemConsolProdList.Count() == 0)
			{
				// The matched children replace the empty collection as a List, in the same order
				// as they appear in the change set.
				StkRomaneioItemConsolProdList = prodEntries.Select(e => (StkRomaneioItemConsolProd)e.Entity).ToList();
				List<int> detailIndexes = new List<int>();
				// IndexOf gives the entry's position in ChangeSetEntries, and the association
				// arrays store these positions. Example: a parent at index 0 with matched children
				// at 3 and 5 gives the parent [3, 5] under StkRomaneioItemConsolProdList and gives
				// each child [0] under StkRomaneioItem.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry detailEntry in prodEntries)
				{
					// Setting the child's StkRomaneioItem also stops it from matching the filter
					// on a later call, because the filter requires a null parent.
					detailIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detailEntry));
					((StkRomaneioItemConsolProd)detailEntry.Entity).StkRomaneioItem = this;
					// The filter matched only entries whose Associations was null, so a new
					// dictionary replaces nothing on the child.
					detailEntry.Associations = new Dictionary<string, int[]>();
					detailEntry.Associations.Add("StkRomaneioItem", new int[] { parentIndex });
				}
				adjusted = true;
				// The parent may already hold associations from the other list. Dictionary.Add
				// throws if the StkRomaneioItemConsolProdList key is already present, so this key
				// can be written only once per parent entry.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioItemConsolProdList", detailIndexes.ToArray());
			}
			
			// Links ConsolLoja entries in the same way, independently of the ConsolProd result.
			// Both blocks can run in one call and write separate keys on the parent.
			List<ChangeSetEntry> lojaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemConsolLoja && ((StkRomaneioItemConsolLoja)e.Entity).StkRomaneioItem == null && e.Associations == null && e.OriginalAssociations == null).ToList();
			if (lojaEntries.Count > 0 && StkRomaneioItemConsolLojaList.Count() == 0)
			{
				StkRomaneioItemConsolLojaList = lojaEntries.Select(e => (StkRomaneioItemConsolLoja)e.Entity).ToList();
				List<int> detailIndexes = new List<int>();
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry detailEntry in lojaEntries)
				{
					// The indexes are collected in change-set order and match the order of the
					// list assigned to StkRomaneioItemConsolLojaList.
					detailIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detailEntry));
					((StkRomaneioItemConsolLoja)detailEntry.Entity).StkRomaneioItem = this;
					detailEntry.Associations = new Dictionary<string, int[]>();
					detailEntry.Associations.Add("StkRomaneioItem", new int[] { parentIndex });
				}
				// One linked child type is enough to return true, even if the ConsolProd block
				// found nothing.
				adjusted = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioItemConsolLojaList", detailIndexes.ToArray());
			}
			
			return adjusted;
		}
		
		// Store code for the lookup, read from LJV_LOJA.COD_LOJA on the item's romaneio header and
		// capped at 20 characters by BeltaroStringLength. The lookup metadata ties CodLoja,
		// DescLoja and IdLoja together as one selection, with IdLoja hidden from display.
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get { return _CodLoja; }
			set
			{
				// Assigning an equal value does nothing: no validation and no events. Otherwise
				// the order is validate, raise changing, store, raise changed. If ValidateProperty
				// throws, the field keeps its old value and no event is raised. Every data
				// property below follows this same pattern.
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");

					_CodLoja = value;
					
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		
		// Required SKU code from PRD_SKU_PRODUTO.COD_SKU, up to 25 characters. Its OrderBySequence
		// of 1 is the first in this class, ahead of DataStkMovItem (2) and Ordem (3); every other
		// property uses -1.
		[DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código do SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto\", \"DescSku\" : \"Produto\", \"IdSku\" : \"Id Sku\", \"IdArtigo\" : \"Id Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IdArtigo\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##250##Código do Produto#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public string CodSku
		{
			get { return _CodSku; }
			set
			{
				// This is plain string inequality, so a change from null to an empty string counts
				// as a change and raises both events.
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");

					_CodSku = value;
					
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
		
		// Unit management cost from STK_CUSTO.CUSTO_GERENCIAL. The expression replaces null with
		// 0, so rows with no cost show 0 and not a blank. The column is excluded as a filter.
		[DataMember(Name = "CustoGerencial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Custo Médio Unitário Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL == null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
		public decimal? CustoGerencial
		{
			get { return _CustoGerencial; }
			set
			{
				// The comparison is on lifted nullables, so going from null to 0 or from 0 to null
				// counts as a change.
				if (_CustoGerencial != value)
				{
					ValidateProperty("CustoGerencial", value);
					RaiseDataMemberChanging("CustoGerencial");

					_CustoGerencial = value;
					
					RaiseDataMemberChanged("CustoGerencial");
				}
			}
		}
		
		// Unit average cost from STK_CUSTO.CUSTO_MEDIO, with null read as 0. Markup,
		// CustoMedioTotal and the CMV expression all use this same column.
		[DataMember(Name = "CustoMedio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Custo Médio Unitário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO == null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
		public decimal? CustoMedio
		{
			get { return _CustoMedio; }
			set
			{
				if (_CustoMedio != value)
				{
					ValidateProperty("CustoMedio", value);
					RaiseDataMemberChanging("CustoMedio");

					_CustoMedio = value;
					
					RaiseDataMemberChanged("CustoMedio");
				}
			}
		}
		
		// Balance at average cost: (CUSTO_MEDIO or 0) times (QTDE_SALDO or 0) from STK_CUSTO.
		// Example: cost 12.5 and a balance of 8 give 100; a missing balance gives 0 whatever the
		// cost.
		[DataMember(Name = "CustoMedioTotal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Saldo à Custo Médio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) *  (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO  is null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO )];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO == null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) *  (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO == null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO )")]
		public decimal CustoMedioTotal
		{
			get { return _CustoMedioTotal; }
			set
			{
				if (_CustoMedioTotal != value)
				{
					ValidateProperty("CustoMedioTotal", value);
					RaiseDataMemberChanging("CustoMedioTotal");

					_CustoMedioTotal = value;
					
					RaiseDataMemberChanged("CustoMedioTotal");
				}
			}
		}
		
		// CMV: when LX_FATOR_STK_MOV_QTDE is -1, CUSTO_MEDIO (null as 0) is multiplied by the item
		// quantity, using 1 when the quantity is null or 0. The product is cut to two decimals
		// with Math.Floor(x * 100) / 100, and any other factor gives 0. Example: factor -1, cost
		// 12.345 and quantity 3 give 37.035, floored to 37.03; quantity 0 gives 12.345, floored to
		// 12.34. Floor rounds negatives down, so -1.005 becomes -1.01.
		[DataMember(Name = "CustoMedioTotPorVendas", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "CMV", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[Math.Floor((STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE =  -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ?  (decimal)0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  =  null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : (decimal)0) * 100) / 100];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "Math.Floor((STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ==  -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO == null ?  (decimal)0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  ==  null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == 0 ? (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : (decimal)0) * 100) / 100")]
		public decimal CustoMedioTotPorVendas
		{
			get { return _CustoMedioTotPorVendas; }
			set
			{
				if (_CustoMedioTotPorVendas != value)
				{
					ValidateProperty("CustoMedioTotPorVendas", value);
					RaiseDataMemberChanging("CustoMedioTotPorVendas");

					_CustoMedioTotPorVendas = value;
					
					RaiseDataMemberChanged("CustoMedioTotPorVendas");
				}
			}
		}
		
		// This property and DataStkMovItem both read STK_ROMANEIO.DATA_STK_MOV. This one is
		// flagged editable in its FunctionalPoint and has no sort position; DataStkMovItem is the
		// sorted column that OnSearching truncates.
		[DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Período da Movimentação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
		public DateTime DataStkMov
		{
			get { return _DataStkMov; }
			set
			{
				if (_DataStkMov != value)
				{
					ValidateProperty("DataStkMov", value);
					RaiseDataMemberChanging("DataStkMov");

					_DataStkMov = value;
					
					RaiseDataMemberChanged("DataStkMov");
				}
			}
		}
		
		// This column sorts second (OrderBySequence 2). OnSearching passes it through
		// DbFunctions.TruncateTime, so a movement recorded at 14:35 comes back at midnight of the
		// same day.
		[DataMember(IsRequired = true, Name = "DataStkMovItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
		public DateTime DataStkMovItem
		{
			get { return _DataStkMovItem; }
			set
			{
				if (_DataStkMovItem != value)
				{
					ValidateProperty("DataStkMovItem", value);
					RaiseDataMemberChanging("DataStkMovItem");

					_DataStkMovItem = value;
					
					RaiseDataMemberChanged("DataStkMovItem");
				}
			}
		}
		
		// Store description from LJV_LOJA.DESC_LOJA, up to 60 characters, linked to CodLoja
		// through ConnectedField and sharing the same lookup.
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get { return _DescLoja; }
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");

					_DescLoja = value;
					
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		
		// Required description of the header's LCF_OPERACAO_FINALIDADE, up to 60 characters. It
		// shows as text next to the IdOperacaoFinalidade code.
		[DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			set
			{
				if (_DescOperacaoFinalidade != value)
				{
					ValidateProperty("DescOperacaoFinalidade", value);
					RaiseDataMemberChanging("DescOperacaoFinalidade");

					_DescOperacaoFinalidade = value;
					
					RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
		
		// Required SKU description from PRD_SKU_PRODUTO.DESC_SKU, up to 120 characters. It shares
		// the SKU lookup with CodSku, IdSku and IdArtigo.
		[DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "SKU", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto\", \"DescSku\" : \"Produto\", \"IdSku\" : \"Id Sku\", \"IdArtigo\" : \"Id Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IdArtigo\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##1200##Produto#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku
		{
			get { return _DescSku; }
			set
			{
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");

					_DescSku = value;
					
					RaiseDataMemberChanged("DescSku");
				}
			}
		}
		
		// Article id read through PRD_SKU_PRODUTO.PRD_ARTIGO. The lookup metadata filters CodSku,
		// DescSku and IdSku by IdArtigo=IdArtigo.
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto\", \"DescSku\" : \"Produto\", \"IdSku\" : \"Id Sku\", \"IdArtigo\" : \"Id Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IdArtigo\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdArtigo#false##12:0##Id Artigo#3#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
		public int IdArtigo
		{
			get { return _IdArtigo; }
			set
			{
				if (_IdArtigo != value)
				{
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");

					_IdArtigo = value;
					
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		
		// Nullable value read through the header's LJV_LOJA and its TBC_BANDEIRA_REDE link.
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede
		{
			get { return _IdBandeiraRede; }
			set
			{
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");

					_IdBandeiraRede = value;
					
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		
		// Store id from LJV_LOJA.ID_LOJA, nullable like the other store fields. The lookup returns
		// it but does not display it.
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			get { return _IdLoja; }
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");

					_IdLoja = value;
					
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		// Operation id held as a short, read through LCF_OPERACAO_FINALIDADE.LCF_OPERACAO. Ordem
		// compares this same column with 1000.
		[DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
		public short IdOperacao
		{
			get { return _IdOperacao; }
			set
			{
				if (_IdOperacao != value)
				{
					ValidateProperty("IdOperacao", value);
					RaiseDataMemberChanging("IdOperacao");

					_IdOperacao = value;
					
					RaiseDataMemberChanged("IdOperacao");
				}
			}
		}
		
		// Operation-purpose id from the header. Ordem tests this column for the 1000000 to 1999999
		// range and for the value 4999950.
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set
			{
				if (_IdOperacaoFinalidade != value)
				{
					ValidateProperty("IdOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdOperacaoFinalidade");

					_IdOperacaoFinalidade = value;
					
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		
		// SKU id. CreateMetaDataMaps maps it as a foreign key into PRD_SKU_PRODUTO.ID_SKU, and the
		// class Entities metadata lists it next to IdStkRomaneioItem.
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Sku", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto\", \"DescSku\" : \"Produto\", \"IdSku\" : \"Id Sku\", \"IdArtigo\" : \"Id Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"IdArtigo\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao#IQueryable#IdArtigo[IdArtigo]#CodSku[IdArtigo=IdArtigo];DescSku[IdArtigo=IdArtigo];IdSku[IdArtigo=IdArtigo]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		public int IdSku
		{
			get { return _IdSku; }
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");

					_IdSku = value;
					
					RaiseDataMemberChanged("IdSku");
				}
			}
		}
		
		// Header id. CreateMetaDataMaps maps it as the foreign key into
		// STK_ROMANEIO.ID_STK_ROMANEIO.
		[DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public long IdStkRomaneio
		{
			get { return _IdStkRomaneio; }
			set
			{
				if (_IdStkRomaneio != value)
				{
					ValidateProperty("IdStkRomaneio", value);
					RaiseDataMemberChanging("IdStkRomaneio");

					_IdStkRomaneio = value;
					
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}
		
		// Primary key, set both by [Key] and by the class PrimaryKeys. It is flagged as an
		// automatic sequence and is the value TemporaryIdStkRomaneioItem copies on its first read.
		[DataMember(IsRequired = true, Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
		public long IdStkRomaneioItem
		{
			get { return _IdStkRomaneioItem; }
			set
			{
				if (_IdStkRomaneioItem != value)
				{
					ValidateProperty("IdStkRomaneioItem", value);
					RaiseDataMemberChanging("IdStkRomaneioItem");

					_IdStkRomaneioItem = value;
					
					RaiseDataMemberChanged("IdStkRomaneioItem");
				}
			}
		}
		
		// Quantity factor from the LX_FATOR_STK_MOV domain. It multiplies QTDE_ROMANEIO_ITEM in
		// QtdeRomaneioItem, and when it equals -1 it selects the rows that get a CMV value.
		[DataMember(IsRequired = true, Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
		public int LxFatorStkMovQtde
		{
			get { return _LxFatorStkMovQtde; }
			set
			{
				if (_LxFatorStkMovQtde != value)
				{
					ValidateProperty("LxFatorStkMovQtde", value);
					RaiseDataMemberChanging("LxFatorStkMovQtde");

					_LxFatorStkMovQtde = value;
					
					RaiseDataMemberChanged("LxFatorStkMovQtde");
				}
			}
		}
		
		// Value factor from the same LX_FATOR_STK_MOV domain. It multiplies VALOR_ROMANEIO_ITEM in
		// ValorTotalFatorMov.
		[DataMember(IsRequired = true, Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
		public int LxFatorStkMovValor
		{
			get { return _LxFatorStkMovValor; }
			set
			{
				if (_LxFatorStkMovValor != value)
				{
					ValidateProperty("LxFatorStkMovValor", value);
					RaiseDataMemberChanging("LxFatorStkMovValor");

					_LxFatorStkMovValor = value;
					
					RaiseDataMemberChanged("LxFatorStkMovValor");
				}
			}
		}
		
		// Status code of the header row from the LX_STATUS_ROMANEIO domain. LxStatusRomaneioName
		// turns it into a label.
		[DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Romaneio", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
		public int LxStatusRomaneio
		{
			get { return _LxStatusRomaneio; }
			set
			{
				if (_LxStatusRomaneio != value)
				{
					ValidateProperty("LxStatusRomaneio", value);
					RaiseDataMemberChanging("LxStatusRomaneio");

					_LxStatusRomaneio = value;
					
					RaiseDataMemberChanged("LxStatusRomaneio");
				}
			}
		}
		
		// Operation type code held as a byte, read from LCF_OPERACAO_FINALIDADE and labelled
		// through LX_TIPO_OPERACAO.
		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
			get { return _LxTipoOperacao; }
			set
			{
				if (_LxTipoOperacao != value)
				{
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");

					_LxTipoOperacao = value;
					
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		
		// Number of the header row, displayed as Romaneio.
		[DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Romaneio", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO")]
		public int NumeroRomaneio
		{
			get { return _NumeroRomaneio; }
			set
			{
				if (_NumeroRomaneio != value)
				{
					ValidateProperty("NumeroRomaneio", value);
					RaiseDataMemberChanging("NumeroRomaneio");

					_NumeroRomaneio = value;
					
					RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}
		
		// Signed quantity: QTDE_ROMANEIO_ITEM times LX_FATOR_STK_MOV_QTDE, so 5 units with factor
		// -1 read as -5. The N0 format rounds the display, although the column keeps five
		// decimals.
		[DataMember(IsRequired = true, Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtde", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
		public decimal QtdeRomaneioItem
		{
			get { return _QtdeRomaneioItem; }
			set
			{
				if (_QtdeRomaneioItem != value)
				{
					ValidateProperty("QtdeRomaneioItem", value);
					RaiseDataMemberChanging("QtdeRomaneioItem");

					_QtdeRomaneioItem = value;
					
					RaiseDataMemberChanged("QtdeRomaneioItem");
				}
			}
		}
		
		// Raw VALOR_ROMANEIO_ITEM of the item, not adjusted by any factor. ValorTotalFatorMov,
		// ValorUnitario and Markup are all derived from this column. It is one of the six
		// properties CreateMetaDataMaps maps back.
		[DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Unitário", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
		public decimal? ValorRomaneioItem
		{
			get { return _ValorRomaneioItem; }
			set
			{
				if (_ValorRomaneioItem != value)
				{
					ValidateProperty("ValorRomaneioItem", value);
					RaiseDataMemberChanging("ValorRomaneioItem");

					_ValorRomaneioItem = value;
					
					RaiseDataMemberChanged("ValorRomaneioItem");
				}
			}
		}
		
		// Management-cost version of CustoMedioTotal: (CUSTO_GERENCIAL or 0) times (QTDE_SALDO or
		// 0). Example: 10.4 times 5 gives 52.
		[DataMember(Name = "CustoMedioGerencialTotal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Saldo à Custo Médio Gerencial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO  is null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL == null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO == null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO)")]
		public decimal CustoMedioGerencialTotal
		{
			get { return _CustoMedioGerencialTotal; }
			set
			{
				if (_CustoMedioGerencialTotal != value)
				{
					ValidateProperty("CustoMedioGerencialTotal", value);
					RaiseDataMemberChanging("CustoMedioGerencialTotal");

					_CustoMedioGerencialTotal = value;
					
					RaiseDataMemberChanged("CustoMedioGerencialTotal");
				}
			}
		}
		
		// Management CMV: when the factor is -1, CUSTO_GERENCIAL (null as 0) is multiplied by the
		// quantity, with a null or 0 quantity treated as 1; other factors give 0. This expression
		// has no Math.Floor step, unlike CustoMedioTotPorVendas. So cost 10.5 with quantity 4
		// gives 42, and cost 1.005 with quantity 1 stays 1.005.
		[DataMember(Name = "CustoMedioGerencialTotPorVendas", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "CMV Gerencial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE = -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal) 0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? (decimal) 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : 0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE == -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL == null ? (decimal) 0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == 0 ? (decimal) 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : 0")]
		public decimal CustoMedioGerencialTotPorVendas
		{
			get { return _CustoMedioGerencialTotPorVendas; }
			set
			{
				if (_CustoMedioGerencialTotPorVendas != value)
				{
					ValidateProperty("CustoMedioGerencialTotPorVendas", value);
					RaiseDataMemberChanging("CustoMedioGerencialTotPorVendas");

					_CustoMedioGerencialTotPorVendas = value;
					
					RaiseDataMemberChanged("CustoMedioGerencialTotPorVendas");
				}
			}
		}
		
		// The EdmKey and FilterDataKey are both the constant 0, and the column is excluded as a
		// filter. OnSearching sets the row value from the TipoCusto filter, and dmvTipoCusto
		// supplies its label.
		[DataMember(Name = "TipoCusto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Custo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvTipoCusto];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public int? TipoCusto
		{
			get { return _TipoCusto; }
			set
			{
				if (_TipoCusto != value)
				{
					ValidateProperty("TipoCusto", value);
					RaiseDataMemberChanging("TipoCusto");

					_TipoCusto = value;
					
					RaiseDataMemberChanged("TipoCusto");
				}
			}
		}
		
		// Signed total value: VALOR_ROMANEIO_ITEM times LX_FATOR_STK_MOV_VALOR, or 0 when the
		// value is null. Example: 250 with factor -1 gives -250.
		[DataMember(Name = "ValorTotalFatorMov", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Total", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 :((decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  *  STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR ))];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM == null ? 0 :((decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  *  STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR ))")]
		public decimal? ValorTotalFatorMov
		{
			get { return _ValorTotalFatorMov; }
			set
			{
				if (_ValorTotalFatorMov != value)
				{
					ValidateProperty("ValorTotalFatorMov", value);
					RaiseDataMemberChanging("ValorTotalFatorMov");

					_ValorTotalFatorMov = value;
					
					RaiseDataMemberChanged("ValorTotalFatorMov");
				}
			}
		}
		
		// Value per unit: VALOR_ROMANEIO_ITEM (null as 0) divided by the quantity, with a null or
		// 0 quantity replaced by 1 so the divisor is never 0. Example: 250 over 4 gives 62.5, and
		// 250 over 0 gives 250. It carries the same display name as ValorRomaneioItem.
		[DataMember(Name = "ValorUnitario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Unitário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM=0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM == null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM==0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")]
		public decimal? ValorUnitario
		{
			get { return _ValorUnitario; }
			set
			{
				if (_ValorUnitario != value)
				{
					ValidateProperty("ValorUnitario", value);
					RaiseDataMemberChanging("ValorUnitario");

					_ValorUnitario = value;
					
					RaiseDataMemberChanged("ValorUnitario");
				}
			}
		}
		
		// Sort key ranked third (OrderBySequence 3), computed in this order: 1 when ID_OPERACAO is
		// 1000; else 2 when ID_OPERACAO_FINALIDADE is at least 1000000 and below 2000000; else 3
		// when it is exactly 4999950; else 4. Example: operation 1000 gives 1 whatever the purpose
		// id. Purpose 1500000 gives 2. Purpose 2000000 falls outside the range and is not 4999950,
		// so it gives 4.
		[DataMember(IsRequired = true, Name = "Ordem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[3];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO .ID_OPERACAO = 1000 ? 1 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE >= 1000000 &&  STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE < 2000000 ? 2 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE = 4999950 ? 3  : 4 ))];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO .ID_OPERACAO == 1000 ? 1 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE >= 1000000 &&  STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE < 2000000 ? 2 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE == 4999950 ? 3  : 4 ))")]
		public int Ordem
		{
			get { return _Ordem; }
			set
			{
				if (_Ordem != value)
				{
					ValidateProperty("Ordem", value);
					RaiseDataMemberChanging("Ordem");

					_Ordem = value;
					
					RaiseDataMemberChanged("Ordem");
				}
			}
		}
		
		// Ratio of unit value to cost: VALOR_ROMANEIO_ITEM divided by the quantity (null or 0
		// treated as 1), then divided by CUSTO_MEDIO. It is 0 when CUSTO_MEDIO is null or 0, so
		// the second division never divides by zero. Example: value 250, quantity 4 and cost 50
		// give 62.5 / 50 = 1.25.
		[DataMember(IsRequired = true, Name = "Markup", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Markup", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[13:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO ) = 0 ?  0 : (((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) / STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO == null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO ) == 0 ?  0 : (((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM == null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == 0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) / STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO)")]
		public decimal? Markup
		{
			get { return _Markup; }
			set
			{
				if (_Markup != value)
				{
					ValidateProperty("Markup", value);
					RaiseDataMemberChanging("Markup");

					_Markup = value;
					
					RaiseDataMemberChanged("Markup");
				}
			}
		}
		
		// Has no FunctionalPoint or EdmKey and is hidden from generated fields. It gives the item
		// a value for the TemporaryKeyName declared on the class.
		[DataMember(Name = "TemporaryIdStkRomaneioItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio Item (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public long TemporaryIdStkRomaneioItem
		{
			get 
			{ 
				// The first read copies the real key when the extension reports the cached value
				// as empty. Once a non-empty value is cached it is returned as is, so later
				// changes to IdStkRomaneioItem do not reach it unless this property is assigned
				// directly.
				if (_TemporaryIdStkRomaneioItem.IsNullOrEmpty())
					_TemporaryIdStkRomaneioItem = _IdStkRomaneioItem;

				return _TemporaryIdStkRomaneioItem; 
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and raises no
				// change events.
				if (_TemporaryIdStkRomaneioItem != value)
					_TemporaryIdStkRomaneioItem = value;
			}
		}
		
		/// <summary>
		/// StkRomaneioItemConsolLojaList: STK_ROMANEIO_ITEM1 > STK_ROMANEIO_ITEM_CONSOL_LOJA (IdStkRomaneioItem)
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[DataMember(Name = "StkRomaneioItemConsolLojaList", EmitDefaultValue = true)]
		public IEnumerable<StkRomaneioItemConsolLoja> StkRomaneioItemConsolLojaList
		{
			// Lazy initialization means this property never returns null, even after ResetDetails
			// or a null assignment. AdjustHierarchyForSaving and FillDetails count this empty List
			// when no children are loaded.
			get
			{
				if (_StkRomaneioItemConsolLojaList == null)
					_StkRomaneioItemConsolLojaList = new List<StkRomaneioItemConsolLoja>();
				return _StkRomaneioItemConsolLojaList;
			}
			set
			{
				// The test compares references, so assigning a different list with the same
				// contents still raises RaisePropertyChanged. Only this PropertyChanged path is
				// used here, not the DataMember changing/changed pair.
				if (!Object.ReferenceEquals(_StkRomaneioItemConsolLojaList, value))
				{
					_StkRomaneioItemConsolLojaList = value;
					RaisePropertyChanged("StkRomaneioItemConsolLojaList");
				}
			}
		}
		
		/// <summary>
		/// StkRomaneioItemConsolProdList: STK_ROMANEIO_ITEM > STK_ROMANEIO_ITEM_CONSOL_PROD (IdStkRomaneioItem)
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[DataMember(Name = "StkRomaneioItemConsolProdList", EmitDefaultValue = true)]
		public IEnumerable<StkRomaneioItemConsolProd> StkRomaneioItemConsolProdList
		{
			// Same lazy empty-List rule as the ConsolLoja collection, so callers can enumerate it
			// without a null check.
			get
			{
				if (_StkRomaneioItemConsolProdList == null)
					_StkRomaneioItemConsolProdList = new List<StkRomaneioItemConsolProd>();
				return _StkRomaneioItemConsolProdList;
			}
			set
			{
				// Same reference test and single notification as the ConsolLoja setter.
				if (!Object.ReferenceEquals(_StkRomaneioItemConsolProdList, value))
				{
					_StkRomaneioItemConsolProdList = value;
					RaisePropertyChanged("StkRomaneioItemConsolProdList");
				}
			}
		}
		// Extends the base metadata with the write-back map for STK_ROMANEIO_ITEM. It reuses the
		// base entry for BeltaroOperacional.STK_ROMANEIO_ITEM if one exists, or adds a new one
		// with CheckExistence false, and then appends property maps for six properties. Only these
		// six properties map to columns here; computed values such as CustoMedioTotal, Markup or
		// Ordem have no map entry.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> entities = base.CreateMetaDataMaps();
			// The entry is matched by its qualified entity-set name string, so a different
			// spelling makes the method create a second entry.
			EdmEntityMetaData entity = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
			if (entity == null)
			{
				entity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
				entities.Add(entity);
			}
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// IdStkRomaneioItem is the only map with IsKey set. The IdSku and IdStkRomaneio maps
			// below are foreign keys whose QualifiedEntitySetName points at PRD_SKU_PRODUTO and
			// STK_ROMANEIO, not at this table.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", Source = "LxFatorStkMovQtde", Target = "LX_FATOR_STK_MOV_QTDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target = "LX_FATOR_STK_MOV_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			return entities;
		}
		
		#region "TransientObjects Declaration"
		// Caches for the *Name label properties. Each getter rewrites its cache from the domain
		// dictionary on every read, so a value assigned through a Name setter lasts only until the
		// next get.
		private string _lxFatorStkMovQtdeName;
		private string _lxFatorStkMovValorName;
		private string _lxStatusRomaneioName;
		private string _lxTipoOperacaoName;
		private string _tipoCustoName;
		#endregion
		
		#region "TransientObjects" Construction
		// Returns the code-to-label dictionary for LxFatorStkMovQtde. A new one is obtained from
		// LX_FATOR_STK_MOV on every LxFatorStkMovQtdeName read.
		public Dictionary<string, string> GetLxFatorStkMovQtdeValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>
		/// LxFatorStkMovQtdeName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovQtdeName
		{
			// Label lookup: the code is converted with ToString and looked up in the dictionary. A
			// code with no entry gives an empty string rather than an exception. Example: a factor
			// of -1 is looked up under the key "-1".
			get
			{
				if (LxFatorStkMovQtde.IsNull())
				{
					_lxFatorStkMovQtdeName = string.Empty;
				}
				else
				{
					string actualValue = LxFatorStkMovQtde.ToString();
				
					var values = GetLxFatorStkMovQtdeValues();
					// ContainsKey is checked before indexing because the Dictionary indexer throws
					// KeyNotFoundException for a missing key.
					var newName = values.ContainsKey(actualValue) ? values[actualValue] : string.Empty;
				
					if (newName != _lxFatorStkMovQtdeName)
						_lxFatorStkMovQtdeName = newName; 
				}
				
				return _lxFatorStkMovQtdeName;
			}
			set { _lxFatorStkMovQtdeName = value; }
		}
		
		// Uses the same LX_FATOR_STK_MOV source as the quantity factor, so both factor labels come
		// from one code list.
		public Dictionary<string, string> GetLxFatorStkMovValorValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}
		
		/// <summary>
		/// LxFatorStkMovValorName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFatorStkMovValorName
		{
			// Same lookup as LxFatorStkMovQtdeName, applied to LxFatorStkMovValor.
			get
			{
				if (LxFatorStkMovValor.IsNull())
				{
					_lxFatorStkMovValorName = string.Empty;
				}
				else
				{
					string actualValue = LxFatorStkMovValor.ToString();
				
					var values = GetLxFatorStkMovValorValues();
					var newName = values.ContainsKey(actualValue) ? values[actualValue] : string.Empty;
				
					if (newName != _lxFatorStkMovValorName)
						_lxFatorStkMovValorName = newName; 
				}
				
				return _lxFatorStkMovValorName;
			}
			set { _lxFatorStkMovValorName = value; }
		}
		
		// Labels for LxStatusRomaneio, taken from the LX_STATUS_ROMANEIO domain.
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			return LX_STATUS_ROMANEIO.GetValues();
		}
		
		/// <summary>
		/// LxStatusRomaneioName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Status Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusRomaneioName
		{
			// Same ToString-and-lookup rule, so a status code with no entry gives an empty label.
			get
			{
				if (LxStatusRomaneio.IsNull())
				{
					_lxStatusRomaneioName = string.Empty;
				}
				else
				{
					string actualValue = LxStatusRomaneio.ToString();
				
					var values = GetLxStatusRomaneioValues();
					var newName = values.ContainsKey(actualValue) ? values[actualValue] : string.Empty;
				
					if (newName != _lxStatusRomaneioName)
						_lxStatusRomaneioName = newName; 
				}
				
				return _lxStatusRomaneioName;
			}
			set { _lxStatusRomaneioName = value; }
		}
		
		// Labels for LxTipoOperacao, taken from LX_TIPO_OPERACAO.
		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			return LX_TIPO_OPERACAO.GetValues();
		}
		
		/// <summary>
		/// LxTipoOperacaoName
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get
			{
				if (LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else
				{
					// A byte code such as 3 is looked up under the key "3".
					string actualValue = LxTipoOperacao.ToString();
				
					var values = GetLxTipoOperacaoValues();
					var newName = values.ContainsKey(actualValue) ? values[actualValue] : string.Empty;
				
					if (newName != _lxTipoOperacaoName)
						_lxTipoOperacaoName = newName; 
				}
				
				return _lxTipoOperacaoName;
			}
			set { _lxTipoOperacaoName = value; }
		}
		
		// Labels for TipoCusto from dmvTipoCusto, the domain named in TipoCusto's FunctionalPoint.
		public Dictionary<string, string> GetTipoCustoValues()
		{
			return dmvTipoCusto.GetValues();
		}
		
		/// <summary>
		/// TipoCustoName
		/// </summary>
		[DataMember(IsRequired = false, Name = "TipoCustoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Custo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string TipoCustoName
		{
			get
			{
				// A value that the IsNull extension reports as null gives an empty label. With the
				// default of 0, the key "0" is looked up instead.
				if (TipoCusto.IsNull())
				{
					_tipoCustoName = string.Empty;
				}
				else
				{
					string actualValue = TipoCusto.ToString();
				
					var values = GetTipoCustoValues();
					var newName = values.ContainsKey(actualValue) ? values[actualValue] : string.Empty;
				
					if (newName != _tipoCustoName)
						_tipoCustoName = newName; 
				}
				
				return _tipoCustoName;
			}
			set { _tipoCustoName = value; }
		}
		#endregion
		
		#region "Customized Search"
		// Customizes the item query before it runs. It reads the TipoCusto equality value from the
		// first EntitySearch, then replaces searchDefinition through the ref parameter with a
		// projection that copies each mapped property. The caller's variable therefore ends up
		// holding the projected query. The projection also truncates DataStkMovItem to the date
		// and sets TipoCusto on every row to the filter value.
		public static void OnSearching(ref IQueryable<StkRomaneioItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
            // This default applies when there is no search list, when the list is empty, or when
            // it has no TipoCusto equality expression.
            Int16 tipoCusto = 0;
            if (searchList != null)
            {
                if (searchList.Count > 0)
                {
                    // Only the first EntitySearch is checked, so TipoCusto conditions in later
                    // entries have no effect. The value is converted through its string form with
                    // Convert.ToInt16, so a non-numeric string throws FormatException and a value
                    // outside -32768 to 32767 throws OverflowException.
                    if (searchList[0].GetExpressionValue("TipoCusto", EntitySearch.ExpressionType.Equal) != null)
                        tipoCusto = Convert.ToInt16((searchList[0].GetExpressionValue("TipoCusto", EntitySearch.ExpressionType.Equal)).ToString());
                }
            }

            // Copies each field into a new StkRomaneioItem. Any property left out of this
            // initializer is missing from the results, including TemporaryIdStkRomaneioItem and
            // both child lists. The *Name values are copied from the source row rather than worked
            // out here. DbFunctions.TruncateTime is translated by LINQ to Entities and throws if
            // called directly, so searchDefinition must be a LINQ to Entities query.
            searchDefinition = searchDefinition.Select(r => new StkRomaneioItem
			{
                CodLoja = r.CodLoja,
				CodSku = r.CodSku,
                CustoGerencial = r.CustoGerencial,
				CustoMedio = r.CustoMedio,
				CustoMedioTotal = r.CustoMedioTotal,
				CustoMedioTotPorVendas = r.CustoMedioTotPorVendas,
				DataStkMov = r.DataStkMov,
				DataStkMovItem = (DateTime)DbFunctions.TruncateTime((Nullable<DateTime>)r.DataStkMovItem),
				DescLoja = r.DescLoja,
				DescOperacaoFinalidade = r.DescOperacaoFinalidade,
				DescSku = r.DescSku,
				IdArtigo = r.IdArtigo,
				IdBandeiraRede = r.IdBandeiraRede,
				IdLoja = r.IdLoja,
				IdOperacao = r.IdOperacao,
				IdOperacaoFinalidade = r.IdOperacaoFinalidade,
				IdSku = r.IdSku,
				IdStkRomaneio = r.IdStkRomaneio,
				IdStkRomaneioItem = r.IdStkRomaneioItem,
				LxFatorStkMovQtde = r.LxFatorStkMovQtde,
				LxFatorStkMovQtdeName = r.LxFatorStkMovQtdeName,
				LxFatorStkMovValor = r.LxFatorStkMovValor,
				LxFatorStkMovValorName = r.LxFatorStkMovValorName,
				LxStatusRomaneio = r.LxStatusRomaneio,
				LxStatusRomaneioName = r.LxStatusRomaneioName,
				LxTipoOperacao = r.LxTipoOperacao,
				LxTipoOperacaoName = r.LxTipoOperacaoName,
				NumeroRomaneio = r.NumeroRomaneio,
				QtdeRomaneioItem = r.QtdeRomaneioItem,
				ValorRomaneioItem = r.ValorRomaneioItem,
				CustoMedioGerencialTotal = r.CustoMedioGerencialTotal,
				CustoMedioGerencialTotPorVendas = r.CustoMedioGerencialTotPorVendas,
				TipoCusto = tipoCusto,
				ValorTotalFatorMov = r.ValorTotalFatorMov,
				ValorUnitario = r.ValorUnitario,
				Ordem = r.Ordem,
				Markup = r.Markup
			});
            decimal saldototal = new decimal();
            foreach (var item in searchDefinition)
            {
                saldototal = saldototal + item.CustoMedioTotPorVendas;
            }
        }
		#endregion
	}
}
