/*
 * Defines a read-only view entity over the GALRALIO_PEDIDO table in the PedidoLoja namespace,
 * marked IsUpdatable = false and ReadOnly[true] by its class attributes. Each instance holds one
 * row's fourteen columns as properties, and CreateMetaDataMaps tells the data layer which property
 * reads which column. All fourteen setters follow one sequence: skip an unchanged value, validate,
 * raise the changing notice, store, then raise the changed notice. A column name is repeated per
 * property in the FunctionalPoint FilterDataKey, the BeltaroPublicationField EdmKey and the map
 * entry, and these copies must agree. The class has no child collections, so its flattening and
 * reset hooks are trivial.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.Pedido
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

	/// <summary>
	/// Classe que representa a view Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido (o pedido de compra, GALRALIO_PEDIDO)
	/// que a loja consulta.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "GalralioPedido")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Pedido de Compra];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedido];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO];EntityRelations[TBC_FORNECEDOR(TBC_FORNECEDOR)#TBC_FILIAL(TBC_FILIAL)#LJV_LOJA(LJV_LOJA)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)];EdmParentEntityName[];IsIQueryable[true]")]
	public class GalralioPedido : Beltaro.Data.Entity
	{
		/// <summary>
		/// Returns a new one-element list holding only this instance, because the entity has no
		/// nested entities to flatten alongside it. Each call allocates a fresh list.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			return new List<object> { this };
		}

		/// <summary>
		/// Does nothing, since the entity keeps no detail collections that could be cleared.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Primary key backing field. It pairs with the PrimaryKeys entry
		/// GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO on the class attribute and with the IsKey = true
		/// entry in CreateMetaDataMaps, so all three must change together. Its FunctionalPoint is
		/// the only one in this class flagged IsAutomaticSequency[true].
		/// </summary>
		private int _IdGalralioPedido;
		[DataMemberAttribute(IsRequired=true, Name="IdGalralioPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[KeyAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pedido", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO")]
		public int IdGalralioPedido
		{
			get { return this._IdGalralioPedido; }
			set
			{
				// Assigning the value already held returns at once. No validation and no
				// notifications run, so setting a property to its current value never marks it
				// changed.
				if ((this._IdGalralioPedido != value))
				{
					// Validation runs before the changing notice and the store. If
					// ValidateProperty throws, the field keeps its old value and neither notice is
					// raised.
					this.ValidateProperty("IdGalralioPedido", value);
					this.RaiseDataMemberChanging("IdGalralioPedido");
					this._IdGalralioPedido = value;
					// The string passed to ValidateProperty and to both Raise calls must equal the
					// property name. Renaming the property without updating these strings leaves
					// the notifications naming a property that no longer exists.
					this.RaiseDataMemberChanged("IdGalralioPedido");
				}
			}
		}

		/// <summary>
		/// A separate column that is not marked as key. Only IdGalralioPedido identifies the row,
		/// so nothing in this class makes NumeroPedido unique.
		/// </summary>
		private int _NumeroPedido;
		[DataMemberAttribute(IsRequired=true, Name="NumeroPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Número do Pedido", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.NUMERO_PEDIDO")]
		public int NumeroPedido
		{
			get { return this._NumeroPedido; }
			set
			{
				if ((this._NumeroPedido != value))
				{
					this.ValidateProperty("NumeroPedido", value);
					this.RaiseDataMemberChanging("NumeroPedido");
					this._NumeroPedido = value;
					this.RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}

		/// <summary>
		/// Marked IsNull[true] and IsRequired = false, so null is an expected value. Because
		/// EmitDefaultValue is true, a null value is still written out when the entity is
		/// serialized.
		/// </summary>
		private string _NumPedidoFornecedor;
		[DataMemberAttribute(IsRequired=false, Name="NumPedidoFornecedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Pedido do Fornecedor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
		public string NumPedidoFornecedor
		{
			get { return this._NumPedidoFornecedor; }
			set
			{
				// String != compares contents ordinally. An equal string from another source is
				// therefore a no-op, while a change of case alone, such as "abc" to "ABC", counts
				// as a change.
				if ((this._NumPedidoFornecedor != value))
				{
					this.ValidateProperty("NumPedidoFornecedor", value);
					this.RaiseDataMemberChanging("NumPedidoFornecedor");
					this._NumPedidoFornecedor = value;
					this.RaiseDataMemberChanged("NumPedidoFornecedor");
				}
			}
		}

		/// <summary>
		/// Holds only the supplier id. The EntityRelations text on the class names TBC_FORNECEDOR,
		/// but no supplier fields are carried on this view.
		/// </summary>
		private int _IdFornecedor;
		[DataMemberAttribute(IsRequired=true, Name="IdFornecedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Fornecedor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.ID_FORNECEDOR")]
		public int IdFornecedor
		{
			get { return this._IdFornecedor; }
			set
			{
				if ((this._IdFornecedor != value))
				{
					this.ValidateProperty("IdFornecedor", value);
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}

		private int _IdFilialPedido;
		[DataMemberAttribute(IsRequired=true, Name="IdFilialPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Filial", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_FILIAL_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.ID_FILIAL_PEDIDO")]
		public int IdFilialPedido
		{
			get { return this._IdFilialPedido; }
			set
			{
				if ((this._IdFilialPedido != value))
				{
					this.ValidateProperty("IdFilialPedido", value);
					this.RaiseDataMemberChanging("IdFilialPedido");
					this._IdFilialPedido = value;
					this.RaiseDataMemberChanged("IdFilialPedido");
				}
			}
		}

		/// <summary>
		/// Nullable because the column is IsNull[true]. The other id columns are plain int, so when
		/// unset they read 0 rather than null.
		/// </summary>
		private System.Nullable<int> _IdLoja;
		[DataMemberAttribute(IsRequired=false, Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Loja", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.ID_LOJA")]
		public System.Nullable<int> IdLoja
		{
			get { return this._IdLoja; }
			set
			{
				// The lifted != treats null and 0 as different. Going from null to 0 therefore
				// validates and raises both notices.
				if ((this._IdLoja != value))
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _DataEmissao;
		[DataMemberAttribute(IsRequired=true, Name="DataEmissao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data de Emissão", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.DATA_EMISSAO")]
		public System.DateTime DataEmissao
		{
			get { return this._DataEmissao; }
			set
			{
				// DateTime != compares ticks only. A value with equal ticks but a different Kind
				// counts as unchanged, and the old Kind is kept.
				if ((this._DataEmissao != value))
				{
					this.ValidateProperty("DataEmissao", value);
					this.RaiseDataMemberChanging("DataEmissao");
					this._DataEmissao = value;
					this.RaiseDataMemberChanged("DataEmissao");
				}
			}
		}

		private System.DateTime _DataDigitacao;
		[DataMemberAttribute(IsRequired=true, Name="DataDigitacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data de Digitação", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_DIGITACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.DATA_DIGITACAO")]
		public System.DateTime DataDigitacao
		{
			get { return this._DataDigitacao; }
			set
			{
				if ((this._DataDigitacao != value))
				{
					this.ValidateProperty("DataDigitacao", value);
					this.RaiseDataMemberChanging("DataDigitacao");
					this._DataDigitacao = value;
					this.RaiseDataMemberChanged("DataDigitacao");
				}
			}
		}

		/// <summary>
		/// Status id column. Its FunctionalPoint DomainName is empty, so this class ties no lookup
		/// list to it. The class's EntityRelations text names GALRALIO_PEDIDO_STATUS as the related
		/// entity.
		/// </summary>
		private int _IdPedidoStatus;
		[DataMemberAttribute(IsRequired=true, Name="IdPedidoStatus", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Status", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_PEDIDO_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.ID_PEDIDO_STATUS")]
		public int IdPedidoStatus
		{
			get { return this._IdPedidoStatus; }
			set
			{
				if ((this._IdPedidoStatus != value))
				{
					this.ValidateProperty("IdPedidoStatus", value);
					this.RaiseDataMemberChanging("IdPedidoStatus");
					this._IdPedidoStatus = value;
					this.RaiseDataMemberChanged("IdPedidoStatus");
				}
			}
		}

		/// <summary>
		/// The quantity columns carry Precision[12:3] in their attribute text and the value columns
		/// carry Precision[14:2]. The C# decimal accepts wider values, so those limits are recorded
		/// only in that text and in the column itself.
		/// </summary>
		private decimal _QtdeTotalPedido;
		[DataMemberAttribute(IsRequired=true, Name="QtdeTotalPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde Total", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO")]
		public decimal QtdeTotalPedido
		{
			get { return this._QtdeTotalPedido; }
			set
			{
				// Decimal equality ignores scale. With 1.0m stored, assigning 1.00m compares equal
				// and is skipped, so the stored value keeps scale 1.0.
				if ((this._QtdeTotalPedido != value))
				{
					this.ValidateProperty("QtdeTotalPedido", value);
					this.RaiseDataMemberChanging("QtdeTotalPedido");
					this._QtdeTotalPedido = value;
					this.RaiseDataMemberChanged("QtdeTotalPedido");
				}
			}
		}

		/// <summary>
		/// Read from its own column. Nothing in this class computes it from QtdeTotalPedido.
		/// </summary>
		private decimal _QtdeTotalEntregar;
		[DataMemberAttribute(IsRequired=true, Name="QtdeTotalEntregar", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde a Entregar", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
		public decimal QtdeTotalEntregar
		{
			get { return this._QtdeTotalEntregar; }
			set
			{
				if ((this._QtdeTotalEntregar != value))
				{
					this.ValidateProperty("QtdeTotalEntregar", value);
					this.RaiseDataMemberChanging("QtdeTotalEntregar");
					this._QtdeTotalEntregar = value;
					this.RaiseDataMemberChanged("QtdeTotalEntregar");
				}
			}
		}

		/// <summary>
		/// ValorOriginalTotal and ValorEntregarTotal are independent columns. Neither is derived
		/// here from the other or from the quantities.
		/// </summary>
		private decimal _ValorOriginalTotal;
		[DataMemberAttribute(IsRequired=true, Name="ValorOriginalTotal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor Total", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL")]
		public decimal ValorOriginalTotal
		{
			get { return this._ValorOriginalTotal; }
			set
			{
				if ((this._ValorOriginalTotal != value))
				{
					this.ValidateProperty("ValorOriginalTotal", value);
					this.RaiseDataMemberChanging("ValorOriginalTotal");
					this._ValorOriginalTotal = value;
					this.RaiseDataMemberChanged("ValorOriginalTotal");
				}
			}
		}

		private decimal _ValorEntregarTotal;
		[DataMemberAttribute(IsRequired=true, Name="ValorEntregarTotal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor a Entregar", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL")]
		public decimal ValorEntregarTotal
		{
			get { return this._ValorEntregarTotal; }
			set
			{
				if ((this._ValorEntregarTotal != value))
				{
					this.ValidateProperty("ValorEntregarTotal", value);
					this.RaiseDataMemberChanging("ValorEntregarTotal");
					this._ValorEntregarTotal = value;
					this.RaiseDataMemberChanged("ValorEntregarTotal");
				}
			}
		}

		/// <summary>
		/// Its attribute records Precision[0:0], unlike NumPedidoFornecedor's Precision[20:0], so
		/// this class states no length for this text column.
		/// </summary>
		private string _Obs;
		[DataMemberAttribute(IsRequired=false, Name="Obs", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Observação", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.OBS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.OBS")]
		public string Obs
		{
			get { return this._Obs; }
			set
			{
				if ((this._Obs != value))
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}

		/// <summary>
		/// Builds the property-to-column mapping on top of the base class's list. It reuses the map
		/// for entity set BeltaroOperacional.GALRALIO_PEDIDO when the base already returns one and
		/// creates it otherwise. It then appends one entry per property, fourteen in all, and
		/// returns that same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when no map has exactly this set name. The == comparison
			// is ordinal and case-sensitive, so a name differing only in case is not matched.
			var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO").FirstOrDefault();
			if (map == null)
			{
				// A new map is tied to the BM entity type GALRALIO_PEDIDO with CheckExistence =
				// false. It is added to the list so that the returned maps include it.
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.GALRALIO_PEDIDO), QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO"};
				maps.Add(map);
			}
			// Only this key entry sets IsKey = true and TargetKeyName. Source must equal the
			// property name and Target the column name. For example, Source "IdGalralioPedido"
			// reads into Target ID_GALRALIO_PEDIDO, and EdmKey repeats the property attribute's
			// EdmKey.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", Source = "IdGalralioPedido", Target = "ID_GALRALIO_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			// Each entry sets NoUpdatable = false and IsFK = false, including the id columns
			// IdFornecedor, IdFilialPedido and IdLoja.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.NUMERO_PEDIDO", Source = "NumeroPedido", Target = "NUMERO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR", Source = "NumPedidoFornecedor", Target = "NUM_PEDIDO_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.ID_FORNECEDOR", Source = "IdFornecedor", Target = "ID_FORNECEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.ID_FILIAL_PEDIDO", Source = "IdFilialPedido", Target = "ID_FILIAL_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.DATA_EMISSAO", Source = "DataEmissao", Target = "DATA_EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.DATA_DIGITACAO", Source = "DataDigitacao", Target = "DATA_DIGITACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.ID_PEDIDO_STATUS", Source = "IdPedidoStatus", Target = "ID_PEDIDO_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO", Source = "QtdeTotalPedido", Target = "QTDE_TOTAL_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR", Source = "QtdeTotalEntregar", Target = "QTDE_TOTAL_ENTREGAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL", Source = "ValorOriginalTotal", Target = "VALOR_ORIGINAL_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL", Source = "ValorEntregarTotal", Target = "VALOR_ENTREGAR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			// A new property needs its own entry here as well as its attributes above. This method
			// maps a property with no entry to no column.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO.OBS", Source = "Obs", Target = "OBS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO", RelationPropertyName = "GALRALIO_PEDIDO"});
			// The list returned is the one from the base call, now holding this view's map and its
			// entries.
			return maps;
		}
	}
}
