/*
 * Holds one row of the W_CARTA_CORRECAO view as a serializable entity. Each of its nine data
 * properties validates and raises change notifications around a private backing field.
 * CreateMetaDataMaps ties those properties to view columns and marks IdNotaFiscalCc as the only
 * key. LoadParent uses the current IdNotaFiscal to fetch the matching WGeralNotasEInutilizacoes
 * row through the domain service and stores it in the association property, so IdNotaFiscal must
 * be set before that call. LxStatusCcName derives its text from LxStatusCc through the
 * LX_STATUS_CC domain dictionary, and TemporaryIdNotaFiscalCc falls back to the real key when it
 * is empty.
 */
using System;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais
{
	//--------------------------------------------------------------------------------------
	//                        DesignTime Adapters for WCartaCorrecao
	//--------------------------------------------------------------------------------------
	/// <summary>
	/// Class to hold information about Queries and Operations for WCartaCorrecao.
	/// </summary>
	[System.Serializable]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "W_CARTA_CORRECAO.ID_NOTA_FISCAL_CC", IsUpdatable = false, EdmName =
		"Beltaro.Administrativo.View.BM.BeltaroAdministrativo")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "WCartaCorrecao" )]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalCc];ReadOnly[false];Entities[W_CARTA_CORRECAO:IdNotaFiscalCc];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[W_CARTA_CORRECAO];EntityRelations[];EdmParentEntityName[W_GERAL_NOTAS_E_INUTILIZACOES];IsIQueryable[true]")]
	public class WCartaCorrecao : Beltaro.Data.Entity
	{
		//--------------------------------------------------------------------------------------
		//                    Generic Load Methods - WCartaCorrecao Type ParentEntity
		//--------------------------------------------------------------------------------------
		/// <summary>
		/// Loads the parent WGeralNotasEInutilizacoes entity for this WCartaCorrecao. After calling this method the WGeralNotasEInutilizacoes property
		/// should be accessed to get the parent WGeralNotasEInutilizacoes.
		/// </summary>
		/// <param name="context"></param>
		public void LoadParent(ConsultaGeralNotasFiscaisDomainService context)
		{
			// Following are the key properties to be used to build the entity search.
			// Properties for WGeralNotasEInutilizacoes: IdNotaFiscal.
			// Create filter in IdNotaFiscal.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filter = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
			// Targets the WGeralNotasEInutilizacoes entity. The three expressions added below must
			// stay in the order member, operator, value, because together they read as one
			// comparison: IdNotaFiscal == this entity's IdNotaFiscal.
			Beltaro.Tools.EntitySearch searchWGeralNotasEInutilizacoes = new Beltaro.Tools.EntitySearch("WGeralNotasEInutilizacoes");
			// Names the member of the parent entity to compare. It must match the parent's
			// property name exactly, the same IdNotaFiscal pair named in the association attribute
			// on the WGeralNotasEInutilizacoes property.
			searchWGeralNotasEInutilizacoes.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.MethodReference, "IdNotaFiscal"));
			searchWGeralNotasEInutilizacoes.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.LogicalOperator, "=="));
			// The value is read from this entity at call time. For example, with IdNotaFiscal set
			// to 1500 the search becomes IdNotaFiscal == 1500, and changing IdNotaFiscal
			// afterwards does not reload the parent.
			searchWGeralNotasEInutilizacoes.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.MethodValue, IdNotaFiscal));
			// Only one search goes into the list, so the parent lookup is filtered on IdNotaFiscal
			// alone. The list is then serialized to a string and passed to the domain service
			// query with an empty second argument. FirstOrDefault leaves the association null when
			// nothing matches and keeps the first row when several match.
			filter.Add(searchWGeralNotasEInutilizacoes);
			// EntitySearch string serialization
			string strFilter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(filter);
			// Use a DomainService method to get the data.
			this.WGeralNotasEInutilizacoes = context.GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations(strFilter, "").Select(r => r).FirstOrDefault();
		}

		//--------------------------------------------------------------------------------------
		//                               GetFlatEntities() Method 
		//--------------------------------------------------------------------------------------
		/// <summary>
		/// Gets a list of all Property items from the entity graph rooted at the current entity.
		/// FlatView is a concept that enables linq queries based exclusively on the Source names(homogeneous properties names).
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// The flat view holds only this entity, because no child entities are gathered. A
			// derived class can override the method to add more objects to the list.
			System.Collections.Generic.List<object> flatView = new System.Collections.Generic.List<object>() { this };
			// Callers always get a one-element list here, never an empty one.
			return flatView;
		}

		//--------------------------------------------------------------------------------------
		//                                ResetDetails() Method 
		//-------------------------------------------------------------------------------------- 
		/// <summary>
		/// Resets FlatView in details
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		//--------------------------------------------------------------------------------------
		//                                      Properties 
		//--------------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the value for the Correcao property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Correcao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Correcao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.CORRECAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.CORRECAO")]
		public string Correcao
		{
			get
			{
				return _Correcao;
			}
			set
			{
				// A string compared with != uses value equality, so assigning text equal to the
				// current text skips validation and both notifications.
				if (_Correcao != value)
				{
					// Validation runs before the field is written. If it throws, _Correcao keeps
					// its old value and no change notification fires.
					this.ValidateProperty("Correcao", value);
					// Raised while _Correcao still holds the old value, so listeners on the
					// changing notification see the value before the write.
					this.RaiseDataMemberChanging("Correcao");
					_Correcao = value;
					// Raised after the write, so listeners now read the new value. The same
					// validate, changing, assign, changed order is repeated in every data property
					// below.
					this.RaiseDataMemberChanged("Correcao");
				}
			}
		}

		/// <summary>
		/// Backing field for Correcao. It starts as null on a new instance, although the DataMember
		/// attribute marks the property as required.
		/// </summary>
		private string _Correcao;

		/// <summary>
		/// Gets or sets the value for the DataEvento property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "DataEvento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data do Evento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.DATA_EVENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.DATA_EVENTO")]
		public Nullable<System.DateTime> DataEvento
		{
			get
			{
				return _DataEvento;
			}
			set
			{
				// The comparison is lifted over Nullable, so null to null counts as no change,
				// while null to a date, or one date to another, counts as a change.
				if (_DataEvento != value)
				{
					// Receives the boxed nullable, so validation may see null, since the column is
					// nullable.
					this.ValidateProperty("DataEvento", value);
					this.RaiseDataMemberChanging("DataEvento");
					_DataEvento = value;
					this.RaiseDataMemberChanged("DataEvento");
				}
			}
		}

		/// <summary>
		/// Null until a date is assigned or loaded.
		/// </summary>
		private Nullable<System.DateTime> _DataEvento;

		/// <summary>
		/// Gets or sets the value for the Emissao property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data de Emissão da CC-e", Description = "", Order = 3, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.EMISSAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.EMISSAO")]
		public System.DateTime Emissao
		{
			get
			{
				return _Emissao;
			}
			set
			{
				// Emissao is a non-nullable DateTime, so a new entity starts at DateTime.MinValue.
				// Only a different DateTime value triggers validation and the notifications.
				if (_Emissao != value)
				{
					this.ValidateProperty("Emissao", value);
					this.RaiseDataMemberChanging("Emissao");
					_Emissao = value;
					this.RaiseDataMemberChanged("Emissao");
				}
			}
		}

		/// <summary>
		/// Defaults to DateTime.MinValue, because the type has no null state.
		/// </summary>
		private System.DateTime _Emissao;

		/// <summary>
		/// Gets or sets the value for the IdNotaFiscal property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "IdNotaFiscal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Nota Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.ID_NOTA_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.ID_NOTA_FISCAL")]
		public Nullable<long> IdNotaFiscal
		{
			get
			{
				return _IdNotaFiscal;
			}
			set
			{
				// Lifted comparison on long?. Setting null while the field is already null raises
				// nothing.
				if (_IdNotaFiscal != value)
				{
					// IdNotaFiscal is the foreign key that LoadParent filters on. Changing it here
					// does not refresh the WGeralNotasEInutilizacoes association, which stays as
					// last loaded until LoadParent runs again.
					this.ValidateProperty("IdNotaFiscal", value);
					this.RaiseDataMemberChanging("IdNotaFiscal");
					_IdNotaFiscal = value;
					this.RaiseDataMemberChanged("IdNotaFiscal");
				}
			}
		}

		/// <summary>
		/// Null until set. With a null value, LoadParent builds its search comparing against null.
		/// </summary>
		private Nullable<long> _IdNotaFiscal;

		/// <summary>
		/// Gets or sets the value for the IdNotaFiscalCc property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNotaFiscalCc", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Nota Fiscal Cc", Description = "", Order = 5, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.ID_NOTA_FISCAL_CC];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.ID_NOTA_FISCAL_CC")]
		public int IdNotaFiscalCc
		{
			get
			{
				return _IdNotaFiscalCc;
			}
			set
			{
				// IdNotaFiscalCc is the entity key, per KeyAttribute, the class's PrimaryKeys and
				// the IsKey flag in CreateMetaDataMaps. It still goes through the same change
				// check and notifications as any other field.
				if (_IdNotaFiscalCc != value)
				{
					// Validation is called with the new key before it is stored, so a rejected key
					// leaves the entity's identity as it was.
					this.ValidateProperty("IdNotaFiscalCc", value);
					this.RaiseDataMemberChanging("IdNotaFiscalCc");
					_IdNotaFiscalCc = value;
					this.RaiseDataMemberChanged("IdNotaFiscalCc");
				}
			}
		}

		/// <summary>
		/// Starts at 0. TemporaryIdNotaFiscalCc reads from this field when its own value is empty.
		/// </summary>
		private int _IdNotaFiscalCc;

		/// <summary>
		/// Gets or sets the value for the ItemEvento property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ItemEvento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sequência do Evento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.ITEM_EVENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.ITEM_EVENTO")]
		public short ItemEvento
		{
			get
			{
				return _ItemEvento;
			}
			set
			{
				// Compared as a short, so assigning the current sequence number is a no-op.
				if (_ItemEvento != value)
				{
					this.ValidateProperty("ItemEvento", value);
					this.RaiseDataMemberChanging("ItemEvento");
					_ItemEvento = value;
					this.RaiseDataMemberChanged("ItemEvento");
				}
			}
		}

		/// <summary>
		/// Sequence number of the event, stored as a short; defaults to 0.
		/// </summary>
		private short _ItemEvento;

		/// <summary>
		/// Gets or sets the value for the LxStatusCc property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LxStatusCc", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status da Carta de Correção", Description = "", Order = 7, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_CC];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.LX_STATUS_CC];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.LX_STATUS_CC")]
		public Nullable<byte> LxStatusCc
		{
			get
			{
				return _LxStatusCc;
			}
			set
			{
				// Lifted comparison on byte?. A change here also changes what LxStatusCcName
				// returns on its next read, although no notification is raised for LxStatusCcName
				// itself.
				if (_LxStatusCc != value)
				{
					// The value may be null, matching IsNull[true] in the functional point
					// metadata.
					this.ValidateProperty("LxStatusCc", value);
					this.RaiseDataMemberChanging("LxStatusCc");
					_LxStatusCc = value;
					this.RaiseDataMemberChanged("LxStatusCc");
				}
			}
		}

		/// <summary>
		/// Null until set. A null status makes LxStatusCcName return an empty string.
		/// </summary>
		private Nullable<byte> _LxStatusCc;

		/// <summary>
		/// Gets or sets the value for the ProtocoloEvento property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ProtocoloEvento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Protocolo do Evento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(15)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.PROTOCOLO_EVENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.PROTOCOLO_EVENTO")]
		public string ProtocoloEvento
		{
			get
			{
				return _ProtocoloEvento;
			}
			set
			{
				// Value equality on strings, as in Correcao. The setter does no length check of
				// its own.
				if (_ProtocoloEvento != value)
				{
					// Validation receives the raw string, which may be null or longer than the
					// declared length.
					this.ValidateProperty("ProtocoloEvento", value);
					this.RaiseDataMemberChanging("ProtocoloEvento");
					_ProtocoloEvento = value;
					this.RaiseDataMemberChanged("ProtocoloEvento");
				}
			}
		}

		/// <summary>
		/// Null until set.
		/// </summary>
		private string _ProtocoloEvento;

		/// <summary>
		/// Gets or sets the value for the TipoNf property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "TipoNf", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Nota Fiscal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CARTA_CORRECAO.TIPO_NF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CARTA_CORRECAO.TIPO_NF")]
		public Nullable<byte> TipoNf
		{
			get
			{
				return _TipoNf;
			}
			set
			{
				// Lifted comparison on byte?. The set logic matches LxStatusCc, but no name
				// property or domain lookup is tied to TipoNf.
				if (_TipoNf != value)
				{
					this.ValidateProperty("TipoNf", value);
					this.RaiseDataMemberChanging("TipoNf");
					// Stored as given. There is no range check in the setter beyond what
					// ValidateProperty applies.
					_TipoNf = value;
					this.RaiseDataMemberChanged("TipoNf");
				}
			}
		}

		private Nullable<byte> _TipoNf;

		/// <summary>
		/// Gets or sets the value for the TemporaryIdNotaFiscalCc property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "TemporaryIdNotaFiscalCc", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Nota Fiscal Cc (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "",ResourceType = null)]

		public int TemporaryIdNotaFiscalCc
		{
			get
			{
				// Seeds the temporary key lazily from _IdNotaFiscalCc when
				// ObjectExtension.IsNullOrEmpty reports it empty. For example, if it counts 0 as
				// empty, IdNotaFiscalCc = 42 followed by a read gives 42. After that, the value
				// stays fixed even if IdNotaFiscalCc later changes.
				if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaFiscalCc)) _TemporaryIdNotaFiscalCc = _IdNotaFiscalCc;
				// Returns the seeded or explicitly set value. The getter writes the field, so the
				// first read also changes state.
				return (int)_TemporaryIdNotaFiscalCc;
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and raises no
				// notifications. The property is also absent from the metadata map, so it never
				// reaches a view column.
				if (_TemporaryIdNotaFiscalCc != value) _TemporaryIdNotaFiscalCc = value;
			}
		}

		/// <summary>
		/// Starts at 0 and is filled only by the getter fallback or by the setter.
		/// </summary>
		private int _TemporaryIdNotaFiscalCc;

		/// <summary>
		/// Gets or sets the value for the WGeralNotasEInutilizacoes association.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "WGeralNotasEInutilizacoes", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_WGeralNotasEInutilizacoes_WCartaCorrecao", "IdNotaFiscal", "IdNotaFiscal", IsForeignKey = true)]
		public WGeralNotasEInutilizacoes WGeralNotasEInutilizacoes
		{
			get
			{
				return _WGeralNotasEInutilizacoes;
			}
			set
			{
				// Compares the current parent object with the incoming one using !=. Assigning the
				// object already held raises nothing.
				if ((_WGeralNotasEInutilizacoes != value))
				{
					// Assigned without ValidateProperty or the changing notification, unlike the
					// data properties. This association is excluded from XML and SOAP
					// serialization but is included by the domain service.
					_WGeralNotasEInutilizacoes = value;
					// The notification names this property.
					this.RaisePropertyChanged("WGeralNotasEInutilizacoes");
				}
			}
		}

		/// <summary>
		/// Null until LoadParent finds a match or a caller assigns it.
		/// </summary>
		private WGeralNotasEInutilizacoes _WGeralNotasEInutilizacoes;

		/// <summary>
		/// Creates the mappping between WCartaCorrecao fields and View fields.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			Beltaro.Data.EdmEntityMetaData metaData;
			// Starts from the base class's list, so entries the base already defined are kept and
			// extended instead of replaced.
			System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
			// Looks for an existing entry by exact qualified entity set name, so that the
			// properties below attach to it when the base class already supplied one.
			metaData = metaDataList.Where((Beltaro.Data.EdmEntityMetaData e) => e.QualifiedEntitySetName == "BeltaroAdministrativo.W_CARTA_CORRECAO").FirstOrDefault();
			// Creates an entry only when none exists, so the list ends up with one entry for this
			// entity set.
			if (metaData == null)
			{
				// The entry is tied to the W_CARTA_CORRECAO entity type, with CheckExistence set
				// to false.
				metaData = new Beltaro.Data.EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.W_CARTA_CORRECAO), QualifiedEntitySetName
					= "BeltaroAdministrativo.W_CARTA_CORRECAO"};
				metaDataList.Add(metaData);
			}

			// Each map pairs a Source property name on this class with a Target column name. The
			// EdmKey matches the one on that property's publication attribute, here
			// W_CARTA_CORRECAO.EMISSAO.
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.EMISSAO", Source = "Emissao", Target = "EMISSAO", NoUpdatable = false,
				IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.TIPO_NF", Source = "TipoNf", Target = "TIPO_NF", NoUpdatable = false,
				IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.CORRECAO", Source = "Correcao", Target = "CORRECAO", NoUpdatable = false,
				IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.DATA_EVENTO", Source = "DataEvento", Target = "DATA_EVENTO", NoUpdatable = false,
				IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.ITEM_EVENTO", Source = "ItemEvento", Target = "ITEM_EVENTO", NoUpdatable = false,
				IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.LX_STATUS_CC", Source = "LxStatusCc", Target = "LX_STATUS_CC", NoUpdatable
				= false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			// IdNotaFiscal is mapped with IsFK false here, even though the association attribute
			// on WGeralNotasEInutilizacoes treats it as the foreign key.
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.ID_NOTA_FISCAL", Source = "IdNotaFiscal", Target = "ID_NOTA_FISCAL", NoUpdatable
				= false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.PROTOCOLO_EVENTO", Source = "ProtocoloEvento", Target = "PROTOCOLO_EVENTO", NoUpdatable
				= false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName = "W_CARTA_CORRECAO"});
			// The only map flagged IsKey, matching KeyAttribute on IdNotaFiscalCc. It is also the
			// only map that sets TargetKeyName, to an empty string.
			metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {EdmKey = "W_CARTA_CORRECAO.ID_NOTA_FISCAL_CC", Source = "IdNotaFiscalCc", Target = "ID_NOTA_FISCAL_CC",
				TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.W_CARTA_CORRECAO", RelationPropertyName =
				"W_CARTA_CORRECAO"});

			// The list holds nine property maps for this entity set, none for
			// TemporaryIdNotaFiscalCc, LxStatusCcName or the association.
			return metaDataList;
		}

		//--------------------------------------------------------------------------------------
		//                                Operations 
		//--------------------------------------------------------------------------------------
		/// <summary>
		/// Returns the Possible values of the LxStatusCc.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusCcValues()
		{
			// Delegates to the LX_STATUS_CC domain class. LxStatusCcName calls this on every read
			// and looks up status keys as strings.
			return Beltaro.Adm.NF.BV.Domains.LX_STATUS_CC.GetValues();
		}

		/// <summary>
		/// Gets or sets the value for the LxStatusCcName property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxStatusCcName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status da Carta de Correção", Description = "", Order = 0, AutoGenerateField = true, GroupName = "",ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusCcName
		{
			get
			{
				// A null status short-circuits to an empty string without touching the domain
				// dictionary.
				if (ObjectExtension.IsNull(LxStatusCc))
				{
					_lxStatusCcName = string.Empty;
				}
				else
				{
					// Converts the byte value to its decimal string, so a status of 2 becomes the
					// key "2". Dictionary keys must use that same form to match.
					string key = LxStatusCc.ToString();
					System.Collections.Generic.Dictionary<string, string> lxStatusCcValues = GetLxStatusCcValues();
					// A missing key yields an empty string instead of an exception. For example,
					// if the status is 9 and the dictionary has no "9", the name is empty.
					string value = lxStatusCcValues.ContainsKey(key) ? lxStatusCcValues[key] : string.Empty;
					// Every read recomputes the name from LxStatusCc, so a value stored by the
					// setter is replaced on the next read in both branches.
					if (value != _lxStatusCcName) _lxStatusCcName = value;
				}

				// Returns the value just computed, which is never null after a read.
				return _lxStatusCcName;
			}
			set
			{
				// Stores the text only until the next read. The getter always derives the name
				// again from LxStatusCc.
				_lxStatusCcName = value;
			}
		}

		/// <summary>
		/// Backing field that caches the name from the most recent read or set.
		/// </summary>
		private string _lxStatusCcName;

	}//End of class WCartaCorrecao
}//End of namespace
