/*
 * Holds one store assortment record and its child SKU rows, exposing each column as a validated,
 * change-notifying property that is serialized through data contracts and XML attributes.
 * FillDetails loads the children through CadastroSortimentoDomainService by appending an
 * IdLojaSortimento equality filter to the caller's search. GetFlatEntities and ResetDetails walk
 * the same parent-to-child hierarchy recursively. Before a save, AdjustHierarchyForSaving
 * reattaches loose child entries of a ChangeSet to this parent by their indices.
 * CreateMetaDataMaps tells the persistence layer which properties map to which table columns and
 * foreign keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.Composition;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Estoque.BV.CadastroSortimento
{
	// The composition hierarchy declared here is parent StkLojaSortimento over
	// StkLojaSortimentoSku, with IdLojaSortimento as the temporary key; the publication view is
	// flagged IsUpdatable = false.
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkLojaSortimento,StkLojaSortimento.StkLojaSortimentoSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaSortimento];ReadOnly[false];Entities[STK_LOJA_SORTIMENTO:IdLojaSortimento|TBC_BANDEIRA_REDE:IdBandeiraRede|LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamento];SubQueryInfo[];EdmEntityName[STK_LOJA_SORTIMENTO];EntityRelations[LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "StkLojaSortimento", IsReference = false)]
	[BeltaroPublicationView(PrimaryKeys = "STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Serializable]
	public class StkLojaSortimento: Entity
	{
		#region Declarations

		// Backing fields for the properties below; the setters write them only after validation
		// and change events.
		private string _DescLojaAgrupamento;
		private string _DescLojaSortimento;
		private int _IdBandeiraRede;
		private int? _IdLojaAgrupamento;
		private int _IdLojaSortimento;
		private byte? _LxLojaTipoAgrupamento;
		private string _Obs;
		// Temporary key; while IsNullOrEmpty reports it as empty, the getter copies
		// _IdLojaSortimento into it.
		private int _TemporaryIdLojaSortimento;
		// Child rows; the getter replaces null with an empty list, so readers never see null even
		// after ResetDetails clears it.
		private IEnumerable<StkLojaSortimentoSku> _StkLojaSortimentoSkuList;
		// Cached display text for LxLojaTipoAgrupamento, recomputed by its getter on every read.
		private string _lxLojaTipoAgrupamentoName;

		#endregion

		#region Validations and Behaviors

        // Returns this record followed by each child's own flattened list, depth first; a parent
        // with two SKUs that each return only themselves yields [parent, sku1, sku2].
        public virtual List<object> GetFlatEntities()
        {
            List<object> ret = new List<object>() { this };
            // The getter never yields null, so in practice the Count check alone decides whether
            // children are visited.
            if(this.StkLojaSortimentoSkuList != null && this.StkLojaSortimentoSkuList.Count() > 0)
            {
                foreach (StkLojaSortimentoSku entity in this.StkLojaSortimentoSkuList)
                    ret.AddRange(entity.GetFlatEntities());
            }
            return ret;
        }

		// Resets the children's own details first, then drops the list so the next read gets a
		// fresh empty list.
		public virtual void ResetDetails()
		{
			if (StkLojaSortimentoSkuList != null) 
			{
				foreach (StkLojaSortimentoSku entity in StkLojaSortimentoSkuList)
					entity.ResetDetails();
				// After this, FillDetails sees an empty list and queries the children again.
				StkLojaSortimentoSkuList = null;
			}
		}

		// Loads StkLojaSortimentoSkuList from the domain service; viewNames of null means every
		// view, and take above zero limits the load to the first take rows.
		public virtual void FillDetails(CadastroSortimentoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			if (viewNames == null || viewNames.Contains("StkLojaSortimentoSku"))
			{
				// Keeps any filters the caller passed in serialized form and starts from an empty
				// list when none are given; the parent key filter is added on top of them.
				List<EntitySearch> tmpListEntitySearchStkLojaSortimentoSku = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The three expressions below form the filter IdLojaSortimento ==
                // this.IdLojaSortimento, so only this parent's SKUs are returned.
                EntitySearch entitySearchStkLojaSortimentoSku = new EntitySearch("StkLojaSortimentoSku");
				entitySearchStkLojaSortimentoSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "IdLojaSortimento"));
				entitySearchStkLojaSortimentoSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorEquals, "=="));
				entitySearchStkLojaSortimentoSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VariableValue, this.IdLojaSortimento));
				tmpListEntitySearchStkLojaSortimentoSku.Add(entitySearchStkLojaSortimentoSku);
				// The combined filter list is serialized again because the service methods take it
				// as a string.
				string tmpSerializedEntitySearchStkLojaSortimentoSku = SerializationManager<List<EntitySearch>>.ObjectToString(tmpListEntitySearchStkLojaSortimentoSku);

				// Children already present are kept; a query runs only when the list is empty.
				if (this.StkLojaSortimentoSkuList == null || this.StkLojaSortimentoSkuList.Count() == 0)
				{
					// With take = 50, the paged call fetches rows 0 to 49; with take = 0 the
					// unpaged call without associations returns all matching rows.
					if (take > 0)
						this.StkLojaSortimentoSkuList = context.GetPagedStkLojaSortimentoSku(tmpSerializedEntitySearchStkLojaSortimentoSku, 0, take, jEntitySearch).ToArray();
					else
						this.StkLojaSortimentoSkuList = context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(tmpSerializedEntitySearchStkLojaSortimentoSku, jEntitySearch).Select(r => r).ToArray();
				}

			}
		}

		// Links child SKU entries of a ChangeSet to this parent when they arrived without any
		// association data, and returns true only when such a link was made.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool ret = false;
			// A child qualifies only when it has no parent reference, no current or original
			// associations, and the same IdLojaSortimento as this record.
			List<ChangeSetEntry> tmpEntitys = changeSet.ChangeSetEntries.Where(e => e.Entity is StkLojaSortimentoSku &&
						((StkLojaSortimentoSku)e.Entity).StkLojaSortimento == null &&
						e.Associations == null && e.OriginalAssociations == null &&
						((StkLojaSortimentoSku)e.Entity).IdLojaSortimento == this.IdLojaSortimento).ToList();

			// Runs only while this parent has no children yet, so SKUs already in the list are not
			// replaced.
			if (tmpEntitys.Count > 0 && this.StkLojaSortimentoSkuList.Count() == 0)
			{
				this.StkLojaSortimentoSkuList = tmpEntitys.Select(e => (StkLojaSortimentoSku)e.Entity).ToList();
				List<int> tmpIndexChilds = new List<int>();
				// Associations point to entries by their position in ChangeSetEntries, so the
				// parent's index is looked up once and reused for each child.
				int tmpIndexParent = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry child in tmpEntitys)
				{
					// Example: with the parent at index 0 and children at 3 and 5, each child gets
					// {"StkLojaSortimento": [0]} and the parent gets {"StkLojaSortimentoSkuList":
					// [3, 5]}.
					tmpIndexChilds.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((StkLojaSortimentoSku)child.Entity).StkLojaSortimento = this;
					// Replacing the dictionary loses nothing, since only entries with null
					// Associations were selected.
					child.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)child.Associations).Add("StkLojaSortimento", new int[] { tmpIndexParent });
				}
				ret =  true;

				// The parent may already carry associations, so a dictionary is created only when
				// missing; Dictionary.Add throws ArgumentException if the StkLojaSortimentoSkuList
				// key is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				((Dictionary<string, int[]>)entity.Associations).Add("StkLojaSortimentoSkuList", tmpIndexChilds.ToArray());
			}
			return ret;
		}

		#endregion	

		#region Properties

		// Shown through the LookUpLjvLojaAgrupamento lookup and limited to 60 characters; this
		// property is not added to the column map in CreateMetaDataMaps.
		[DataMember(Name = "DescLojaAgrupamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição da Loja Agrupamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaAgrupamento];LookUpTitle[Seleção de (Descrição da Loja Agrupamento)];LookUpQuery[executeLookUpLjvLojaAgrupamento];LookUpFinalize[finalizeLookUpLjvLojaAgrupamento];LookUpDisplayColumns[{\"DescLojaAgrupamento\" : \"Loja Agrupamento\", \"LxLojaTipoAgrupamento\" : \"Tipo Agrupamento\", \"IdLojaAgrupamento\" : \"Id Loja Agrupamento\"}];LookUpColumns[{\"DescLojaAgrupamento\" : true, \"LxLojaTipoAgrupamento\" : true, \"IdLojaAgrupamento\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLojaAgrupamento#false##600##Loja Agrupamento#0#true##::LookUpLjvLojaAgrupamento##false#false#LJV_LOJA_AGRUPAMENTO#LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO")]
		public string DescLojaAgrupamento
		{
			get { return _DescLojaAgrupamento; }
			set
			{
				// Assigning the current value does nothing, so no validation or events fire;
				// otherwise ValidateProperty runs before the changing event, and the field changes
				// between the changing and changed events.
				if (_DescLojaAgrupamento != value)
				{
					ValidateProperty("DescLojaAgrupamento", value);
					RaiseDataMemberChanging("DescLojaAgrupamento");
                    _DescLojaAgrupamento = value;
					RaiseDataMemberChanged("DescLojaAgrupamento");
                }
			}
		}
		
		// Required in the data contract, not nullable per its FunctionalPoint, and limited to 60
		// characters.
		[DataMember(IsRequired = true, Name = "DescLojaSortimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição do Sortimento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO")]
		public string DescLojaSortimento
		{
			get { return _DescLojaSortimento; }
			set
			{
				if (_DescLojaSortimento != value)
				{
					ValidateProperty("DescLojaSortimento", value);
					RaiseDataMemberChanging("DescLojaSortimento");
                    _DescLojaSortimento = value;
					RaiseDataMemberChanged("DescLojaSortimento");
                }
			}
		}
		
		// Foreign key to TBC_BANDEIRA_REDE; as a non-nullable int its default is 0 until assigned.
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int IdBandeiraRede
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
		
		// Nullable foreign key to LJV_LOJA_AGRUPAMENTO, filled by the same lookup as
		// DescLojaAgrupamento and LxLojaTipoAgrupamento.
		[DataMember(Name = "IdLojaAgrupamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja Agrupamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaAgrupamento];LookUpTitle[Seleção de (Id Loja Agrupamento)];LookUpQuery[executeLookUpLjvLojaAgrupamento];LookUpFinalize[finalizeLookUpLjvLojaAgrupamento];LookUpDisplayColumns[{\"DescLojaAgrupamento\" : \"Loja Agrupamento\", \"LxLojaTipoAgrupamento\" : \"Tipo Agrupamento\", \"IdLojaAgrupamento\" : \"Id Loja Agrupamento\"}];LookUpColumns[{\"DescLojaAgrupamento\" : true, \"LxLojaTipoAgrupamento\" : true, \"IdLojaAgrupamento\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLojaAgrupamento#true##12:0##Id Loja Agrupamento#2#false##::LookUpLjvLojaAgrupamento##false#false#LJV_LOJA_AGRUPAMENTO#LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO")]
		public int? IdLojaAgrupamento
		{
			get { return _IdLojaAgrupamento; }
			set
			{
				if (_IdLojaAgrupamento != value)
				{
					ValidateProperty("IdLojaAgrupamento", value);
					RaiseDataMemberChanging("IdLojaAgrupamento");
                    _IdLojaAgrupamento = value;
					RaiseDataMemberChanged("IdLojaAgrupamento");
                }
			}
		}
		
		// Primary key, marked as an automatic sequence; FillDetails and AdjustHierarchyForSaving
		// both match children by this value.
		[DataMember(IsRequired = true, Name = "IdLojaSortimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja Sortimento", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO")]
		public int IdLojaSortimento
		{
			get { return _IdLojaSortimento; }
			set
			{
				if (_IdLojaSortimento != value)
				{
					ValidateProperty("IdLojaSortimento", value);
					RaiseDataMemberChanging("IdLojaSortimento");
                    _IdLojaSortimento = value;
					RaiseDataMemberChanged("IdLojaSortimento");
                }
			}
		}
		
		// Coded value from the LX_LOJA_TIPO_AGRUPAMENTO domain, marked not editable in its
		// FunctionalPoint; LxLojaTipoAgrupamentoName turns it into text.
		[DataMember(Name = "LxLojaTipoAgrupamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Loja Agrupamento", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_LOJA_TIPO_AGRUPAMENTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescLojaAgrupamento];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaAgrupamento];LookUpTitle[Seleção de (Loja Agrupamento)];LookUpQuery[executeLookUpLjvLojaAgrupamento];LookUpFinalize[finalizeLookUpLjvLojaAgrupamento];LookUpDisplayColumns[{\"DescLojaAgrupamento\" : \"Loja Agrupamento\", \"LxLojaTipoAgrupamento\" : \"Tipo Agrupamento\", \"IdLojaAgrupamento\" : \"Id Loja Agrupamento\"}];LookUpColumns[{\"DescLojaAgrupamento\" : true, \"LxLojaTipoAgrupamento\" : true, \"IdLojaAgrupamento\" : false}];FilterDataKey[STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxLojaTipoAgrupamento#false##30#LX_LOJA_TIPO_AGRUPAMENTO#Tipo Agrupamento#1#true##::LookUpLjvLojaAgrupamento##false#false#LJV_LOJA_AGRUPAMENTO#LJV_LOJA_AGRUPAMENTO#Beltaro.Operacional.Estoque.BV.CadastroSortimento#IQueryable###true#false", EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO")]
		public byte? LxLojaTipoAgrupamento
		{
			get { return _LxLojaTipoAgrupamento; }
			set
			{
				if (_LxLojaTipoAgrupamento != value)
				{
					ValidateProperty("LxLojaTipoAgrupamento", value);
					RaiseDataMemberChanging("LxLojaTipoAgrupamento");
                    _LxLojaTipoAgrupamento = value;
					RaiseDataMemberChanged("LxLojaTipoAgrupamento");
                }
			}
		}
		
		// Free-text observations, required in the data contract and mapped to the OBS column.
		[DataMember(IsRequired = true, Name = "Obs", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Observações", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOJA_SORTIMENTO.OBS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOJA_SORTIMENTO.OBS")]
		public string Obs
		{
			get { return _Obs; }
			set
			{
				if (_Obs != value)
				{
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
                    _Obs = value;
					RaiseDataMemberChanged("Obs");
                }
			}
		}
		
		// Excluded from generated fields (AutoGenerateField is false).
		[DataMember(Name = "TemporaryIdLojaSortimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja Sortimento (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public int TemporaryIdLojaSortimento
		{
			get
			{
				// Until the key is given its own value, it mirrors IdLojaSortimento as it stands
				// at the first read.
				if((this._TemporaryIdLojaSortimento.IsNullOrEmpty()))
					this._TemporaryIdLojaSortimento = this._IdLojaSortimento;
				return this._TemporaryIdLojaSortimento;
			}
			set
			{
				// Unlike the mapped properties, this setter runs no validation and raises no
				// change events.
				if(this._TemporaryIdLojaSortimento != value)
					this._TemporaryIdLojaSortimento = value;
			}
		}
		
		// Composition and Include mark these SKUs as owned children sent with the parent, joined
		// on IdLojaSortimento on both sides.
		[DataMember(Name = "StkLojaSortimentoSkuList", EmitDefaultValue = true)]
		[XmlIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField=false)]
		[SoapIgnore()]
		[Composition()]
		[Include()]
		[Association("FK_StkLojaSortimento_StkLojaSortimentoSku", "IdLojaSortimento", "IdLojaSortimento", IsForeignKey=false)]
		public IEnumerable<StkLojaSortimentoSku> StkLojaSortimentoSkuList
		{
			get { 
				if (this._StkLojaSortimentoSkuList == null)
				   		this._StkLojaSortimentoSkuList = new List<StkLojaSortimentoSku>();
				return _StkLojaSortimentoSkuList; 
			}
			set
			{
				// Compares references only, so assigning a different list with the same items
				// still raises the event; the event is RaisePropertyChanged, not the data-member
				// pair, and nothing is validated.
				if (this._StkLojaSortimentoSkuList != value)
				{
					this._StkLojaSortimentoSkuList = value;
					this.RaisePropertyChanged("StkLojaSortimentoSkuList");
				}
			}
		}
		#endregion
		
		// Extends the base metadata with this entity set's property-to-column maps so the
		// persistence layer can translate properties to STK_LOJA_SORTIMENTO columns.
		public override List<EdmEntityMetaData> CreateMetaDataMaps ()
		{
		        List<EdmEntityMetaData> metaDataMap = base.CreateMetaDataMaps();
	            // Reuses an entry the base already produced for this entity set and creates one
	            // only when it is absent, so there is one entry per set name.
	            var entityMetaStkLojaSortimento = metaDataMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOJA_SORTIMENTO").FirstOrDefault();
	            if (entityMetaStkLojaSortimento == null)
	                {
	                    entityMetaStkLojaSortimento = new EdmEntityMetaData()
	                    {
	                        CheckExistence = false,
	                        EdmEntityType = typeof(Beltaro.Operacional.BM.STK_LOJA_SORTIMENTO),
	                        QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO"
	                    };
	                    metaDataMap.Add(entityMetaStkLojaSortimento);
	                }
	            // Five properties are mapped: Obs, IdLojaSortimento, DescLojaSortimento,
	            // IdBandeiraRede and IdLojaAgrupamento.
	            entityMetaStkLojaSortimento.PropertiesMap.Add(new EdmEntityPropertydMap()
	            {
	                EdmKey = "STK_LOJA_SORTIMENTO.OBS",
	                Source = "Obs",
	                Target = "OBS",
	                NoUpdatable = false,
	                IsKey = false,
	                IsFK = false,
	                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO",
	                RelationPropertyName = "STK_LOJA_SORTIMENTO"
	            });
	            // The only map with IsKey = true; it identifies the row for updates.
	            entityMetaStkLojaSortimento.PropertiesMap.Add(new EdmEntityPropertydMap()
	            {
	                EdmKey = "STK_LOJA_SORTIMENTO.ID_LOJA_SORTIMENTO",
	                Source = "IdLojaSortimento",
	                Target = "ID_LOJA_SORTIMENTO",
	                TargetKeyName = "",
	                NoUpdatable = false,
	                IsKey = true,
	                IsFK = false,
	                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO",
	                RelationPropertyName = "STK_LOJA_SORTIMENTO"
	            });
	            entityMetaStkLojaSortimento.PropertiesMap.Add(new EdmEntityPropertydMap()
	            {
	                EdmKey = "STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO",
	                Source = "DescLojaSortimento",
	                Target = "DESC_LOJA_SORTIMENTO",
	                NoUpdatable = false,
	                IsKey = false,
	                IsFK = false,
	                QualifiedEntitySetName = "BeltaroOperacional.STK_LOJA_SORTIMENTO",
	                RelationPropertyName = "STK_LOJA_SORTIMENTO"
	            });
	            // Foreign-key maps carry the related entity set and relation name (here
	            // TBC_BANDEIRA_REDE), although they are added to the STK_LOJA_SORTIMENTO entry.
	            entityMetaStkLojaSortimento.PropertiesMap.Add(new EdmEntityPropertydMap()
	            {
	                EdmKey = "STK_LOJA_SORTIMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
	                Source = "IdBandeiraRede",
	                Target = "ID_BANDEIRA_REDE",
	                TargetKeyName = "",
	                NoUpdatable = false,
	                IsKey = false,
	                IsFK = true,
	                QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
	                RelationPropertyName = "TBC_BANDEIRA_REDE"
	            });
	            // Nullable foreign key to the LJV_LOJA_AGRUPAMENTO set, mapped the same way as the
	            // brand network key above.
	            entityMetaStkLojaSortimento.PropertiesMap.Add(new EdmEntityPropertydMap()
	            {
	                EdmKey = "STK_LOJA_SORTIMENTO.LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO",
	                Source = "IdLojaAgrupamento",
	                Target = "ID_LOJA_AGRUPAMENTO",
	                TargetKeyName = "",
	                NoUpdatable = false,
	                IsKey = false,
	                IsFK = true,
	                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_AGRUPAMENTO",
	                RelationPropertyName = "LJV_LOJA_AGRUPAMENTO"
	            });
		    return metaDataMap;
		}
		
	     // Returns the code-to-text dictionary of the LX_LOJA_TIPO_AGRUPAMENTO domain; its keys
	     // are matched against the code's ToString() form.
	     public Dictionary<string, string> GetLxLojaTipoAgrupamentoValues()
	     {
	        return Beltaro.Operacional.Estoque.BV.Domains.LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
	     }
	     
		// Not editable (Editable(false)) and excluded as a filter; its EdmKey is empty, and
		// CreateMetaDataMaps adds no map for it.
		[DataMember(IsRequired=false, Name = "LxLojaTipoAgrupamentoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Loja Agrupamento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxLojaTipoAgrupamentoName
		{
		    get
		    {
		       // No code means no text, so the name becomes an empty string.
		       if(this.LxLojaTipoAgrupamento.IsNull())
		       {
		          this._lxLojaTipoAgrupamentoName = string.Empty;
		       }
		       else
		       {
		          // Example: a code of 2 becomes the key "2"; if the domain dictionary holds "2",
		          // its text is returned, otherwise an empty string.
		          var tmpEnumKey = this.LxLojaTipoAgrupamento.ToString();
		          var tmpEnumValues = GetLxLojaTipoAgrupamentoValues();
		          var tmpValue = tmpEnumValues.ContainsKey(tmpEnumKey) ? tmpEnumValues[tmpEnumKey] : string.Empty;
		          if(tmpValue != this._lxLojaTipoAgrupamentoName)
		            this._lxLojaTipoAgrupamentoName = tmpValue;
		       }
		       // Every read recomputes the value from LxLojaTipoAgrupamento, so text given to the
		       // setter survives only until the next get.
		       return this._lxLojaTipoAgrupamentoName;
		    }
		     set
		    {
		       // Stores the value without validation or change events.
		       this._lxLojaTipoAgrupamentoName = value;
		    }
		}
	}
}
