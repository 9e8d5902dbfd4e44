/*
 * Describes one row of the LJV_LOTE_BANCO_LOJA set as a serializable, exported entity whose
 * properties carry data-contract, XML, display and framework attributes, and builds the
 * property-to-column map used for it. Every mapped setter runs the same guarded sequence through
 * members of the Entity base: compare, validate, raise changing, write, raise changed.
 * IdLoteBancoLoja is the only key. TemporaryIdLoteBancoLoja copies the key on a read while its own
 * value is still empty. CreateMetaDataMaps extends the base list with one entity map holding
 * eleven column entries, one for each mapped property.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
	#region LjvLoteBancoLoja

	/// <summary>
	/// The publication view names ID_LOTE_BANCO_LOJA as its primary key and is marked not
	/// updatable. The FunctionalPoint string names IdLoteBancoLoja as the temporary key, which
	/// TemporaryIdLoteBancoLoja below backs. The MEF export uses the plain object contract, so the
	/// ImplementationName metadata is what sets this export apart from others under that contract.
	/// It holds the full type name and has to be kept in step with the namespace and class name.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvLoteBancoLoja")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional" )]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Entity
	{

		#region Primitive Properties

		/// <summary>
		/// Backing field for DataHoraRegistro. Being a value type, a fresh instance holds
		/// DateTime.MinValue rather than null, so setting DateTime.MinValue on a new entity is seen
		/// as no change and raises nothing.
		/// </summary>
		private System.DateTime _DataHoraRegistro;

		/// <summary>
		/// With IsRequired=true, data-contract deserialization fails when this member is absent
		/// from the payload. XmlAttribute writes the value as an XML attribute rather than as a
		/// child element.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", LookUpInfo="")]
		public System.DateTime DataHoraRegistro
		{
			get
			{
				return _DataHoraRegistro;
			}
			set
			{
				// DateTime inequality compares Ticks only, so assigning the same instant with a
				// different Kind counts as no change and skips validation and both notifications.
				if(_DataHoraRegistro != value)
				{
					// Validation runs before the changing notification and before the write, so it
					// runs while the old value is still stored. If it throws, the field keeps its
					// old value and no notification is raised.
					ValidateProperty("DataHoraRegistro", value);
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					// The changed notification comes after the write, so a handler that reads the
					// property at that point gets the new value.
					RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}

		/// <summary>
		/// Null here means no Guid is set, and the FunctionalPoint string marks the column
		/// nullable. AutoGenerateField=false keeps the three Guid keys out of generated display
		/// fields, unlike the three Int keys.
		/// </summary>
		private System.Nullable<System.Guid> _FiltroChaveGuid1;

		[System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", LookUpInfo="")]
		public System.Nullable<System.Guid> FiltroChaveGuid1
		{
			get
			{
				return _FiltroChaveGuid1;
			}
			set
			{
				// The lifted Nullable comparison treats null against null as equal and null
				// against any Guid as a difference. Clearing a set value therefore still runs
				// validation and both notifications.
				if(_FiltroChaveGuid1 != value)
				{
					ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}

		private System.Nullable<System.Guid> _FiltroChaveGuid2;

		[System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", LookUpInfo="")]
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
					ValidateProperty("FiltroChaveGuid2", value);
					RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}

		private System.Nullable<System.Guid> _FiltroChaveGuid3;

		[System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", LookUpInfo="")]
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
					ValidateProperty("FiltroChaveGuid3", value);
					RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}

		/// <summary>
		/// Nullable long filter key. Unlike the Guid keys it has AutoGenerateField=true, and its
		/// FunctionalPoint string describes it as a numeric text box.
		/// </summary>
		private System.Nullable<long> _FiltroChaveInt1;

		[System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt1", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", LookUpInfo="")]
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
					// Property names are passed as string literals here and in the other setters,
					// so renaming a property means updating these strings and the matching Source
					// in CreateMetaDataMaps by hand.
					ValidateProperty("FiltroChaveInt1", value);
					RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}

		/// <summary>
		/// Same type, attributes and setter as FiltroChaveInt1; only the name, the Display order
		/// and the column differ.
		/// </summary>
		private System.Nullable<long> _FiltroChaveInt2;

		[System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt2", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", LookUpInfo="")]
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
					ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}

		private System.Nullable<long> _FiltroChaveInt3;

		[System.Runtime.Serialization.DataMemberAttribute(Name="FiltroChaveInt3", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", LookUpInfo="")]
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
					ValidateProperty("FiltroChaveInt3", value);
					RaiseDataMemberChanging("FiltroChaveInt3");
					_FiltroChaveInt3 = value;
					RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}

		/// <summary>
		/// Holds 0 until a value is assigned. It is the only property with [Key], the only IsKey
		/// entry in CreateMetaDataMaps, and it is flagged as an automatic sequence in its
		/// FunctionalPoint string.
		/// </summary>
		private long _IdLoteBancoLoja;

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Lote Banco Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Key()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", LookUpInfo="")]
		public long IdLoteBancoLoja
		{
			get
			{
				return _IdLoteBancoLoja;
			}
			set
			{
				// Changing the key after TemporaryIdLoteBancoLoja has been filled does not change
				// the temporary value. That value copies the key only while IsNullOrEmpty still
				// reports it empty.
				if (_IdLoteBancoLoja != value)
				{
					ValidateProperty("IdLoteBancoLoja", value);
					RaiseDataMemberChanging("IdLoteBancoLoja");
					_IdLoteBancoLoja = value;
					RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}

		/// <summary>
		/// The byte type limits values to 0 through 255, which fits inside the three-digit
		/// precision given in its FunctionalPoint string.
		/// </summary>
		private byte _LxTipoOperacao;

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Tipo Operacao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", LookUpInfo="")]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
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

		/// <summary>
		/// A new instance starts at 0, and the equality guard treats 0 as a real value. Setting
		/// NumeroLote to 0 on a fresh entity therefore raises no notifications.
		/// </summary>
		private int _NumeroLote;

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Numero Lote", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", LookUpInfo="")]
		public int NumeroLote
		{
			get
			{
				return _NumeroLote;
			}
			set
			{
				if (_NumeroLote != value)
				{
					ValidateProperty("NumeroLote", value);
					RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
				}
			}
		}

		/// <summary>
		/// Required and limited to 100 characters by BeltaroStringLength, matching the column
		/// precision.
		/// </summary>
		private string _Tabela;

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Tabela", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[BeltaroPublicationField( IsSuggestion = false, EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", LookUpInfo="")]
		public string Tabela
		{
			get
			{
				return _Tabela;
			}
			set
			{
				// String inequality compares text ordinally, so an equal string from another
				// instance is no change. Null and an empty string do count as different and
				// trigger the full sequence.
				if(_Tabela != value)
				{
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}

		/// <summary>
		/// Backing field for the temporary key. It has no BeltaroPublicationField attribute and no
		/// entry in CreateMetaDataMaps, so it is not mapped to any column.
		/// </summary>
		private long _TemporaryIdLoteBancoLoja;

		[System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public long TemporaryIdLoteBancoLoja
		{
			get
			{
				// When IsNullOrEmpty reports the field empty, the current IdLoteBancoLoja is
				// copied in and kept, and later reads return that snapshot even if the key
				// changes. If the key still holds an empty value, the copy stays empty and the
				// next read tries again.
				if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
					_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
				return _TemporaryIdLoteBancoLoja;
			}
			set
			{
				// Unlike the mapped properties, this setter writes without ValidateProperty or
				// change notifications. An assigned value that counts as empty is replaced by the
				// key on the next read.
				if (_TemporaryIdLoteBancoLoja != value)
					_TemporaryIdLoteBancoLoja = value;
			}
		}


		/// <summary>
		/// Returns a new one-item list holding only this instance, which agrees with the
		/// CompositionHierarchy attribute listing just this type. Because it is virtual, a subclass
		/// may override it to return more entries.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> flatEntities = new List<object>();
			flatEntities.Add( this );
			return flatEntities;
		}

		/// <summary>
		/// Does nothing, since the class holds no detail members to act on. It is virtual, so
		/// subclasses may override it.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region CreateMetaDataMaps

		/// <summary>
		/// Starts from the base list instead of replacing it. It then finds or creates the map for
		/// this entity set, appends one entry per mapped property, and returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{

			List<EdmEntityMetaData> l = base.CreateMetaDataMaps();

			// The set name, including its container prefix, must match exactly. FirstOrDefault
			// yields null when the base list has no such map. If several maps match, only the
			// first one receives the entries.
			EdmEntityMetaData entityMap = l.Where( e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"  ).FirstOrDefault();
			if ( entityMap == null )
			{
				// The new map ties the set name to the LJV_LOTE_BANCO_LOJA type from the BM
				// namespace with CheckExistence turned off. It is added to the list so that
				// callers receive it.
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" };
				l.Add( entityMap );
			}

			// Each entry links a property (Source) to its column (Target). Source must match the
			// property name exactly and EdmKey must match the one in that property's
			// BeltaroPublicationField attribute, or the column is not mapped.
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			// The three Int filter keys each map to the column with the matching upper-case name.
			// Their EdmKey values repeat the ones in the property attributes, so all three must
			// change together.
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			// The Guid keys are mapped to their columns like the others even though their display
			// fields are not generated. Mapping and display settings are independent.
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			// Only this entry sets IsKey=true, and only this one sets TargetKeyName, which is left
			// empty. It matches the [Key] attribute on the property and the PrimaryKeys value in
			// the class attribute.
			entityMap.PropertiesMap.Add( new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" } );
			// Returns the list that came from the base, now holding this entity's map with the
			// eleven entries added to whatever the map already had.
			return l;
		}

		#endregion
	}	// LjvLoteBancoLoja

	#endregion


}	// namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
