using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;


namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
#region LjvLoteBancoLoja
	/// <summary>
	/// Titulo: Lote Banco Loja
	/// Descrição: Lote Banco Loja
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference=false, Name = "LjvLoteBancoLoja")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName","Beltaro.Operacional.Loja.Carga.BV.Cliente.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Entity
	{
		#region Declarations	

		private System.DateTime _DataHoraRegistro;
	 	private System.Nullable<System.Guid> _FiltroChaveGuid1;
	 	private System.Nullable<System.Guid> _FiltroChaveGuid2;
	 	private System.Nullable<System.Guid> _FiltroChaveGuid3;
	 	private System.Nullable<long> _FiltroChaveInt1;
	 	private System.Nullable<long> _FiltroChaveInt2;
	 	private System.Nullable<long> _FiltroChaveInt3;
		private long _IdLoteBancoLoja;
	 	private byte _LxTipoOperacao;
	 	private int _NumeroLote;
	 	private string _Tabela;
	 	private long _TemporaryIdLoteBancoLoja;
		#endregion
		/// <summary>
		/// Fields start at their type defaults: zero for the numbers and the key, DateTime.MinValue
		/// for the registration time, null for the string and the filter keys.
		/// </summary>
		public LjvLoteBancoLoja()
		{
		}

		#region Methods

		/// <summary>
		/// Get all included entities nav props flatenned, include it self in the list
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// The entity has no navigation properties, so the flattened list always holds just
			// this instance.
			System.Collections.Generic.List<object> _returnValue = new System.Collections.Generic.List<object>() { this }; 

			return _returnValue;
		}

		/// <summary>
		/// Reset all subentities properties to Add entityState
		/// </summary>
		public virtual void ResetDetails()
		{
		
		} 

		#endregion

		#region StartProperties


		/// <summary>
		/// Titulo: Data Hora Registro
		/// Descrição: Data Hora Registro
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: DATA_HORA_REGISTRO
		/// Sequency: False
		/// DataType: DateTime
		/// Length: 
		/// Precision: 10.000000
		/// Scale: 0
		/// IsRequired: true
		/// AllowsNull: false
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "DataHoraRegistro", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
		public System.DateTime DataHoraRegistro
		{
			get 
			{
				return _DataHoraRegistro;
			}
			set
			{
				// The setter pattern below is shared by every mapped property: equal values return
				// early with no validation and no events, so assigning the same value twice raises
				// nothing. For a nullable field the comparison is lifted, so null to null is also
				// treated as no change.
				if(_DataHoraRegistro != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("DataHoraRegistro", value);
					// Changing is raised before the field is written and Changed after it, so
					// listeners on the changing event still see the old value and listeners on the
					// changed event see the new one; keep this order when editing any setter.
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					RaiseDataMemberChanged("DataHoraRegistro");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Filtro Chave Guid1
		/// Descrição: Filtro Chave Guid1
		/// AutoGenerateField: False
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: FILTRO_CHAVE_GUID1
		/// Sequency: False
		/// DataType: Guid
		/// Length: 
		/// Precision: 12.000000
		/// Scale: 0
		/// IsRequired: false
		/// AllowsNull: true
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "FiltroChaveGuid1", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
		public System.Nullable<System.Guid> FiltroChaveGuid1
		{
			get 
			{
				return _FiltroChaveGuid1;
			}
			set
			{
				// Null is allowed here, and a change from a value to null or from null to a value
				// counts as a change and raises both events.
				if(_FiltroChaveGuid1 != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Filtro Chave Guid2
		/// Descrição: Filtro Chave Guid2
		/// AutoGenerateField: False
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: FILTRO_CHAVE_GUID2
		/// Sequency: False
		/// DataType: Guid
		/// Length: 
		/// Precision: 12.000000
		/// Scale: 0
		/// IsRequired: false
		/// AllowsNull: true
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "FiltroChaveGuid2", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
		public System.Nullable<System.Guid> FiltroChaveGuid2
		{
			get 
			{
				return _FiltroChaveGuid2;
			}
			set
			{
				if(_FiltroChaveGuid2 != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("FiltroChaveGuid2", value);
					RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Filtro Chave Guid3
		/// Descrição: Filtro Chave Guid3
		/// AutoGenerateField: False
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: FILTRO_CHAVE_GUID3
		/// Sequency: False
		/// DataType: Guid
		/// Length: 
		/// Precision: 12.000000
		/// Scale: 0
		/// IsRequired: false
		/// AllowsNull: true
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "FiltroChaveGuid3", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
		public System.Nullable<System.Guid> FiltroChaveGuid3
		{
			get 
			{
				return _FiltroChaveGuid3;
			}
			set
			{
				if(_FiltroChaveGuid3 != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("FiltroChaveGuid3", value);
					RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Filtro Chave Int1
		/// Descrição: Filtro Chave inteiro para uso diverso
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: FILTRO_CHAVE_INT1
		/// Sequency: False
		/// DataType: Int64
		/// Length: 
		/// Precision: 24.000000
		/// Scale: 0
		/// IsRequired: false
		/// AllowsNull: true
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "FiltroChaveInt1", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
		public System.Nullable<long> FiltroChaveInt1
		{
			get 
			{
				return _FiltroChaveInt1;
			}
			set
			{
				if(_FiltroChaveInt1 != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("FiltroChaveInt1", value);
					RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Filtro Chave Int2
		/// Descrição: Filtro Chave inteiro para uso diverso
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: FILTRO_CHAVE_INT2
		/// Sequency: False
		/// DataType: Int64
		/// Length: 
		/// Precision: 24.000000
		/// Scale: 0
		/// IsRequired: false
		/// AllowsNull: true
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "FiltroChaveInt2", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
		public System.Nullable<long> FiltroChaveInt2
		{
			get 
			{
				return _FiltroChaveInt2;
			}
			set
			{
				if(_FiltroChaveInt2 != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Filtro Chave Int3
		/// Descrição: Filtro Chave inteiro para uso diverso
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: FILTRO_CHAVE_INT3
		/// Sequency: False
		/// DataType: Int64
		/// Length: 
		/// Precision: 24.000000
		/// Scale: 0
		/// IsRequired: false
		/// AllowsNull: true
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "FiltroChaveInt3", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
		public System.Nullable<long> FiltroChaveInt3
		{
			get 
			{
				return _FiltroChaveInt3;
			}
			set
			{
				if(_FiltroChaveInt3 != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("FiltroChaveInt3", value);
					RaiseDataMemberChanging("FiltroChaveInt3");
					_FiltroChaveInt3 = value;
					RaiseDataMemberChanged("FiltroChaveInt3");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Id Lote Banco Loja
		/// Descrição: Id Lote Banco Loja
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: ID_LOTE_BANCO_LOJA
		/// Sequency: True
		/// DataType: Int64
		/// Length: 
		/// Precision: 24.000000
		/// Scale: 0
		/// IsRequired: true
		/// AllowsNull: false
		/// IsPrimaryKey: true
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[Key()]
		[DataMemberAttribute(Name = "IdLoteBancoLoja", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Id Lote Banco Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
		public long IdLoteBancoLoja
		{
			get 
			{
				return _IdLoteBancoLoja;
			}
			set
			{
				// IdLoteBancoLoja is the primary key of LJV_LOTE_BANCO_LOJA and is marked as an
				// automatic sequence, so its value normally comes from the database;
				// TemporaryIdLoteBancoLoja copies it on first read when the temporary field is
				// still empty.
				if(_IdLoteBancoLoja != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("IdLoteBancoLoja", value);
					RaiseDataMemberChanging("IdLoteBancoLoja");
					_IdLoteBancoLoja = value;
					RaiseDataMemberChanged("IdLoteBancoLoja");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Lx Tipo Operacao
		/// Descrição: Lx Tipo Operacao
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: LX_TIPO_OPERACAO
		/// Sequency: False
		/// DataType: Byte
		/// Length: 
		/// Precision: 3.000000
		/// Scale: 0
		/// IsRequired: true
		/// AllowsNull: false
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "LxTipoOperacao", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Lx Tipo Operacao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
			get 
			{
				return _LxTipoOperacao;
			}
			set
			{
				// The database column has precision 3, and the byte type already bounds the value
				// to 0 through 255.
				if(_LxTipoOperacao != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Numero Lote
		/// Descrição: Numero Lote
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: NUMERO_LOTE
		/// Sequency: False
		/// DataType: Int32
		/// Length: 
		/// Precision: 12.000000
		/// Scale: 0
		/// IsRequired: true
		/// AllowsNull: false
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "NumeroLote", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Numero Lote", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
		public int NumeroLote
		{
			get 
			{
				return _NumeroLote;
			}
			set
			{
				if(_NumeroLote != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("NumeroLote", value);
					RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Tabela
		/// Descrição: Tabela
		/// AutoGenerateField: True
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: TABELA
		/// Sequency: False
		/// DataType: String
		/// Length: 100
		/// Precision: 100.000000
		/// Scale: 0
		/// IsRequired: true
		/// AllowsNull: false
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "Tabela", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroStringLength(100)]
		[XmlAttribute]
		[Display(Name="Tabela", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.TABELA")]
		public string Tabela
		{
			get 
			{
				return _Tabela;
			}
			set
			{
				// The string comparison is by value, so assigning an equal string raises no
				// events. The column is required and limited to 100 characters through
				// BeltaroStringLength, and that check is expected to run inside ValidateProperty
				// before the field changes.
				if(_Tabela != value)
				{
					// value validation for display attributes and propety changing events and call base call
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
				
			}
		}
		/// <summary>
		/// Titulo: Id Lote Banco Loja (Tmp)
		/// Descrição: Temporary Key
		/// AutoGenerateField: False
		/// DefaultValue: 
		/// Source: LJV_LOTE_BANCO_LOJA
		/// Target: ID_LOTE_BANCO_LOJA
		/// Sequency: True
		/// DataType: Int64
		/// Length: 
		/// Precision: 24.000000
		/// Scale: 0
		/// IsRequired: false
		/// AllowsNull: false
		/// IsPrimaryKey: false
		/// IsForeignKey: false
		/// IsKPIRelated: false
		/// IsMeasure: false
		/// </summary>
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType = null)]
		public long TemporaryIdLoteBancoLoja
		{
			get 
			{
				// When the backing field is empty, the temporary key is filled from the current
				// IdLoteBancoLoja on first read and then kept, so later changes to IdLoteBancoLoja
				// do not flow into it unless this field is still empty at the next read. Reading
				// this property can therefore change state, so reading order matters: read it
				// before the id is assigned and it keeps the old id.
				if(_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
					_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
					
				return _TemporaryIdLoteBancoLoja;
			}
			set
			{
				// The setter writes the field straight away, with no ValidateProperty call and no
				// changing or changed notification, unlike every other property here. A change to
				// the temporary key is therefore invisible to listeners and skips
				// display-attribute validation.
				if(_TemporaryIdLoteBancoLoja != value)
					_TemporaryIdLoteBancoLoja = value;
					
			}
		}
		#endregion

		#region CreateMetaData
/// <summary>
/// Gera lista com o mapeamento da entidade
/// </summary>
public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps(){
	// Start from the maps the base class builds, so that any entries it contributes are kept and
	// this class only adds its own table's columns.
	System.Collections.Generic.List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps(); 
	// The base class may already have registered a map for this entity set; reusing it keeps one
	// EdmEntityMetaData per QualifiedEntitySetName, so the property maps below append to that one
	// entry rather than splitting across duplicates. The lookup string must match the
	// QualifiedEntitySetName used in the new item and in every property map, or a second entry is
	// created.
	var metaDataTypeItem = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
	if(metaDataTypeItem == null)
	{ 
			// A fresh map is created only when the base returned none for this entity set.
			// CheckExistence is false, and the EDM type is the generated LJV_LOTE_BANCO_LOJA
			// entity that these properties are copied to and from.
			metaDataTypeItem = new EdmEntityMetaData()
			{
				CheckExistence = false,
				EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"

			}; 
		// The new item must be added to the list before the property maps are attached, since the
		// same reference is returned to the caller and filled afterwards.
		metaDataMaps.Add(metaDataTypeItem);
	}
	// *** propriedade: LJV_LOTE_BANCO_LOJA.TABELA
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
		Source = "Tabela",
		Target = "TABELA",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.NUMERO_LOTE
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
		Source = "NumeroLote",
		Target = "NUMERO_LOTE",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
		Source = "LxTipoOperacao",
		Target = "LX_TIPO_OPERACAO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
		Source = "FiltroChaveInt1",
		Target = "FILTRO_CHAVE_INT1",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
		Source = "FiltroChaveInt2",
		Target = "FILTRO_CHAVE_INT2",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
		Source = "FiltroChaveInt3",
		Target = "FILTRO_CHAVE_INT3",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
		Source = "DataHoraRegistro",
		Target = "DATA_HORA_REGISTRO",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
		Source = "FiltroChaveGuid1",
		Target = "FILTRO_CHAVE_GUID1",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
		Source = "FiltroChaveGuid2",
		Target = "FILTRO_CHAVE_GUID2",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
		Source = "FiltroChaveGuid3",
		Target = "FILTRO_CHAVE_GUID3",
		NoUpdatable = false,
		IsKey = false,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// *** propriedade: LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA
	metaDataTypeItem.PropertiesMap.Add(new EdmEntityPropertydMap()
	{
		EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",
		Source = "IdLoteBancoLoja",
		Target = "ID_LOTE_BANCO_LOJA",
		TargetKeyName = "",
		NoUpdatable = false,
		IsKey = true,
		IsFK = false,
		QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
		RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
	});
	// Each call appends a full set of property maps to the entry; if the base returns an entry
	// that already holds these maps, calling this again adds duplicates, so callers are expected
	// to build the maps once per use.
	return metaDataMaps;
	}
	#endregion
}
#endregion
}
