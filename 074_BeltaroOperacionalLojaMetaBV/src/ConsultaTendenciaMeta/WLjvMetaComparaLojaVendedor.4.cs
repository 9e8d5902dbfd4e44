/*
 * Defines part of an entity: four properties that notify on change, a lazily generated unique key,
 * the column map for the BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR entity set, and a
 * change-state string. Every property setter except ChangeState does the same steps in the same
 * order: it skips equal values, validates, raises a changing notification, stores the value, then
 * raises a changed notification. CreateMetaDataMaps takes the metadata list from the base Entity
 * and finds or adds the entry for this entity set. It then adds one property map per column,
 * pairing each CLR property name with its column name, so data can move between the object and the
 * entity set. ChangeState is a plain serialized string with no checks or notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
  /// <summary>
  /// Class WLjvMetaComparaLojaVendedor
  /// </summary>
  public partial class WLjvMetaComparaLojaVendedor : Entity
  {

    #region Atributos

    /// <summary>
    /// Required flag in the data contract, written as an XML attribute. Its FunctionalPoint string
    /// describes a CheckBox with Precision 0, not nullable, excluded as a filter and not a measure.
    /// As a non-nullable Boolean it reads false until something sets it.
    /// </summary>
    [DataMemberAttribute(IsRequired = true, Name = "BaseRealizado", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [Display(Name = "Tendência por Cálculo com Base no Realizado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    public Boolean BaseRealizado
    {
      // Returns the backing field directly. Nothing is computed or generated here, unlike the
      // EntityUniqueKey getter.
      get
      {
        return _BaseRealizado;
      }
      
      set
      {
        // Checks for equality first, so setting the current value again skips ValidateProperty and
        // both notifications. Only a real change from false to true, or from true to false,
        // reaches the steps below.
        if(_BaseRealizado != value)
        {
          // Validation receives the property name and the candidate value before the field
          // changes, so at this point the entity still holds the old value.
          ValidateProperty("BaseRealizado", value);
          // The changing notification comes before the assignment and the changed notification
          // after it, so listeners see the old value first and then the new one. Reordering these
          // lines would hand listeners the wrong state.
          RaiseDataMemberChanging("BaseRealizado");
          _BaseRealizado = value;
          RaiseDataMemberChanged("BaseRealizado");
        }
      }
    }
    /// <summary>
    /// Second required Boolean flag, declared with the same serialization and display attributes as
    /// BaseRealizado. It is a separate field, and nothing here stops both flags from being true at
    /// the same time.
    /// </summary>
    [DataMemberAttribute(IsRequired = true, Name = "BaseUltimoAno", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [Display(Name = "Tendência por Cálculo com Base no Último Ano", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    public Boolean BaseUltimoAno
    {
      get
      {
        return _BaseUltimoAno;
      }
      
      set
      {
        // Same equality guard as BaseRealizado: the setter validates and notifies only when the
        // stored Boolean actually changes.
        if(_BaseUltimoAno != value)
        {
          ValidateProperty("BaseUltimoAno", value);
          RaiseDataMemberChanging("BaseUltimoAno");
          _BaseUltimoAno = value;
          RaiseDataMemberChanged("BaseUltimoAno");
        }
      }
    }
    /// <summary>
    /// Nullable decimal shown in a NumericTextBox. DataFormatString N2 formats it with two decimal
    /// places, so 1234.5 is displayed as 1,234.50 in a culture that uses commas as group
    /// separators. Null stays a valid value even though the contract marks the member as required.
    /// </summary>
    [DataMemberAttribute(IsRequired = true, Name = "ValorReceitaAtualizado", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [Display(Name = "Valor da Meta<br /> Atualizado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    public Decimal? ValorReceitaAtualizado
    {
      get
      {
        return _ValorReceitaAtualizado;
      }
      
      set
      {
        // This uses the lifted decimal comparison. Null compared with null counts as equal, so
        // assigning null again raises nothing, while null against 0 counts as a change. Decimal
        // equality ignores scale, so assigning 5.00m over a stored 5.0m is not treated as a change
        // and the field keeps 5.0m.
        if(_ValorReceitaAtualizado != value)
        {
          // The value passed to validation may be null, because the property type is Decimal?.
          ValidateProperty("ValorReceitaAtualizado", value);
          RaiseDataMemberChanging("ValorReceitaAtualizado");
          _ValorReceitaAtualizado = value;
          RaiseDataMemberChanged("ValorReceitaAtualizado");
        }
      }
    }
    /// <summary>
    /// Free-text value shown in a TextBox. The shown code puts no limit on its length or content;
    /// ValidateProperty is the only check applied.
    /// </summary>
    [DataMemberAttribute(IsRequired = true, Name = "TipoConsulta", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [Display(Name = "Tipo Consulta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    public String TipoConsulta
    {
      get
      {
        return _TipoConsulta;
      }
      
      set
      {
        // String inequality compares content, not references, so assigning an equal string held in
        // another instance raises no events. Null and the empty string differ, so switching
        // between them counts as a change and goes through validation and both notifications.
        if(_TipoConsulta != value)
        {
          ValidateProperty("TipoConsulta", value);
          RaiseDataMemberChanging("TipoConsulta");
          _TipoConsulta = value;
          RaiseDataMemberChanged("TipoConsulta");
        }
      }
    }
    /// <summary>
    /// This is the CLR key, marked with [Key]. Unlike the other data members it is not IsRequired.
    /// It is not part of the column map below, where ID_VENDEDOR is flagged as the key instead.
    /// </summary>
    [DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [Key()]
    public Guid EntityUniqueKey
    {
      get
      {
        // Reading the key can change state. When the field is null or empty, a new Guid is written
        // straight to the backing field without going through the setter, so the first generated
        // key triggers no validation and no change notifications. Later reads return the same Guid
        // until something assigns a different one.
        if ( _entityUniqueKey.IsNullOrEmpty() ) this._entityUniqueKey = System.Guid.NewGuid();
        return _entityUniqueKey;
      }
      
      set
      {
        // Compares against the raw field, not the getter, so a set that happens before any read
        // does not generate a Guid first. Assigning a key that differs from the stored one is
        // validated and raises both notifications like the other properties.
        if(_entityUniqueKey != value)
        {
          ValidateProperty("EntityUniqueKey", value);
          RaiseDataMemberChanging("EntityUniqueKey");
          _entityUniqueKey = value;
          RaiseDataMemberChanged("EntityUniqueKey");
        }
      }    
    }
    #endregion

    /// <summary>
    /// Builds the entity-to-table mapping on top of the list returned by the base Entity. It looks
    /// up the entry for the qualified entity set name, or creates it if absent, then adds one
    /// EdmEntityPropertydMap per column. Each map pairs Source, the CLR property name such as
    /// IdLoja, with Target, the column such as ID_LOJA, and EdmKey joins table and column, for
    /// example W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
      var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
      // Matches on the exact qualified entity set name string. If the base list held more than one
      // entry with that name, FirstOrDefault picks the first, and only that entry receives the
      // maps below.
      var edmEntityMetaDataMap = edmEntityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR").FirstOrDefault();

      // When the base list has no entry for this entity set, a new one is created and added to
      // that same list, so the returned list always contains an entry with the maps added below.
      if (edmEntityMetaDataMap == null)
      {
        // The new entry is tied to the W_LJV_META_COMPARA_LOJA_VENDEDOR type through EdmEntityType
        // and is created with CheckExistence set to false.
        edmEntityMetaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(W_LJV_META_COMPARA_LOJA_VENDEDOR), QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR" };
        edmEntityMetaDataMaps.Add(edmEntityMetaDataMap);
      }

      // The maps are added without checking whether a map for the same EdmKey is already present.
      // Whether a call produces duplicates depends on what the base list already contains.
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF", Source = "Cpf", Target = "CPF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      // Every map in this list sets NoUpdatable and IsFK to false and uses the same
      // QualifiedEntitySetName and RelationPropertyName. Apart from ID_VENDEDOR, each one also
      // sets IsKey to false.
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META", Source = "DataMeta", Target = "DATA_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      // The only map with IsKey true, and the only one that sets TargetKeyName, here to an empty
      // string. ID_VENDEDOR is therefore the single key column in this mapping, while
      // EntityUniqueKey serves as the key on the object itself.
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL", Source = "NomeFilial", Target = "NOME_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META", Source = "VolumeMeta", Target = "VOLUME_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      // The maps come in groups with Meta, Pendente and Realizado suffixes. Every Source name
      // follows from its column: each underscore-separated word is capitalized and the underscores
      // are dropped, so QTDE_TICKET_META becomes QtdeTicketMeta.
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO", Source = "DescCenario", Target = "DESC_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CODIGO_FILIAL", Source = "CodigoFilial", Target = "CODIGO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO", Source = "IdMetaCenario", Target = "ID_META_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_PERIODO", Source = "IdMetaPeriodo", Target = "ID_META_PERIODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META", Source = "QtdeTicketMeta", Target = "QTDE_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META", Source = "ValorTotalMeta", Target = "VALOR_TOTAL_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_META_PERIODO", Source = "DescMetaPeriodo", Target = "DESC_META_PERIODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      // A new column needs a map written in the same form: EdmKey as table.COLUMN, Source as the
      // matching property name, and Target as the column name.
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO", Source = "PorcParticipacao", Target = "PORC_PARTICIPACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE", Source = "QtdeTicketPendente", Target = "QTDE_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE", Source = "ValorTotalPendente", Target = "VALOR_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META", Source = "QtdeItemTicketMeta", Target = "QTDE_ITEM_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO", Source = "QtdeTicketRealizado", Target = "QTDE_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO", Source = "ValorTotalRealizado", Target = "VALOR_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE", Source = "VolumeTotalPendente", Target = "VOLUME_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO", Source = "VolumeTotalRealizado", Target = "VOLUME_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META", Source = "ValorMedioTicketMeta", Target = "VALOR_MEDIO_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE", Source = "QtdeItemTicketPendente", Target = "QTDE_ITEM_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO", Source = "QtdeItemTicketRealizado", Target = "QTDE_ITEM_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE", Source = "ValorMedioTicketPendente", Target = "VALOR_MEDIO_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      // The fidelity percentage columns come in receita and resgate pairs, repeated for the meta,
      // pendente and realizado variants in the lines below.
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META", Source = "PorcReceitaFidelidadeMeta", Target = "PORC_RECEITA_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META", Source = "PorcResgateFidelidadeMeta", Target = "PORC_RESGATE_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO", Source = "ValorMedioTicketRealizado", Target = "VALOR_MEDIO_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE", Source = "PorcReceitaFidelidadePendente", Target = "PORC_RECEITA_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE", Source = "PorcResgateFidelidadePendente", Target = "PORC_RESGATE_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO", Source = "PorcReceitaFidelidadeRealizado", Target = "PORC_RECEITA_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      // None of the five properties defined in this part (BaseRealizado, BaseUltimoAno,
      // ValorReceitaAtualizado, TipoConsulta, EntityUniqueKey) has a map in this list, so they are
      // not carried to or from any column through it.
      edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO", Source = "PorcResgateFidelidadeRealizado", Target = "PORC_RESGATE_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
      // Returns the same list the base produced, now holding the new or extended entry for this
      // entity set.
      return edmEntityMetaDataMaps;
    }
    #region Tracking Methods

    /// <summary>
    /// Serialized through [DataMember] without setting a Name. Unlike the other properties, its
    /// setter always stores the value, with no equality check, no validation and no notifications,
    /// so changing it never raises RaiseDataMemberChanging or RaiseDataMemberChanged.
    /// </summary>
    [DataMember]
    public string ChangeState
    {
      get { return _changeState; }
      set { _changeState = value; }
    }

    #endregion
  }
}
