/*
 * Represents one row of the LJV_LOTE_BANCO_LOJA view as a framework entity, holding its date,
 * filter keys, operation type, batch number, table name and numeric key. Every mapped property
 * setter works the same way: it does nothing when the value is unchanged, and otherwise validates,
 * raises a changing notification, stores the value and raises a changed notification.
 * TemporaryIdLoteBancoLoja is a separate temporary key that copies IdLoteBancoLoja the first time
 * it is read while empty, and its setter bypasses validation and notifications. CreateMetaDataMaps
 * adds to the base metadata an entry for the BeltaroOperacional.LJV_LOTE_BANCO_LOJA entity set,
 * and that entry maps each persisted property to its column, with the ID as the single key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase {
  /// <summary>
  /// Metadados da visão LjvLoteBancoLoja
  /// </summary>
  [Serializable]
  [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false, PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
  [DataContract(Name="LjvLoteBancoLoja", IsReference=false)]
  [Export(typeof(object))]
  [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLoja")]
  [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
  public class LjvLoteBancoLoja : Beltaro.Data.Entity {

    #region Atributos internos de controle

    
    /// <summary>
    /// Backing fields for the properties below. Code outside this class changes them only through
    /// the property setters, so validation and change notifications cannot be skipped, except for
    /// the temporary key field, which its own getter also writes.
    /// </summary>
    private System.DateTime _DataHoraRegistro;
    
    /// <summary>
    /// The three Guid filter keys are nullable, and the property metadata marks them IsNull[true],
    /// so a row may carry none, some or all of them.
    /// </summary>
    private global::System.Nullable<System.Guid> _FiltroChaveGuid1;
    
    private global::System.Nullable<System.Guid> _FiltroChaveGuid2;
    
    private global::System.Nullable<System.Guid> _FiltroChaveGuid3;
    
    /// <summary>
    /// The three numeric filter keys are nullable longs, which the mapping pairs with the
    /// FILTRO_CHAVE_INT columns. They stay null until a value is assigned.
    /// </summary>
    private global::System.Nullable<long> _FiltroChaveInt1;
    
    private global::System.Nullable<long> _FiltroChaveInt2;
    
    private global::System.Nullable<long> _FiltroChaveInt3;
    
    /// <summary>
    /// Holds the row key: the property carries [Key], and it is the only entry mapped with IsKey =
    /// true in CreateMetaDataMaps.
    /// </summary>
    private long _IdLoteBancoLoja;
    
    private byte _LxTipoOperacao;
    
    private int _NumeroLote;
    
    private string _Tabela;
    
    /// <summary>
    /// Starts at the default long value and is filled lazily from _IdLoteBancoLoja by the
    /// TemporaryIdLoteBancoLoja getter. It has no column mapping, so it is never written to the
    /// view.
    /// </summary>
    private long _TemporaryIdLoteBancoLoja;
    #endregion

    
    #region Entidades Planas

    /// <summary>
    /// Retorna os objetos que participam da hierarquia da instância corrente
    /// (ela própria e as que estão em atributos que são tipos do framework Beltaro.Data)
    /// </summary>
    public virtual System.Collections.Generic.List<object> GetFlatEntities() {
      // The list holds only the current instance, because no property of this class holds another
      // framework entity. Callers that walk the hierarchy therefore see exactly one object.
      var result = new List<object> { this };
      
      return result;
    }

    /// <summary>
    /// Has nothing to clear, since the class keeps no detail collections or child entities. It is
    /// kept virtual so a subclass that adds details can reset them.
    /// </summary>
    public virtual void ResetDetails() {
    }
    #endregion

    
    #region Propriedades

    [DataMember(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", IsSuggestion=false)]
    public System.DateTime DataHoraRegistro {
      get {
        return _DataHoraRegistro;
      }
      set {
        // Assigning the value already stored returns at once. For example, setting the same
        // DateTime twice runs validation and raises both notifications only on the first call.
        if (_DataHoraRegistro != value) {
          // Validation runs before any notification and before the field is written. Listeners of
          // the changing notification still read the old value, and listeners of the changed
          // notification read the new one.
          ValidateProperty("DataHoraRegistro", value);
          RaiseDataMemberChanging("DataHoraRegistro");
          _DataHoraRegistro = value;
          RaiseDataMemberChanged("DataHoraRegistro");
        }
      }
    }

    [DataMember(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Filtro Chave Guid1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", IsSuggestion=false)]
    public global::System.Nullable<System.Guid> FiltroChaveGuid1 {
      get {
        return _FiltroChaveGuid1;
      }
      set {
        // Nullable comparison is lifted, so null equals null and null differs from any Guid.
        // Assigning null to a field that is already null is ignored, while replacing null with a
        // Guid raises both notifications.
        if (_FiltroChaveGuid1 != value) {
          ValidateProperty("FiltroChaveGuid1", value);
          RaiseDataMemberChanging("FiltroChaveGuid1");
          _FiltroChaveGuid1 = value;
          RaiseDataMemberChanged("FiltroChaveGuid1");
        }
      }
    }

    [DataMember(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Filtro Chave Guid2", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", IsSuggestion=false)]
    public global::System.Nullable<System.Guid> FiltroChaveGuid2 {
      get {
        return _FiltroChaveGuid2;
      }
      set {
        // Same guard as FiltroChaveGuid1: an unchanged value, including null to null, raises no
        // notification.
        if (_FiltroChaveGuid2 != value) {
          ValidateProperty("FiltroChaveGuid2", value);
          RaiseDataMemberChanging("FiltroChaveGuid2");
          _FiltroChaveGuid2 = value;
          RaiseDataMemberChanged("FiltroChaveGuid2");
        }
      }
    }

    [DataMember(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Filtro Chave Guid3", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", IsSuggestion=false)]
    public global::System.Nullable<System.Guid> FiltroChaveGuid3 {
      get {
        return _FiltroChaveGuid3;
      }
      set {
        // Same guard as the other Guid filter keys. Only a real change in value, or a change
        // between null and a Guid, reaches validation and the notifications.
        if (_FiltroChaveGuid3 != value) {
          ValidateProperty("FiltroChaveGuid3", value);
          RaiseDataMemberChanging("FiltroChaveGuid3");
          _FiltroChaveGuid3 = value;
          RaiseDataMemberChanged("FiltroChaveGuid3");
        }
      }
    }

    [DataMember(Name="FiltroChaveInt1", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Filtro Chave Int1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", IsSuggestion=false)]
    public global::System.Nullable<long> FiltroChaveInt1 {
      get {
        return _FiltroChaveInt1;
      }
      set {
        // Lifted comparison on long?: null to null counts as unchanged, and 0 differs from null.
        // Setting 0 on a null field therefore validates and raises both notifications.
        if (_FiltroChaveInt1 != value) {
          ValidateProperty("FiltroChaveInt1", value);
          RaiseDataMemberChanging("FiltroChaveInt1");
          _FiltroChaveInt1 = value;
          RaiseDataMemberChanged("FiltroChaveInt1");
        }
      }
    }

    [DataMember(Name="FiltroChaveInt2", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Filtro Chave Int2", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", IsSuggestion=false)]
    public global::System.Nullable<long> FiltroChaveInt2 {
      get {
        return _FiltroChaveInt2;
      }
      set {
        // Same null-aware change check as FiltroChaveInt1, applied to the second numeric filter
        // key.
        if (_FiltroChaveInt2 != value) {
          ValidateProperty("FiltroChaveInt2", value);
          RaiseDataMemberChanging("FiltroChaveInt2");
          _FiltroChaveInt2 = value;
          RaiseDataMemberChanged("FiltroChaveInt2");
        }
      }
    }

    [DataMember(Name="FiltroChaveInt3", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Filtro Chave Int3", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", IsSuggestion=false)]
    public global::System.Nullable<long> FiltroChaveInt3 {
      get {
        return _FiltroChaveInt3;
      }
      set {
        // Same null-aware change check as the other numeric filter keys, so repeated assignments
        // of an equal value are ignored.
        if (_FiltroChaveInt3 != value) {
          ValidateProperty("FiltroChaveInt3", value);
          RaiseDataMemberChanging("FiltroChaveInt3");
          _FiltroChaveInt3 = value;
          RaiseDataMemberChanged("FiltroChaveInt3");
        }
      }
    }

    [DataMember(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Key()]
    [Editable(true)]
    [Display(Name="Id Lote Banco Loja", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsSuggestion=false)]
    public long IdLoteBancoLoja {
      get {
        return _IdLoteBancoLoja;
      }
      set {
        // Changing the key here does not update TemporaryIdLoteBancoLoja if that property already
        // cached a non-empty value. The two can then differ.
        if (_IdLoteBancoLoja != value) {
          ValidateProperty("IdLoteBancoLoja", value);
          RaiseDataMemberChanging("IdLoteBancoLoja");
          _IdLoteBancoLoja = value;
          RaiseDataMemberChanged("IdLoteBancoLoja");
        }
      }
    }

    [DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Lx Tipo Operacao", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", IsSuggestion=false)]
    public byte LxTipoOperacao {
      get {
        return _LxTipoOperacao;
      }
      set {
        // Stored as a byte, so only 0 through 255 fit. A wider value must be converted explicitly
        // by the caller before it reaches this setter.
        if (_LxTipoOperacao != value) {
          ValidateProperty("LxTipoOperacao", value);
          RaiseDataMemberChanging("LxTipoOperacao");
          _LxTipoOperacao = value;
          RaiseDataMemberChanged("LxTipoOperacao");
        }
      }
    }

    [DataMember(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Numero Lote", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", IsSuggestion=false)]
    public int NumeroLote {
      get {
        return _NumeroLote;
      }
      set {
        // Plain int comparison: assigning the current batch number is ignored, and any other value
        // goes through validation and both notifications.
        if (_NumeroLote != value) {
          ValidateProperty("NumeroLote", value);
          RaiseDataMemberChanging("NumeroLote");
          _NumeroLote = value;
          RaiseDataMemberChanged("NumeroLote");
        }
      }
    }

    [DataMember(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Tabela", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [BeltaroStringLength(100)]
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
    [BeltaroPublicationField(LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.TABELA", IsSuggestion=false)]
    public string Tabela {
      get {
        return _Tabela;
      }
      set {
        // String != compares contents, not references. An equal string from another instance is
        // ignored, while null and an empty string count as different and do trigger the change
        // path.
        if (_Tabela != value) {
          ValidateProperty("Tabela", value);
          RaiseDataMemberChanging("Tabela");
          _Tabela = value;
          RaiseDataMemberChanged("Tabela");
        }
      }
    }


    /// <summary>
    /// Display order 8 is shared with IdLoteBancoLoja. This property has no FunctionalPoint or
    /// publication field attribute and no column mapping, so it exists only on the object and in
    /// serialized form.
    /// </summary>
    [DataMember(Name="TemporaryIdLoteBancoLoja", EmitDefaultValue=true)]
    [XmlAttribute()]
    [Editable(true)]
    [Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
    public long TemporaryIdLoteBancoLoja {
      get {
        // When the IsNullOrEmpty extension reports the field as empty, the getter copies the
        // current IdLoteBancoLoja into it and keeps that copy. Reading the property can therefore
        // change state, and once a non-empty value is stored, later key changes are not followed.
        if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
        return _TemporaryIdLoteBancoLoja;
      }
      set {
        // Unlike the mapped properties, this setter calls no validation and raises no
        // notifications. Listeners of the changing and changed notifications never see this value
        // change.
        if (_TemporaryIdLoteBancoLoja != value) _TemporaryIdLoteBancoLoja = value;
      }
    }
    #endregion

    /// <summary>
    /// Cria metadados que mapeam o objeto para a schema BeltaroOperacional
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps() {
      // Starts from the maps produced by the base class, so any entries it defines are kept and
      // returned along with the entry for this view.
      var result = base.CreateMetaDataMaps();

      // FirstOrDefault yields null when no entry with this qualified set name exists yet, and that
      // case leads to the block below.
      var localEntity = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();

      if (localEntity == null) {
         // A new entry names the BM entity type LJV_LOTE_BANCO_LOJA and sets CheckExistence to
         // false. It is created only when the base list has no entry for this set.
         localEntity = new EdmEntityMetaData() {
            CheckExistence = false,
            EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
            QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
    };
         // The entry is added to the list before its property maps are filled. Because the object
         // is the same instance, the additions below are visible through the returned list.
         result.Add(localEntity);
      }

		#region Propriedades de mapeamento da entidade local LJV_LOTE_BANCO_LOJA
      // Each map ties Source, the property name on this class, to Target, the column name, and
      // repeats the set name and relation name of the entry. These maps are appended to whatever
      // PropertiesMap already contains.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
        Source = "Tabela",
        Target = "TABELA",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // NumeroLote maps to NUMERO_LOTE as an updatable, non-key, non-foreign-key column.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
        Source = "NumeroLote",
        Target = "NUMERO_LOTE",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // The byte property LxTipoOperacao maps to LX_TIPO_OPERACAO with the same flags as the other
      // non-key columns.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
        Source = "LxTipoOperacao",
        Target = "LX_TIPO_OPERACAO",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // The first nullable numeric filter key maps to FILTRO_CHAVE_INT1, with no key or
      // foreign-key role.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
        Source = "FiltroChaveInt1",
        Target = "FILTRO_CHAVE_INT1",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // The second numeric filter key maps to FILTRO_CHAVE_INT2 with the same flags.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
        Source = "FiltroChaveInt2",
        Target = "FILTRO_CHAVE_INT2",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // The third numeric filter key maps to FILTRO_CHAVE_INT3 with the same flags.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
        Source = "FiltroChaveInt3",
        Target = "FILTRO_CHAVE_INT3",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // DataHoraRegistro maps to DATA_HORA_REGISTRO, matching the FilterDataKey declared on the
      // property.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
        Source = "DataHoraRegistro",
        Target = "DATA_HORA_REGISTRO",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // The Guid filter keys map one to one to the FILTRO_CHAVE_GUID columns, starting here with
      // the first.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
        Source = "FiltroChaveGuid1",
        Target = "FILTRO_CHAVE_GUID1",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // The second Guid filter key maps to FILTRO_CHAVE_GUID2 with the same flags.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
        Source = "FiltroChaveGuid2",
        Target = "FILTRO_CHAVE_GUID2",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // The third Guid filter key maps to FILTRO_CHAVE_GUID3, the last of the non-key maps.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
        Source = "FiltroChaveGuid3",
        Target = "FILTRO_CHAVE_GUID3",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
        RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
		});

      // This is the only map with IsKey = true and the only one that sets TargetKeyName, which it
      // sets to an empty string. It matches the PrimaryKeys value in the class attribute, and
      // TemporaryIdLoteBancoLoja gets no map at all.
      localEntity.PropertiesMap.Add(new EdmEntityPropertydMap {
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
    #endregion

      // Returns the base entries together with the entry for this view, which now holds eleven
      // property maps, one per persisted property.
      return result;
    }

  }
}
