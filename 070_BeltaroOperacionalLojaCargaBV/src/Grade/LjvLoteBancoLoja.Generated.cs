/*
 * Models one record of LJV_LOTE_BANCO_LOJA as a serializable, MEF-exported entity built on
 * Beltaro.Data.Entity, identified by IdLoteBancoLoja and carrying NumeroLote, Tabela,
 * LxTipoOperacao, DataHoraRegistro and six optional filter keys (three Guid, three Int64). Every
 * public property except TemporaryIdLoteBancoLoja sends writes through the same base-class
 * sequence: ValidateProperty, RaiseDataMemberChanging, the field assignment, then
 * RaiseDataMemberChanged. The whole sequence is skipped when the value is unchanged.
 * CreateMetaDataMaps pairs each published property with its column so the base class can move data
 * between this object and the EDM type Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA.
 * TemporaryIdLoteBancoLoja is seeded from the primary key when it is read, and it stays outside
 * both the change events and the column maps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Loja.Carga.BV.Grade
{
  /// <summary>
  /// The publication attribute declares ID_LOTE_BANCO_LOJA as primary key with IsUpdatable false,
  /// and the class-level FunctionalPoint string names IdLoteBancoLoja as TemporaryKeyName, the
  /// value TemporaryIdLoteBancoLoja copies. Export(typeof(object)) with ImplementationName metadata
  /// lets MEF importers select this class by its full type name. IsReference false makes
  /// DataContractSerializer write each instance in full instead of tracking references.
  /// </summary>
  [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
  [Serializable]
  [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
  [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
  [Export(typeof(object))]
  [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Grade.LjvLoteBancoLoja")]
  public class LjvLoteBancoLoja : Beltaro.Data.Entity
  {
    #region Variaveis de Membros

    /// <summary>
    /// Backing fields; until a setter or deserialization assigns them, _DataHoraRegistro holds
    /// DateTime.MinValue, the numeric fields hold zero, _Tabela holds null and the six filter keys
    /// hold null.
    /// </summary>
    private System.DateTime _DataHoraRegistro;
    /// <summary>
    /// The filter-key members are nullable and optional in the data contract, while
    /// DataHoraRegistro, IdLoteBancoLoja, LxTipoOperacao, NumeroLote and Tabela are marked
    /// IsRequired, so DataContractSerializer rejects input that lacks any of those five.
    /// </summary>
    private System.Nullable<Guid> _FiltroChaveGuid1;
    private System.Nullable<Guid> _FiltroChaveGuid2;
    private System.Nullable<Guid> _FiltroChaveGuid3;
    private System.Nullable<Int64> _FiltroChaveInt1;
    private System.Nullable<Int64> _FiltroChaveInt2;
    private System.Nullable<Int64> _FiltroChaveInt3;
    private Int64 _IdLoteBancoLoja;
    private Byte _LxTipoOperacao;
    private Int32 _NumeroLote;
    private String _Tabela;
    /// <summary>
    /// Kept apart from _IdLoteBancoLoja; the only link between the two is the getter of
    /// TemporaryIdLoteBancoLoja.
    /// </summary>
    private Int64 _TemporaryIdLoteBancoLoja;
    
    #endregion

    #region Funcoes Auxiliares

    /// <summary>
    /// Returns a new list holding only this instance, matching the empty EntityRelations in the
    /// class metadata; an override can append child entities.
    /// </summary>
    public virtual System.Collections.Generic.List<object> GetFlatEntities()
    {
      List<object> resultList = new List<object>() { this };
      return resultList;
    }
    
    /// <summary>
    /// Has no body because this class holds no detail collections to clear; overrides can supply
    /// one.
    /// </summary>
    public virtual void ResetDetails()
    {
    }
    #endregion
    /// <summary>
    /// Data
    /// </summary>
    [DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
    public System.DateTime DataHoraRegistro
    {
      get
      {
        return this._DataHoraRegistro;
      }
      // Every setter in this class except the temporary key follows this same pattern, so the
      // notes here apply to each of them.
      set
      {
        // Assigning the current value returns at once with no validation and no events. For
        // DateTime, equality compares ticks only, so a value that differs only in Kind counts as
        // unchanged and is not stored.
        if (this._DataHoraRegistro != value)
        {
          // Validation sees the incoming value, keyed by property name, before any event fires and
          // before the field is touched.
          this.ValidateProperty("DataHoraRegistro", value);
          // Changing fires while the getter still returns the old value and changed fires after
          // the assignment; reordering these lines would make listeners read the wrong state.
          this.RaiseDataMemberChanging("DataHoraRegistro");
          this._DataHoraRegistro = value;
          this.RaiseDataMemberChanged("DataHoraRegistro");
        }
      }
    }
    /// <summary>
    /// Guid
    /// </summary>
    [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
    public System.Nullable<Guid> FiltroChaveGuid1
    {
      get
      {
        return this._FiltroChaveGuid1;
      }
      set
      {
        // The lifted != on Nullable<Guid> treats two nulls as equal and null against a Guid as
        // different, so clearing a key that is already null does nothing, while clearing a set key
        // runs the full sequence.
        if (this._FiltroChaveGuid1 != value)
        {
          this.ValidateProperty("FiltroChaveGuid1", value);
          this.RaiseDataMemberChanging("FiltroChaveGuid1");
          this._FiltroChaveGuid1 = value;
          this.RaiseDataMemberChanged("FiltroChaveGuid1");
        }
      }
    }
    /// <summary>
    /// Guid
    /// </summary>
    [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
    public System.Nullable<Guid> FiltroChaveGuid2
    {
      get
      {
        return this._FiltroChaveGuid2;
      }
      set
      {
        if (this._FiltroChaveGuid2 != value)
        {
          this.ValidateProperty("FiltroChaveGuid2", value);
          this.RaiseDataMemberChanging("FiltroChaveGuid2");
          this._FiltroChaveGuid2 = value;
          this.RaiseDataMemberChanged("FiltroChaveGuid2");
        }
      }
    }
    /// <summary>
    /// Guid
    /// </summary>
    [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
    public System.Nullable<Guid> FiltroChaveGuid3
    {
      get
      {
        return this._FiltroChaveGuid3;
      }
      set
      {
        if (this._FiltroChaveGuid3 != value)
        {
          this.ValidateProperty("FiltroChaveGuid3", value);
          this.RaiseDataMemberChanging("FiltroChaveGuid3");
          this._FiltroChaveGuid3 = value;
          this.RaiseDataMemberChanged("FiltroChaveGuid3");
        }
      }
    }
    /// <summary>
    /// BigInt
    /// </summary>
    [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
    public System.Nullable<Int64> FiltroChaveInt1
    {
      get
      {
        return this._FiltroChaveInt1;
      }
      set
      {
        // Same lifted comparison as the Guid keys: null to null changes nothing, while 5 to null
        // or null to 5 goes through validation and both events.
        if (this._FiltroChaveInt1 != value)
        {
          this.ValidateProperty("FiltroChaveInt1", value);
          this.RaiseDataMemberChanging("FiltroChaveInt1");
          this._FiltroChaveInt1 = value;
          this.RaiseDataMemberChanged("FiltroChaveInt1");
        }
      }
    }
    /// <summary>
    /// BigInt
    /// </summary>
    [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
    public System.Nullable<Int64> FiltroChaveInt2
    {
      get
      {
        return this._FiltroChaveInt2;
      }
      set
      {
        if (this._FiltroChaveInt2 != value)
        {
          this.ValidateProperty("FiltroChaveInt2", value);
          this.RaiseDataMemberChanging("FiltroChaveInt2");
          this._FiltroChaveInt2 = value;
          this.RaiseDataMemberChanged("FiltroChaveInt2");
        }
      }
    }
    /// <summary>
    /// BigInt
    /// </summary>
    [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
    public System.Nullable<Int64> FiltroChaveInt3
    {
      get
      {
        return this._FiltroChaveInt3;
      }
      set
      {
        if (this._FiltroChaveInt3 != value)
        {
          this.ValidateProperty("FiltroChaveInt3", value);
          this.RaiseDataMemberChanging("FiltroChaveInt3");
          this._FiltroChaveInt3 = value;
          this.RaiseDataMemberChanged("FiltroChaveInt3");
        }
      }
    }
    /// <summary>
    /// BigInt
    /// Primary Key
    /// </summary>
    [DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Key]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
    public System.Int64 IdLoteBancoLoja
    {
      // Primary key, marked [Key] here and IsKey in CreateMetaDataMaps; its FunctionalPoint string
      // flags IsAutomaticSequency[true].
      get
      {
        return this._IdLoteBancoLoja;
      }
      set
      {
        // Changing the key here does not update TemporaryIdLoteBancoLoja once that property has
        // captured a value; see its getter.
        if (this._IdLoteBancoLoja != value)
        {
          this.ValidateProperty("IdLoteBancoLoja", value);
          this.RaiseDataMemberChanging("IdLoteBancoLoja");
          this._IdLoteBancoLoja = value;
          this.RaiseDataMemberChanged("IdLoteBancoLoja");
        }
      }
    }
    /// <summary>
    /// TinyInt
    /// </summary>
    [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
    public System.Byte LxTipoOperacao
    {
      get
      {
        return this._LxTipoOperacao;
      }
      // Stored as a Byte, so only 0 to 255 fit; a caller passing a wider integer needs an explicit
      // cast, which truncates in an unchecked context.
      set
      {
        if (this._LxTipoOperacao != value)
        {
          this.ValidateProperty("LxTipoOperacao", value);
          this.RaiseDataMemberChanging("LxTipoOperacao");
          this._LxTipoOperacao = value;
          this.RaiseDataMemberChanged("LxTipoOperacao");
        }
      }
    }
    /// <summary>
    /// Int32
    /// </summary>
    [DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
    public System.Int32 NumeroLote
    {
      get
      {
        return this._NumeroLote;
      }
      // NumeroLote is Int32 while IdLoteBancoLoja and the Int64 filter keys are wider, so their
      // values need a narrowing cast to be assigned here.
      set
      {
        if (this._NumeroLote != value)
        {
          this.ValidateProperty("NumeroLote", value);
          this.RaiseDataMemberChanging("NumeroLote");
          this._NumeroLote = value;
          this.RaiseDataMemberChanged("NumeroLote");
        }
      }
    }
    /// <summary>
    /// VarChar - 100
    /// </summary>
    [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name= "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroStringLength(100)]
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
    public System.String Tabela
    {
      get
      {
        return this._Tabela;
      }
      set
      {
        // String != compares contents, not references, so assigning an equal string built
        // elsewhere changes nothing; null against an empty string does count as a change.
        if (this._Tabela != value)
        {
          // The 100-character limit from BeltaroStringLength and the VarChar(100) column appears
          // only as attributes; this setter has no length check of its own.
          this.ValidateProperty("Tabela", value);
          this.RaiseDataMemberChanging("Tabela");
          this._Tabela = value;
          this.RaiseDataMemberChanged("Tabela");
        }
      }
    }
    /// <summary>
    /// BigInt
    /// Temporary identifier field
    /// </summary>
    [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false , GroupName = "", ResourceType = null)]
    public System.Int64 TemporaryIdLoteBancoLoja
    {
      get
      {
        // Seeds the temporary key on read: when the IsNullOrEmpty extension reports the stored
        // value as empty, the current primary key is copied in and kept, so a read can change
        // state. For example, with IdLoteBancoLoja at 42 and the field untouched, the first read
        // stores and returns 42 if the extension treats the untouched value as empty. Setting
        // IdLoteBancoLoja to 43 afterwards still leaves 42 here.
        if (this._TemporaryIdLoteBancoLoja.IsNullOrEmpty())
          this._TemporaryIdLoteBancoLoja = this._IdLoteBancoLoja;
        return this._TemporaryIdLoteBancoLoja;
      }
      set
      {
        // Plain assignment: unlike every other setter, it runs no validation and raises no change
        // events. Storing a value the extension treats as empty lets the next read reseed it from
        // the key.
        if (this._TemporaryIdLoteBancoLoja != value)
          this._TemporaryIdLoteBancoLoja = value;
      }
    }
    /// <summary>
    /// Builds on the base metadata list instead of replacing it, adding the column maps for this
    /// class to the entry for its entity set.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
      var resultList = base.CreateMetaDataMaps();
      // Looks up an existing entry by qualified set name; if several match, only the first one
      // receives the maps below.
      var entity = resultList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
      // When no entry exists, one is created for the EDM type with CheckExistence false and added
      // to the list, so the maps below always have a target.
      if (entity == null)
      {
        entity = new EdmEntityMetaData()
        {
          CheckExistence = false,
          EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),
          QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
        };
        resultList.Add(entity);
      }
      // Each map pairs a property name (Source) with a column (Target) under the same EdmKey as
      // that property's BeltaroPublicationField. Eleven maps are appended to whatever the entry
      // already holds, with no check for repeats. TemporaryIdLoteBancoLoja gets no map, so it
      // never reaches the EDM entity.
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      // Sources are plain strings, so renaming a property means changing its Source here too; the
      // map order does not follow the property order in the class.
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      // Only the key map sets IsKey true and carries a TargetKeyName; it is the single map that
      // identifies the row.
      entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
      // Callers receive the base entries plus the added or extended entry for this entity set.
      return resultList;
    }
  }
}
