/*
 * Holds one LJV_CTRL header row as a serializable entity, together with its list of LjvCaixaCtrl
 * children and the hooks a domain service calls to load, flatten, link and save that hierarchy.
 * FillDetails queries the children by IdControle through LancamentoDeCaixaDomainService and
 * recurses into them, GetFlatEntities turns the loaded tree back into a flat list, and
 * ResetDetails drops it. On save, AdjustHierarchyForSaving ties unlinked child entries of the
 * change set to this parent by position. OnSavingChanges then assigns the key from a database
 * sequence on insert, refuses deletes and checks the vendor ids of each child. CreateMetaDataMaps
 * tells the data layer which properties go to which columns, and two static callbacks narrow the
 * store and manager lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
	/// <summary>
	/// A entidade metadata para a tabela LJV_CTRL no banco de dados Beltaro.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_CTRL.ID_CONTROLE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCtrl,LjvCtrl.LjvCaixaCtrl,LjvCaixaCtrl.LjvCaixaLancamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_CTRL];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvCtrl")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl")]
	public class LjvCtrl : Entity
	{
		#region Private Fields
		// Backing fields for the data-member properties below; the setters store into them only
		// after ValidateProperty and between the changing and changed notifications, so writing a
		// field directly skips validation and change tracking.
		private string _CodigoFilial;
		private string _CodLoja;
		private string _CodVendedorGerente;
		private System.DateTime _DataCtrl;
		private string _DescLoja;
		// Key of the row; OnSavingChanges overwrites it on insert with the next sequence value,
		// and FillDetails and AdjustHierarchyForSaving match children on it.
		private long _IdControle;
		private int _IdFilialPfj;
		private int _IdGpecon;
		private int _IdLoja;
		private int _IdVendedorGerente;
		// Status codes kept as bytes; OnSavingChanges sets both on every insert and update, and
		// the matching Name properties turn them into display text through their domain
		// dictionaries.
		private byte _LxStatusOperacao;
		private byte _LxStatusRegistro;
		private string _NomeFilial;
		private string _NomeVendedorGerente;
		// Stays null until first read or set; the property getter replaces null with an empty
		// list.
		private IEnumerable<LjvCaixaCtrl> _LjvCaixaCtrlList;
		// Cached display texts for the two status codes; the getters overwrite them on every read,
		// so they only hold the last computed or assigned value.
		private string _lxStatusOperacaoName;
		private string _lxStatusRegistroName;
		#endregion Private Fields

		#region Constructors

		// Chaining to the bool overload with true means a plain new LjvCtrl() starts with DataCtrl
		// set to the current local time.
		public LjvCtrl() : this(true)
		{
		}

		// Passing false leaves DataCtrl at the default DateTime value, so every field keeps its
		// type default until something sets it.
		public LjvCtrl(bool setDefaults)
		{
			if (setDefaults)
			{
				// Assigned through the property rather than the field, so ValidateProperty runs
				// and change notifications are raised even during construction.
				DataCtrl = System.DateTime.Now;
			}
		}
		#endregion Constructors

		#region Detail Mapping Methods

		// Returns this entity first, then, for each child in list order, whatever that child's
		// GetFlatEntities returns. Nothing is queried here; only children already loaded by
		// FillDetails or attached by a caller are included.
		public virtual List<object> GetFlatEntities()
		{
			List<object> ret = new List<object>() { this };

			// The getter never returns null, so in practice only the count matters; with no
			// children the result is just this entity.
			if (LjvCaixaCtrlList != null && LjvCaixaCtrlList.Count() > 0)
			{
				foreach (var entity in LjvCaixaCtrlList)
				{
					// Recursion through the child's own method is what brings grandchildren into
					// the same flat list.
					ret.AddRange(entity.GetFlatEntities());
				}
			}

			return ret;
		}

		// Clears the loaded child tree: each child drops its own details first, then the list is
		// set to null through the setter, which raises a LjvCaixaCtrlList change notification.
		// Because the getter rebuilds an empty list, later reads see zero children and a later
		// FillDetails will query again.
		public virtual void ResetDetails()
		{
			if (LjvCaixaCtrlList != null)
			{
				foreach (var entity in LjvCaixaCtrlList)
				{
					// Children are reset before the list is released so that their own nested
					// details are cleared too.
					entity.ResetDetails();
				}
				// Goes through the setter, not the field, so listeners are told the list changed.
				LjvCaixaCtrlList = null;
			}
		}

		// Loads the child rows of this header from the domain service and then asks each child to
		// load its own details with the same arguments. serializedEntitySearch is the caller's
		// extra filter list, jEntitySearch is passed to the service untouched, viewNames restricts
		// which detail views are loaded and take, when positive, caps how many children are
		// fetched per parent.
		public virtual void FillDetails(LancamentoDeCaixaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames loads every detail; otherwise children are loaded only when
			// "LjvCaixaCtrl" is in the array, and without it none of their nested details are
			// reached either.
			if (viewNames == null || viewNames.Contains("LjvCaixaCtrl"))
			{
				// Starts from the caller's filters, or from a new empty list when no string is
				// given, so the correlation condition below is always combined with them.
				List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
															
				// Builds the condition IdControle == this.IdControle on the child view from three
				// expressions (property, operator, operand); for a header with IdControle 42 only
				// child rows whose IdControle is 42 match.
				EntitySearch correlationSearch = new EntitySearch("LjvCaixaCtrl");

				correlationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdControle"));
				correlationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				correlationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operand, this.IdControle));

				// Appended to the caller's list, so both the caller's filters and the parent
				// condition apply to the query.
				listEntitySearch.Add(correlationSearch);

				// The combined list is turned back into a string because the service query methods
				// called below take the search in that form.
				var serializedCorrelationSearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);

				// Queries only when no children are present, so children already attached are kept
				// and not reloaded. With take 10 the paged query is called with start 0 and size
				// 10; with take 0 or less every matching row is fetched through the
				// no-associations query.
				if (LjvCaixaCtrlList == null || LjvCaixaCtrlList.Count() == 0)
					if (take > 0)
						LjvCaixaCtrlList = context.GetPagedLjvCaixaCtrl(serializedCorrelationSearch, 0, take, jEntitySearch).ToArray();
					else
						LjvCaixaCtrlList = context.GetLjvCaixaCtrlByEntitySearchNoAssociations(serializedCorrelationSearch,jEntitySearch).Select(r => r).ToArray();

				// Runs over whatever list is present, loaded here or attached earlier, so nested
				// details are filled in both cases.
				foreach (LjvCaixaCtrl entity in LjvCaixaCtrlList)
				{
					// Children get the caller's original filter string, not the one with this
					// parent's condition added, so each level adds only its own parent condition.
					entity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}

			}
		}
		#endregion Detail Mapping Methods

		// Called while saving a change set to rebuild parent-child links that came without
		// association data: it picks the LjvCaixaCtrl entries that carry this header's IdControle
		// but have no parent object and no association maps, attaches them to this entity and
		// records their positions in both directions. Returns true only when it linked at least
		// one child.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool reentrant = false;

			// An entry qualifies only when its LjvCtrl reference and both association maps are
			// null; once linked below, a child fails this test, so a repeated call does not attach
			// it twice.
			List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCaixaCtrl && ((LjvCaixaCtrl)e.Entity).LjvCtrl == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCaixaCtrl)e.Entity).IdControle == this.IdControle).ToList();

			// Linking happens only when this entity has no children yet; if children are already
			// set, the change set is left as it is and false is returned.
			if (changeSetEntries.Count > 0 && LjvCaixaCtrlList.Count() == 0)
			{
				// Faz o cast das entidades
				LjvCaixaCtrlList = changeSetEntries.Select(e => (LjvCaixaCtrl)e.Entity).ToList();

				// Change set positions of the linked children, in the order they were found.
				List<int> linkList = new List<int>();

				// Pega a referência da entidade "pai"
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				// Example: with this entity at position 0 and children at positions 3 and 5, each
				// child gets an LjvCtrl association of [0], and after the loop this entity gets
				// LjvCaixaCtrlList of [3, 5]. Each child's AdjustHierarchyForSaving is called
				// right after it is linked, so its own children are linked as well.
				foreach (var changeSetEntry in changeSetEntries)
				{
					// Adiciona a referência para salvar as associações na sequencia correta
					linkList.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));

					// Associa com a entidade "pai" no objeto
					((LjvCaixaCtrl)changeSetEntry.Entity).LjvCtrl = this;

					// Associa com a entidade "pai" no changeset
					changeSetEntry.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)changeSetEntry.Associations).Add("LjvCtrl", new int[] { parentIndex });

					((LjvCaixaCtrl)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet);
				}

				reentrant = true;

				// Existing associations on this entry are kept and a new map is created only when
				// none exists; Dictionary.Add throws if a LjvCaixaCtrlList key is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();

				((Dictionary<string, int[]>)entity.Associations).Add("LjvCaixaCtrlList", linkList.ToArray());
			}


			return reentrant;
		}

		#region Atributes & Custom Attributes

		/// <summary>
		/// Nome do campo atributo Código da Filial para serialização\desserialização do objeto
		/// </summary>
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código da Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(18)]
		[Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFilial#false##180##Código da Filial#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial[IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial]#IdLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];CodLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];DescLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial]#true#false", EdmKey = "LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			// Same pattern for each data member below: an equal value is ignored with no
			// validation or events; otherwise ValidateProperty runs first, and if it throws the
			// field keeps its old value, then the changing notification, the store and the changed
			// notification follow in that order. CodigoFilial is not marked required and its
			// attribute limits it to 18 characters.
			set
			{
				// Strings compare by value here, so assigning an equal string raises nothing.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Código da Loja para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##200##Código da Loja#4#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial[IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial]#IdLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];CodLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];DescLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial]#true#false", EdmKey = "LJV_CTRL.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			// Required member, at most 20 characters by its attribute; CreateMetaDataMaps adds no
			// column mapping for it.
			set
			{
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Código do Gerente para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodVendedorGerente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do Gerente", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerente];LookUpTitle[Seleção de (Código do Gerente)];LookUpQuery[executeLookUpLjvVendedorGerente];LookUpFinalize[finalizeLookUpLjvVendedorGerente];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodVendedor#false##200##Código do Gerente#1#true##::LookUpLjvVendedorGerente##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
		public string CodVendedorGerente
		{
			get
			{
				return _CodVendedorGerente;
			}
			// Filled through the LookUpLjvVendedorGerente lookup, whose rows
			// OnLookingUpLookUpLjvVendedorGerente limits to Inativo false and IndicaGerente true.
			set
			{
				if (_CodVendedorGerente != value)
				{
					ValidateProperty("CodVendedorGerente", value);
					RaiseDataMemberChanging("CodVendedorGerente");
					_CodVendedorGerente = value;
					RaiseDataMemberChanged("CodVendedorGerente");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Data Ctrl para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataCtrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Ctrl", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.DATA_CTRL")]
		public System.DateTime DataCtrl
		{
			get
			{
				return _DataCtrl;
			}
			// Mapped to DATA_CTRL in CreateMetaDataMaps; its only default is the current time from
			// the constructor, and the comparison includes the time part.
			set
			{
				if (_DataCtrl != value)
				{
					ValidateProperty("DataCtrl", value);
					RaiseDataMemberChanging("DataCtrl");
					_DataCtrl = value;
					RaiseDataMemberChanged("DataCtrl");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Loja para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##600##Loja#5#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial[IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial]#IdLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];CodLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];DescLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial]#true#false", EdmKey = "LJV_CTRL.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			// Filled through the LookUpLjvLoja lookup, which OnLookingUpLookUpLjvLoja limits to
			// rows whose InativoLoja and InativoFilial are both false; at most 60 characters.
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

		/// <summary>
		/// Nome do campo atributo Id Controle para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Controle", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Key()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_CONTROLE")]
		public long IdControle
		{
			get
			{
				return _IdControle;
			}
			// The setter does not touch LjvCaixaCtrlList, so changing the key leaves loaded
			// children carrying the old value, and FillDetails and AdjustHierarchyForSaving match
			// children on the new one.
			set
			{
				if (_IdControle != value)
				{
					ValidateProperty("IdControle", value);
					RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					RaiseDataMemberChanged("IdControle");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Id Filial Pfj para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdFilialPfj#true##10:0##Id Filial Pfj#0#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial[IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial]#IdLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];CodLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];DescLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial]#true#false", EdmKey = "LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			// Written as a foreign key into the TBC_FILIAL entity set by the mapping in
			// CreateMetaDataMaps.
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Id Gpecon para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			// Written as a foreign key into TBC_GRUPO_ECONOMICO by the mapping in
			// CreateMetaDataMaps.
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Id Loja para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=24, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdLoja#true##0##Id Loja#3#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial[IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial]#IdLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];CodLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];DescLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial]#true#false", EdmKey = "LJV_CTRL.LJV_LOJA.ID_LOJA")]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			// Written as a foreign key into the LJV_LOJA entity set by the mapping in
			// CreateMetaDataMaps.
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

		/// <summary>
		/// Nome do campo atributo Id Vendedor Gerente para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdVendedorGerente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Vendedor Gerente", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerente];LookUpTitle[Seleção de (Id Vendedor Gerente)];LookUpQuery[executeLookUpLjvVendedorGerente];LookUpFinalize[finalizeLookUpLjvVendedorGerente];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdVendedor#true##10:0##Id Vendedor#0#false##::LookUpLjvVendedorGerente##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
		public int IdVendedorGerente
		{
			get
			{
				return _IdVendedorGerente;
			}
			// Property name and column differ: the metadata map writes this value to ID_VENDEDOR
			// of the LJV_VENDEDOR relation.
			set
			{
				if (_IdVendedorGerente != value)
				{
					ValidateProperty("IdVendedorGerente", value);
					RaiseDataMemberChanging("IdVendedorGerente");
					_IdVendedorGerente = value;
					RaiseDataMemberChanged("IdVendedorGerente");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Status Operacao para serialização\desserialização do objeto
		/// </summary>
		[DataMember(Name = "LxStatusOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Status Operacao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_OPERACAO")]
		public byte LxStatusOperacao
		{
			get
			{
				return _LxStatusOperacao;
			}
			// A value set by a client is replaced in OnSavingChanges on insert and update.
			set
			{
				if (_LxStatusOperacao != value)
				{
					ValidateProperty("LxStatusOperacao", value);
					RaiseDataMemberChanging("LxStatusOperacao");
					_LxStatusOperacao = value;
					RaiseDataMemberChanged("LxStatusOperacao");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Status Registro para serialização\desserialização do objeto
		/// </summary>
		[DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Status Registro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_REGISTRO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_REGISTRO")]
		public byte LxStatusRegistro
		{
			get
			{
				return _LxStatusRegistro;
			}
			// Set to 0 by OnSavingChanges on insert and update; LxStatusRegistroName translates it
			// for display.
			set
			{
				if (_LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Filial para serialização\desserialização do objeto
		/// </summary>
		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Filial", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_CTRL.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFilial#false##600##Filial#2#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial[IdFilialPfj,CodigoFilial,NomeFilial,InativoFilial]#IdLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];CodLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial];DescLoja[IdFilialPfj=IdFilialPfj,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial]#true#false", EdmKey = "LJV_CTRL.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get
			{
				return _NomeFilial;
			}
			// Not marked required, up to 60 characters; also filled by the store lookup and given
			// no column mapping in CreateMetaDataMaps.
			set
			{
				if (_NomeFilial != value)
				{
					ValidateProperty("NomeFilial", value);
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Gerente para serialização\desserialização do objeto
		/// </summary>
		[DataMember(IsRequired = true, Name = "NomeVendedorGerente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Gerente", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(120)]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedorGerente];LookUpTitle[Seleção de (Gerente)];LookUpQuery[executeLookUpLjvVendedorGerente];LookUpFinalize[finalizeLookUpLjvVendedorGerente];LookUpDisplayColumns[{\"IdVendedor\" : \"Id Vendedor\", \"CodVendedor\" : \"Código do Gerente\", \"NomeVendedor\" : \"Gerente\"}];LookUpColumns[{\"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true}];FilterDataKey[LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeVendedor#false##1200##Gerente#2#true##::LookUpLjvVendedorGerente##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#CodLoja[CodLoja]##true#false", EdmKey = "LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
		public string NomeVendedorGerente
		{
			get
			{
				return _NomeVendedorGerente;
			}
			// Required, up to 120 characters by its attribute; filled by the manager lookup
			// together with the code and id fields.
			set
			{
				if (_NomeVendedorGerente != value)
				{
					ValidateProperty("NomeVendedorGerente", value);
					RaiseDataMemberChanging("NomeVendedorGerente");
					_NomeVendedorGerente = value;
					RaiseDataMemberChanged("NomeVendedorGerente");
				}
			}
		}

		/// <summary>
		/// Nome do campo atributo Lancamento de Caixa para serialização\desserialização do objeto
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Association("FK_LjvCtrl_LjvCaixaCtrl", "IdControle", "IdControle", IsForeignKey=false)]
		[DataMember(Name = "LjvCaixaCtrlList", EmitDefaultValue = true)]
		public IEnumerable<LjvCaixaCtrl> LjvCaixaCtrlList
		{
			// Never returns null: a null backing field is replaced by a new empty list on read, so
			// callers can enumerate without checks, and the null set by ResetDetails reads back as
			// empty.
			get
			{
				if (_LjvCaixaCtrlList == null)
					_LjvCaixaCtrlList = new List<LjvCaixaCtrl>();
				return _LjvCaixaCtrlList;
			}
			set
			{
				// Comparison is by reference, so assigning a different collection holding the same
				// children still raises the notification.
				if (_LjvCaixaCtrlList != value)
				{
					_LjvCaixaCtrlList = value;
					// Unlike the data-member setters, this one runs no ValidateProperty and raises
					// only a property changed notification.
					RaisePropertyChanged("LjvCaixaCtrlList");
				}
			}
		}
		
		// Extends the base mapping list with the LJV_CTRL entity set and the column mapping of
		// each persisted property, so the data layer knows which entity properties go to which
		// columns and tables.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			// Reuses an entry for the LJV_CTRL set if the base list already has one, so the
			// property maps below are added to it instead of a second entry.
			var elem = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CTRL").FirstOrDefault();
			if (elem == null)
			{
				// Otherwise a new entry bound to the LJV_CTRL EDM type is created with
				// CheckExistence false and appended.
				elem = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof (Beltaro.Operacional.BM.LJV_CTRL), QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL" };
				maps.Add(elem);			
			}
			// DATA_CTRL, LX_STATUS_OPERACAO and LX_STATUS_REGISTRO are plain columns of LJV_CTRL;
			// ID_CONTROLE on the next line is the only one with IsKey true.
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.DATA_CTRL", Source = "DataCtrl", Target = "DATA_CTRL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL",RelationPropertyName ="LJV_CTRL"});	
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.ID_CONTROLE", Source = "IdControle", Target = "ID_CONTROLE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL",RelationPropertyName ="LJV_CTRL"});	
			// Entries with IsFK true name the related entity set and relation instead of LJV_CTRL;
			// there are four of them, for LJV_LOJA, TBC_FILIAL, LJV_VENDEDOR and
			// TBC_GRUPO_ECONOMICO.
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",RelationPropertyName ="LJV_LOJA"});	
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.LX_STATUS_OPERACAO", Source = "LxStatusOperacao", Target = "LX_STATUS_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL",RelationPropertyName ="LJV_CTRL"});	
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL",RelationPropertyName ="LJV_CTRL"});	
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",RelationPropertyName ="TBC_FILIAL"});	
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedorGerente", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",RelationPropertyName ="LJV_VENDEDOR"});	
			elem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",RelationPropertyName ="TBC_GRUPO_ECONOMICO"});	
			
			// Eight mappings are added here; code and name properties such as CodLoja or
			// NomeFilial get none.
			return maps;
		}
		#endregion Attributes & Custom Attributes


		#region Attribute Domains

		// Atributo para obter uma lista de valores do dominio Status Operacao.
		public Dictionary<string, string> GetLxStatusOperacaoValues()
		{
			// The name getter looks entries up by LxStatusOperacao.ToString(), so keys are
			// expected to be the status codes as decimal text.
			return LX_STATUS_OPERACAO.GetValues();
		}
		
		[DataMember(IsRequired = false, Name = "LxStatusOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Status Operacao", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusOperacaoName
		{
			// Recomputed on every read: the byte code becomes its decimal text, for example 1
			// becomes "1", and that key is looked up in the domain dictionary; a code not in the
			// dictionary yields an empty string instead of an exception.
			get
			{
				if (LxStatusOperacao.IsNull())
				{
					_lxStatusOperacaoName = string.Empty;
				}
				else
				{
					string key = LxStatusOperacao.ToString();
					Dictionary<string, string> domainValues = GetLxStatusOperacaoValues();
					string value = domainValues.ContainsKey(key) ? domainValues[key] : string.Empty;
					if (value != _lxStatusOperacaoName)
						_lxStatusOperacaoName = value;
				}
				return _lxStatusOperacaoName;
			}
			// Both getter branches overwrite the cache, so a value assigned here lasts only until
			// the next read.
			set
			{
				_lxStatusOperacaoName = value;
			}
		}		

		// Atributo para obter uma lista de valores do dominio Status Registro.
		public Dictionary<string, string> GetLxStatusRegistroValues()
		{
			// Supplies the dictionary that LxStatusRegistroName searches by the code's decimal
			// text.
			return LX_STATUS_REGISTRO.GetValues();
		}
		
		[DataMember(IsRequired = false, Name = "LxStatusRegistroName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Status Registro", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusRegistroName
		{
			get
			{
				if (LxStatusRegistro.IsNull())
				{
					_lxStatusRegistroName = string.Empty;
				}
				else
				{
					// Same lookup as for the operation status: code 0 becomes the key "0", and a
					// key not in the dictionary gives an empty string.
					string key = LxStatusRegistro.ToString();
					Dictionary<string, string> domainValues = GetLxStatusRegistroValues();
					string value = domainValues.ContainsKey(key) ? domainValues[key] : string.Empty;
					if (value != _lxStatusRegistroName)
						_lxStatusRegistroName = value;
				}
				return _lxStatusRegistroName;
			}
			// Like the operation status name, a value stored here is overwritten by the next read.
			set
			{
				_lxStatusRegistroName = value;
			}
		}
		#endregion Attribute Domains
		// Save hook for this header, run with the change operation. An insert takes IdControle
		// from the LJV_CTRL_SEQ sequence by raw SQL, where FirstOrDefault gives 0 if no row comes
		// back. A delete always throws. An insert or update requires each child to carry both
		// vendor ids, then sets the operation status to the LojaAberta value and the record status
		// to 0, so an update also overwrites any other stored status.
		public void OnSavingChanges(LancamentoDeCaixaDomainService context, ChangeOperation changeOperation)
		{
			//Inserir
			if (changeOperation == ChangeOperation.Insert)
			{
				//Atribui o Id_Controle
				this.IdControle = context.GetEDM().Database.SqlQuery<long>("SELECT NEXT VALUE FOR [LX_LJV].[LJV_CTRL_SEQ]").FirstOrDefault();
				//Atribui Status da Operação para Loja Aberta(1)
				this.LxStatusOperacao = Convert.ToByte(Beltaro.Operacional.BM.Domains.LX_STATUS_OPERACAO.LojaAberta.Value);
				//Atribui Status para Normal(0)
				this.LxStatusRegistro = Convert.ToByte(0);
			}
			
			//Excluir
			if (changeOperation == ChangeOperation.Delete)
			{
				// Every delete ends in this exception, so removing a header is never completed
				// through this hook.
				throw new Exception("Não é permitido remover registros de controle de lançamentos.");
			}
			//Inserir e Alterar
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				//Verifica se os campos IdVendedorGerentePeriodo e IdVendedorOperadorCaixa estão preenchidos
				List<LjvCaixaCtrl> listaLjvCaixaCtrl = LjvCaixaCtrlList.Where(x => x.IdVendedorGerentePeriodo.IsNullOrEmpty() 
												|| x.IdVendedorGerentePeriodo==0 
												|| x.IdVendedorOperadorCaixa.IsNullOrEmpty() 
												|| x.IdVendedorOperadorCaixa==0).ToList();
				// Covers the children currently in LjvCaixaCtrlList, such as those linked by
				// AdjustHierarchyForSaving; a header with no children passes. A child fails when
				// either id is empty or 0, for example IdVendedorOperadorCaixa 0.
				if(listaLjvCaixaCtrl.Count > 0)
				{
					// Raised before the statuses are set; on insert IdControle has already been
					// taken from the sequence at this point.
					throw new Exception("Os campos Id Vendedor Gerente Periodo e Id Vendedor Operador Caixa devem estar preenchidos");
				}
				
				//Atribui Status da Operação para Loja Aberta(1)
				this.LxStatusOperacao = Convert.ToByte(Beltaro.Operacional.BM.Domains.LX_STATUS_OPERACAO.LojaAberta.Value);
				//Atribui Status para Normal(0)
				this.LxStatusRegistro = Convert.ToByte(0);
			}
		}
			
		///<summary>
		/// Callback que é chamado quando é utilizado no atributo NomeVendedorGerente com a view <see cref="LjvCtrl" />.
		/// Serve para manipular ou filtrar informacado na pesquisa na view <see cref="LookUpLjvVendedorGerente" />.
		/// Caso used no atributo: NomeVendedorGerente.
		/// </summary>
		public static void OnLookingUpLookUpLjvVendedorGerente(ref IQueryable<LookUpLjvVendedorGerente> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
		   // Runs while the manager lookup query is built; replacing the ref argument narrows it
		   // to rows with Inativo false and IndicaGerente true, and propertyName and entitySearch
		   // are not used.
		   searchDefinition = searchDefinition.Where(w => w.Inativo == false && w.IndicaGerente == true);
		}
		
		///<summary>
		/// Callback que é chamado quando é utilizado no atributo Filial com a view <see cref="LjvCtrl" />.
		/// Serve para manipular ou filtrar informacado na pesquisa na view <see cref="LookUpLjvLoja" />.
		/// Caso used no atributo: Filial.
		/// </summary>
		public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
		   // Narrows the store lookup to rows where both InativoLoja and InativoFilial are false;
		   // propertyName and entitySearch are ignored, so every field using this lookup gets the
		   // same filter.
		   searchDefinition = searchDefinition.Where(w => w.InativoLoja == false && w.InativoFilial == false);
		}
	}
}
