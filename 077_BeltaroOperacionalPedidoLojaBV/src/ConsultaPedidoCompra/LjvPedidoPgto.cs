/*
 * Models one payment row of a purchase order as a serializable, read-only entity whose twelve
 * scalar properties mirror the columns of the LJV_PEDIDO_PGTO entity set. Each scalar setter
 * ignores an unchanged value; otherwise it validates the value, raises a changing notification,
 * stores it and raises a changed notification, in that order. The parent order is not loaded with
 * the row. LoadParent fetches it through the domain service using the current IdPedido, so
 * IdPedido must hold the right value before that call. CreateMetaDataMaps adds the table mapping
 * and one property map per scalar column to the list the base class produces.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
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
	/// Classe que representa a view Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto (os pagamentos do pedido, LJV_PEDIDO_PGTO).
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjvPedidoPgto")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Pagamento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_PGTO_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_PGTO];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
	public class LjvPedidoPgto : Beltaro.Data.Entity
	{
		/// <summary>Carrega a entidade parent LjvPedido (IdPedido == this.IdPedido).</summary>
		public void LoadParent(ConsultaPedidoCompraDomainService context)
		{
			// Search criteria are built as a list of EntitySearch objects even though only one is
			// needed here, because the domain service receives the whole list in serialized form.
			var searchList = new List<EntitySearch>();
			// The search targets the LjvPedido entity; its three expressions, added in property,
			// operator, value order, together express the filter IdPedido == this.IdPedido.
			var parentSearch = new EntitySearch("LjvPedido");
			parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPedido"));
			parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The value is read at call time, so an IdPedido that was never set (0 for a long)
			// searches for order 0.
			parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdPedido));
			searchList.Add(parentSearch);
			// The list is serialized to a string before it is passed, and the second argument is
			// an empty string. FirstOrDefault keeps the first match, or null when no order
			// matches, and that null overwrites any parent already held. A null context throws
			// NullReferenceException here before any search is sent.
			this.LjvPedido = context.GetLjvPedidoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(searchList), "").FirstOrDefault();
		}

		/// <summary>
		/// Returns a new single-element list containing only this instance, since the row has no
		/// child collections to flatten. The method is virtual so a derived type can add more
		/// objects.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			return new List<object> { this };
		}

		/// <summary>
		/// Has an empty body, because the row holds no detail collections to clear; derived types
		/// may override it.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Primary key of the row. It is the only property marked with KeyAttribute and the only
		/// map flagged IsKey in CreateMetaDataMaps.
		/// </summary>
		private long _IdPedidoPgto;
		[DataMemberAttribute(IsRequired=true, Name="IdPedidoPgto", EmitDefaultValue=true)]
		[XmlAttribute]
		[KeyAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pagamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO")]
		public long IdPedidoPgto
		{
			get { return this._IdPedidoPgto; }
			set
			{
				// Assigning the value already held returns without validating or raising any
				// notification, so repeating an assignment is silent.
				if ((this._IdPedidoPgto != value))
				{
					// Validation runs before the changing notification and before the field is
					// written. If ValidateProperty throws, the old value stays and neither
					// notification is raised.
					this.ValidateProperty("IdPedidoPgto", value);
					this.RaiseDataMemberChanging("IdPedidoPgto");
					this._IdPedidoPgto = value;
					// The changed notification is raised only after the new value is stored, so
					// handlers read the updated property.
					this.RaiseDataMemberChanged("IdPedidoPgto");
				}
			}
		}

		/// <summary>
		/// Foreign key to the parent order. LoadParent searches on it, and CreateMetaDataMaps maps
		/// it with IsFK set against the LJV_PEDIDO entity set. Changing it neither clears nor
		/// reloads LjvPedido.
		/// </summary>
		private long _IdPedido;
		[DataMemberAttribute(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pedido", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO")]
		public long IdPedido
		{
			get { return this._IdPedido; }
			set
			{
				if ((this._IdPedido != value))
				{
					this.ValidateProperty("IdPedido", value);
					this.RaiseDataMemberChanging("IdPedido");
					this._IdPedido = value;
					this.RaiseDataMemberChanged("IdPedido");
				}
			}
		}

		/// <summary>
		/// Stored as a byte, so it holds 0 to 255, which matches the Precision[3:0] declared in its
		/// FunctionalPoint.
		/// </summary>
		private byte _LxIdTipoPgto;
		[DataMemberAttribute(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Tipo de Pagamento", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgto
		{
			get { return this._LxIdTipoPgto; }
			set
			{
				if ((this._LxIdTipoPgto != value))
				{
					this.ValidateProperty("LxIdTipoPgto", value);
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}

		/// <summary>
		/// Nullable, unlike the other identifiers; null means the column has no value, and its
		/// DataMember is not required.
		/// </summary>
		private System.Nullable<short> _IdAdmCartao;
		[DataMemberAttribute(IsRequired=false, Name="IdAdmCartao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Administradora", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_ADM_CARTAO")]
		public System.Nullable<short> IdAdmCartao
		{
			get { return this._IdAdmCartao; }
			set
			{
				// The lifted != treats two nulls as equal and null versus any number as different.
				// Setting null when the field is already null raises nothing, while moving from 5
				// to null validates and notifies.
				if ((this._IdAdmCartao != value))
				{
					this.ValidateProperty("IdAdmCartao", value);
					this.RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					this.RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}

		/// <summary>
		/// Unlike IdAdmCartao, this int is required and not nullable, so a row that was never
		/// filled carries 0.
		/// </summary>
		private int _Parcela;
		[DataMemberAttribute(IsRequired=true, Name="Parcela", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Parcela", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.PARCELA")]
		public int Parcela
		{
			get { return this._Parcela; }
			set
			{
				if ((this._Parcela != value))
				{
					this.ValidateProperty("Parcela", value);
					this.RaiseDataMemberChanging("Parcela");
					this._Parcela = value;
					this.RaiseDataMemberChanged("Parcela");
				}
			}
		}

		/// <summary>
		/// Required int that defaults to 0. Its FunctionalPoint declares Precision[5:0], which the
		/// setter itself does not check.
		/// </summary>
		private int _ParcelasCartao;
		[DataMemberAttribute(IsRequired=true, Name="ParcelasCartao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Parcelas do Cartão", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.PARCELAS_CARTAO")]
		public int ParcelasCartao
		{
			get { return this._ParcelasCartao; }
			set
			{
				if ((this._ParcelasCartao != value))
				{
					this.ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}

		/// <summary>
		/// Nullable decimal whose FunctionalPoint declares Precision[14:2]. The setter stores
		/// whatever decimal it receives without rounding it to two places.
		/// </summary>
		private System.Nullable<decimal> _Valor;
		[DataMemberAttribute(IsRequired=false, Name="Valor", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.VALOR")]
		public System.Nullable<decimal> Valor
		{
			get { return this._Valor; }
			set
			{
				// Decimal equality ignores trailing zeros, so changing 10.50m to 10.5m is not
				// treated as a change and raises no notification.
				if ((this._Valor != value))
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}

		/// <summary>
		/// Non-nullable DateTime, so a row whose value was never set holds DateTime.MinValue;
		/// DataPagamento is the nullable date.
		/// </summary>
		private System.DateTime _Vencimento;
		[DataMemberAttribute(IsRequired=true, Name="Vencimento", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Vencimento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.VENCIMENTO")]
		public System.DateTime Vencimento
		{
			get { return this._Vencimento; }
			set
			{
				if ((this._Vencimento != value))
				{
					this.ValidateProperty("Vencimento", value);
					this.RaiseDataMemberChanging("Vencimento");
					this._Vencimento = value;
					this.RaiseDataMemberChanged("Vencimento");
				}
			}
		}

		/// <summary>
		/// Optional text whose FunctionalPoint declares a length of 128. The setter passes longer
		/// strings to ValidateProperty unchanged.
		/// </summary>
		private string _NumeroTitulo;
		[DataMemberAttribute(IsRequired=false, Name="NumeroTitulo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Número do Título", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.NUMERO_TITULO")]
		public string NumeroTitulo
		{
			get { return this._NumeroTitulo; }
			set
			{
				// String != compares content, not references, so assigning an equal string built
				// elsewhere raises no notification. Null and an empty string count as different
				// values.
				if ((this._NumeroTitulo != value))
				{
					this.ValidateProperty("NumeroTitulo", value);
					this.RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					this.RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}

		/// <summary>
		/// Optional text with a declared length of 35, following the same guarded setter sequence
		/// as the other strings.
		/// </summary>
		private string _NsuTef;
		[DataMemberAttribute(IsRequired=false, Name="NsuTef", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="NSU", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.NSU_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.NSU_TEF")]
		public string NsuTef
		{
			get { return this._NsuTef; }
			set
			{
				if ((this._NsuTef != value))
				{
					this.ValidateProperty("NsuTef", value);
					this.RaiseDataMemberChanging("NsuTef");
					this._NsuTef = value;
					this.RaiseDataMemberChanged("NsuTef");
				}
			}
		}

		/// <summary>
		/// Nullable int, so null is kept as a distinct state from 0 and is serialized because
		/// EmitDefaultValue is true.
		/// </summary>
		private System.Nullable<int> _LxFormaPagamento;
		[DataMemberAttribute(IsRequired=false, Name="LxFormaPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Forma de Pagamento", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO")]
		public System.Nullable<int> LxFormaPagamento
		{
			get { return this._LxFormaPagamento; }
			set
			{
				if ((this._LxFormaPagamento != value))
				{
					this.ValidateProperty("LxFormaPagamento", value);
					this.RaiseDataMemberChanging("LxFormaPagamento");
					this._LxFormaPagamento = value;
					this.RaiseDataMemberChanged("LxFormaPagamento");
				}
			}
		}

		/// <summary>
		/// Nullable date. Unlike Vencimento it can stay null, and a null is still serialized
		/// because EmitDefaultValue is true.
		/// </summary>
		private System.Nullable<System.DateTime> _DataPagamento;
		[DataMemberAttribute(IsRequired=false, Name="DataPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data do Pagamento", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO.DATA_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.DATA_PAGAMENTO")]
		public System.Nullable<System.DateTime> DataPagamento
		{
			get { return this._DataPagamento; }
			set
			{
				if ((this._DataPagamento != value))
				{
					this.ValidateProperty("DataPagamento", value);
					this.RaiseDataMemberChanging("DataPagamento");
					this._DataPagamento = value;
					this.RaiseDataMemberChanged("DataPagamento");
				}
			}
		}

		/// <summary>
		/// Navigation to the parent order, filled only by LoadParent or by direct assignment. It is
		/// marked XmlIgnore and SoapIgnore, and CreateMetaDataMaps adds no column map for it.
		/// </summary>
		private LjvPedido _LjvPedido;
		[DataMemberAttribute(Name="LjvPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[IncludeAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore]
		[SoapIgnore]
		[AssociationAttribute("FK_LjvPedido_LjvPedidoPgto", "IdPedido", "IdPedido", IsForeignKey=true)]
		public LjvPedido LjvPedido
		{
			get { return this._LjvPedido; }
			// Unlike the scalar setters, this one skips ValidateProperty and raises
			// RaisePropertyChanged instead of the changing/changed pair. It also does not copy the
			// parent's IdPedido into this row.
			set { if ((this._LjvPedido != value)) { this._LjvPedido = value; this.RaisePropertyChanged("LjvPedido"); } }
		}

		/// <summary>
		/// Extends the base class's metadata list so that each scalar property is tied to a column
		/// of the LJV_PEDIDO_PGTO entity type.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// Looks up an existing map for the entity set by its qualified name, so an entry
			// placed by the base class is extended rather than duplicated.
			var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_PEDIDO_PGTO").FirstOrDefault();
			// When no map exists, one is created for the LJV_PEDIDO_PGTO type with CheckExistence
			// set to false. It is appended to the list before the property maps are added.
			if (map == null)
			{
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_PEDIDO_PGTO), QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO"};
				maps.Add(map);
			}
			// Source is the property name on this class and Target is the column name; this key
			// map is the only one with IsKey true.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO", Source = "IdPedidoPgto", Target = "ID_PEDIDO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			// The foreign-key map points at the LJV_PEDIDO entity set and relation rather than
			// this one, which is how IdPedido is tied to the parent order.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			// The remaining maps all belong to LJV_PEDIDO_PGTO, are neither key nor foreign key,
			// and keep NoUpdatable false.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.NUMERO_TITULO", Source = "NumeroTitulo", Target = "NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO", Source = "LxFormaPagamento", Target = "LX_FORMA_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_PGTO.DATA_PAGAMENTO", Source = "DataPagamento", Target = "DATA_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO"});
			// Returns the same list obtained from the base call, with twelve property maps added
			// for this entity set.
			return maps;
		}
	}
}
