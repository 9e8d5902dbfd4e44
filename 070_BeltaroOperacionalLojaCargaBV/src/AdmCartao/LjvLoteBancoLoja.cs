/*
 * Defines a data view over the BeltaroOperacional.LJV_LOTE_BANCO_LOJA entity set, keyed by
 * ID_LOTE_BANCO_LOJA and marked IsUpdatable = false. It is exported through MEF as an object under
 * its full type name. Each mapped property wraps a private field, and its setter acts only on a
 * real change, calling ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged in that order. CreateMetaDataMaps links each property to its column
 * through the same EdmKey strings the properties carry in their BeltaroPublicationField
 * attributes, so attribute and map must change together. TemporaryIdLoteBancoLoja stands outside
 * that flow: it is unmapped, raises no events and copies the key on read. The view has no child
 * entities, so flattening yields the instance alone and resetting details clears nothing.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.AdmCartao
{
	#region BV Class
	/// <summary>
	/// Store bank batch publication view.
	/// 
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvLoteBancoLoja")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Entity
	{
		/// <summary>
		/// Builds a new list holding only this instance. CompositionHierarchy names
		/// LjvLoteBancoLoja alone and EntityRelations is empty, so there are no children to add.
		/// Because the list is created on each call, adding to or removing from it leaves the
		/// entity unchanged. It is virtual, so a derived view with details can return more.
		/// </summary>
		public virtual global::System.Collections.Generic.List<object> GetFlatEntities()
		{
			var rootEntities = new global::System.Collections.Generic.List<object> { this };
			// The result always has exactly one element here, never an empty list, so callers can
			// index it at zero.
			return rootEntities;
		}
		/// <summary>
		/// The body is empty because this view owns no detail collections to reset. Being virtual,
		/// it lets a derived class supply its own reset without changing callers.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
    
		/// <summary>
		/// Registration Date/Hour
		/// 
		/// Required: true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", LookUpInfo="")]
		public global::System.DateTime DataHoraRegistro
		{
			get
			{
				return _DataHoraRegistro;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no validation runs
				// and no change events fire. Every mapped property below follows this same
				// pattern.
				if (_DataHoraRegistro != value)
				{
					// Validation comes before the Changing event and before the write. If
					// ValidateProperty throws, the remaining lines do not run, so the field keeps
					// its old value and no events are raised.
					ValidateProperty("DataHoraRegistro", value);
					// Changing is raised while the field still holds the old value, and Changed is
					// raised after the new value is stored. A listener reading the property in
					// each handler therefore sees the old value and then the new one.
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}
		/// <summary>
		/// Holds DateTime.MinValue until the setter or the loader writes it, because DateTime is a
		/// value type with no null state.
		/// </summary>
		private global::System.DateTime _DataHoraRegistro;
    
		/// <summary>
		/// Char Key Filter 1
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveChar1", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Char1", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1", LookUpInfo="")]
		public string FiltroChaveChar1
		{
			get
			{
				return _FiltroChaveChar1;
			}
			set
			{
				// For strings, != compares contents, not references, so an equal string from
				// elsewhere is not treated as a change. Null and the empty string are different
				// values here, so switching between them does validate and raise events.
				if (_FiltroChaveChar1 != value)
				{
					ValidateProperty("FiltroChaveChar1", value);
					RaiseDataMemberChanging("FiltroChaveChar1");
					_FiltroChaveChar1 = value;
					RaiseDataMemberChanged("FiltroChaveChar1");
				}
			}
		}
		/// <summary>
		/// Null until set. The column allows nulls (IsNull[true]), and BeltaroStringLength declares
		/// a 50-character width.
		/// </summary>
		private string _FiltroChaveChar1;
    
		/// <summary>
		/// Guid/UUID Filter 1
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", LookUpInfo="")]
		public global::System.Guid? FiltroChaveGuid1
		{
			// AutoGenerateField=false on the three Guid filters keeps them out of automatically
			// generated fields. The char and integer filters set it to true.
			get
			{
				return _FiltroChaveGuid1;
			}
			set
			{
				// This is a lifted != on Guid?. Two nulls compare equal and skip the setter, while
				// null against any Guid, or two different Guids, counts as a change.
				if (_FiltroChaveGuid1 != value)
				{
					ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}
		private global::System.Guid? _FiltroChaveGuid1;
    
		/// <summary>
		/// Guid/UUID Filter 2
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", LookUpInfo="")]
		public global::System.Guid? FiltroChaveGuid2
		{
			get
			{
				return _FiltroChaveGuid2;
			}
			set
			{
				// Same null-aware comparison as FiltroChaveGuid1. Clearing a set value to null is
				// a change that validates and raises events.
				if (_FiltroChaveGuid2 != value)
				{
					ValidateProperty("FiltroChaveGuid2", value);
					RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}
		private global::System.Guid? _FiltroChaveGuid2;
    
		/// <summary>
		/// Guid/UUID Filter 3
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", LookUpInfo="")]
		public global::System.Guid? FiltroChaveGuid3
		{
			get
			{
				return _FiltroChaveGuid3;
			}
			set
			{
				// Same guard as the other Guid filters. An unchanged Guid does not reach
				// ValidateProperty.
				if (_FiltroChaveGuid3 != value)
				{
					ValidateProperty("FiltroChaveGuid3", value);
					RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}
		private global::System.Guid? _FiltroChaveGuid3;
    
		/// <summary>
		/// Integer Key Filter 1
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt1", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", LookUpInfo="")]
		public global::System.Nullable<global::System.Int64> FiltroChaveInt1
		{
			get
			{
				return _FiltroChaveInt1;
			}
			set
			{
				// This is a lifted comparison on long?. For example, null to 5 is a change, 5 to 5
				// is not, and 5 to null is a change again.
				if (_FiltroChaveInt1 != value)
				{
					ValidateProperty("FiltroChaveInt1", value);
					RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}
		private global::System.Nullable<global::System.Int64> _FiltroChaveInt1;
    
		/// <summary>
		/// Integer Key Filter 2
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt2", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", LookUpInfo="")]
		public global::System.Nullable<global::System.Int64> FiltroChaveInt2
		{
			get
			{
				return _FiltroChaveInt2;
			}
			set
			{
				// Same nullable guard as FiltroChaveInt1. The field starts null because
				// Nullable<long> defaults to no value.
				if (_FiltroChaveInt2 != value)
				{
					ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}
		private global::System.Nullable<global::System.Int64> _FiltroChaveInt2;
    
		/// <summary>
		/// Integer Key Filter 3
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt3", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", LookUpInfo="")]
		public global::System.Nullable<global::System.Int64> FiltroChaveInt3
		{
			get
			{
				return _FiltroChaveInt3;
			}
			set
			{
				// Same nullable guard as the other integer filters. Each of the three is
				// independent, and none is required.
				if (_FiltroChaveInt3 != value)
				{
					ValidateProperty("FiltroChaveInt3", value);
					RaiseDataMemberChanging("FiltroChaveInt3");
					_FiltroChaveInt3 = value;
					RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}
		private global::System.Nullable<global::System.Int64> _FiltroChaveInt3;
    
		/// <summary>
		/// Store bank batch key.
		/// 
		/// Required: true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lote Banco Loja", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", LookUpInfo="")]
		public long IdLoteBancoLoja
		{
			// This is the only property marked with KeyAttribute, matching PrimaryKeys on the
			// class and the IsKey entry in CreateMetaDataMaps.
			get
			{
				return _IdLoteBancoLoja;
			}
			set
			{
				// Changing the key does not refresh TemporaryIdLoteBancoLoja. The temporary getter
				// copies the key only while its own field counts as empty. For example, if the
				// temporary key was first read while this key was 10, it holds 10. Setting this
				// key to 25 afterwards leaves it at 10, provided 10 no longer counts as empty.
				if (_IdLoteBancoLoja != value)
				{
					ValidateProperty("IdLoteBancoLoja", value);
					RaiseDataMemberChanging("IdLoteBancoLoja");
					_IdLoteBancoLoja = value;
					RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}
		private long _IdLoteBancoLoja;
    
		/// <summary>
		/// Store bank batch operation type.
		/// 
		/// Required: true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Operacao", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", LookUpInfo="")]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set
			{
				// The byte type limits the operation type to 0 through 255. Values outside that
				// range cannot be assigned without a conversion at the caller.
				if (_LxTipoOperacao != value)
				{
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		private byte _LxTipoOperacao;
    
		/// <summary>
		/// Store bank batch number.
		/// 
		/// Required: true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Lote", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", LookUpInfo="")]
		public int NumeroLote
		{
			get
			{
				return _NumeroLote;
			}
			set
			{
				// Same guard pattern. The field starts at 0 until the loader or a caller sets it.
				if (_NumeroLote != value)
				{
					ValidateProperty("NumeroLote", value);
					RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
		private int _NumeroLote;
    
		/// <summary>
		/// Table.
		/// 
		/// Required: true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tabela", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA.TABELA", LookUpInfo="")]
		public string Tabela
		{
			get
			{
				return _Tabela;
			}
			set
			{
				// The field starts null even though the column is declared IsNull[false]. Nothing
				// in this class fills it, so the loader or a caller has to set it.
				if (_Tabela != value)
				{
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}
		private string _Tabela;
    
		/// <summary>
		/// Temporary Key
		/// 
		/// Required: false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public long TemporaryIdLoteBancoLoja
		{
			// Reading this property can write its backing field. The first read that finds it
			// empty fixes the temporary key to whatever IdLoteBancoLoja holds at that moment, and
			// later reads return the stored copy.
			get
			{
				// if temporary key is empty, initializes the temporary key from key
				if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())				
					_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
				// After the copy the two fields are independent. Later writes to either field do
				// not affect the other.
				return _TemporaryIdLoteBancoLoja;
			}
			// Unlike the mapped properties, this setter skips ValidateProperty and both change
			// events, so data-member listeners are not told when the temporary key changes.
			set
			{
				if (_TemporaryIdLoteBancoLoja != value)
					_TemporaryIdLoteBancoLoja = value;
			}
		}
		/// <summary>
		/// Has no BeltaroPublicationField attribute and no entry in CreateMetaDataMaps, so the
		/// column map never reads or writes it. It is still carried through its DataMember
		/// attribute.
		/// </summary>
		private long _TemporaryIdLoteBancoLoja;

		#region MetaData
		/// <summary>
		/// Builds the column map the data layer uses to load this view. The base maps come first so
		/// that an entry for the same entity set is reused rather than added twice. If a caller
		/// already holds a map for BeltaroOperacional.LJV_LOTE_BANCO_LOJA, the property maps below
		/// are appended to its PropertiesMap.
		/// </summary>
		public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base list keeps whatever maps the base class contributes. The
			// lookup below then decides whether to extend one of those entries or add a new one.
			var mapInfo = base.CreateMetaDataMaps();
			// The match is an exact, case-sensitive string comparison on the qualified set name.
			// FirstOrDefault takes the first entry if several share that name, and returns null
			// when none does.
			var entity = mapInfo.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
			if (entity == null)
			{
				entity = new global::Beltaro.Data.EdmEntityMetaData
				{
					// CheckExistence is set to false only for a newly created entry. An entry
					// taken from the base list keeps the CheckExistence value it already had.
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				};
				// The entry is added to the list before its property maps are filled. This works
				// because the list holds a reference to the same object the code keeps appending
				// to below.
				mapInfo.Add(entity);
			}
			// Each Source must match a property name on this class and each EdmKey must match the
			// EdmKey on that property's BeltaroPublicationField attribute. Renaming one side alone
			// breaks the link between the loaded column and the property.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.TABELA" , Source="Tabela", Target="TABELA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			// Target is the bare column name, and EdmKey is that column prefixed with the view
			// name. For example, NumeroLote maps to NUMERO_LOTE under the key
			// LJV_LOTE_BANCO_LOJA.NUMERO_LOTE.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE" , Source="NumeroLote", Target="NUMERO_LOTE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO" , Source="LxTipoOperacao", Target="LX_TIPO_OPERACAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			// The three integer filters map to nullable columns. A null property value is carried
			// through as-is, and no default is substituted here.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1" , Source="FiltroChaveInt1", Target="FILTRO_CHAVE_INT1", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2" , Source="FiltroChaveInt2", Target="FILTRO_CHAVE_INT2", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3" , Source="FiltroChaveInt3", Target="FILTRO_CHAVE_INT3", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			// DataHoraRegistro is declared required, and a never-set value reaches this mapping as
			// DateTime.MinValue.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO" , Source="DataHoraRegistro", Target="DATA_HORA_REGISTRO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1" , Source="FiltroChaveChar1", Target="FILTRO_CHAVE_CHAR1", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			// The Guid filters are mapped like the other columns. Hiding them from generated
			// fields has no effect on loading.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1" , Source="FiltroChaveGuid1", Target="FILTRO_CHAVE_GUID1", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2" , Source="FiltroChaveGuid2", Target="FILTRO_CHAVE_GUID2", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3" , Source="FiltroChaveGuid3", Target="FILTRO_CHAVE_GUID3", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			// Only the key entry sets IsKey=true and an empty TargetKeyName. All twelve entries
			// name the same entity set and relation, so this view maps one table with no foreign
			// keys (IsFK=false throughout).
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA" , Source="IdLoteBancoLoja", Target="ID_LOTE_BANCO_LOJA", TargetKeyName=string.Empty, NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_LOTE_BANCO_LOJA" , RelationPropertyName="LJV_LOTE_BANCO_LOJA"  });
			// The returned list holds the base entries plus this view's entry. That entry now
			// carries the twelve property maps appended here, placed after any it already had.
			return mapInfo;
		}
		#endregion MetaData
	}
	#endregion BV Class
}
