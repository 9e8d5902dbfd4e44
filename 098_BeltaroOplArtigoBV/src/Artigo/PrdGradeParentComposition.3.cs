using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV.Domains;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
  /// <summary>
  /// Classe que representa a entidade persistente <see cref="PrdGrade"/>.
  /// </summary>
  public partial class PrdGradeParentComposition : Beltaro.Data.Entity
  {
    #region Propriedades
    /// <summary>
    /// Propriedade que representa a propriedade 'EntityUniqueKey'
    /// </summary>
    [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
    [XmlAttribute()]
    [Editable(true)]
    [Key()]
    public System.Guid EntityUniqueKey
    {
      // Reading the key assigns a new Guid when it is empty, so an entity gets its identity on
      // first read, not on construction. This assignment raises no change notifications.
      get
      {
        if (ObjectExtension.IsNullOrEmpty(_entityUniqueKey))
        {
          _entityUniqueKey = Guid.NewGuid();
        }
        return _entityUniqueKey;
      }
      set
      {
        // The check and notifications run only when the value really differs, so setting the same
        // key again causes no validation and no state change.
        if ((_entityUniqueKey != value))
        {
          // Valida a propriedade modificada
          ValidateProperty("EntityUniqueKey", value);
          // Usado para definir o estado de entidade quando o Silverlight DataServices está sendo utilizado
          RaiseDataMemberChanging("EntityUniqueKey");
          // The field is written between the Changing and Changed notifications so that entity
          // state tracking sees the old value first and the new value after.
          _entityUniqueKey = value;
          // Usado para definir o estado de entidade quando o Silverlight DataServices está sendo utilizado
          RaiseDataMemberChanged("EntityUniqueKey");
        }
      }
    }
    #endregion Propriedades

    #region EdmMetaData

    /// <summary>
    /// O método CreateMetaDataMaps foi criado para montar o mapeamento de entidades que representam a entidade persistente PrdGrade e mapear as propriedades desta
    /// entidade persistente que sofreram alterações de estado. Esse método é chamado no processo de salvar
    /// para que possa preencher os campos de auditoria, quando a funcionalidade de auditoria está habilitada,
    /// com as alterações executadas no estado de alguma propriedade dessa entidade.
    /// </summary>
    /// <returns>Retorna lista de <see cref="EdmEntityMetaData"/> que representa o mapeamento de entidades em que a entidade persistente
    /// PrdGrade está diretamente relacionada e que precisam ser recuperadas do banco de dados. Utilize o método CreateMetaDataMaps para customizar o mapeamento:</returns>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
      // The base list may already hold an entry for PRD_GRADE. It is reused here so that the table
      // gets a single metadata entry and no duplicate.
      var result = base.CreateMetaDataMaps();
      var metaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_GRADE").FirstOrDefault();      
      if (metaData == null)
      {
        // CheckExistence is false for an entry created here. EdmEntityType and
        // QualifiedEntitySetName have to name the same table that the property maps below point
        // to.
        metaData = new EdmEntityMetaData
          {
            CheckExistence = false,
            EdmEntityType = typeof(PRD_GRADE),
            QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE"
          };
        result.Add(metaData);
      }    
      // IdGrade maps to ID_GRADE as the key and DescGrade maps to DESC_GRADE. These two maps are
      // what the save and audit process reads to find changed columns of this table.
      metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = @"PRD_GRADE.ID_GRADE", Source = @"IdGrade", Target = @"ID_GRADE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE", RelationPropertyName="PRD_GRADE"});            metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = @"PRD_GRADE.DESC_GRADE", Source = @"DescGrade", Target = @"DESC_GRADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_GRADE", RelationPropertyName="PRD_GRADE"});            

      return result;
    }
    #endregion EdmMetaData
    
    #region LxCodigoItemFiscal

    /// <summary>
    /// Esse método auxiliar retorna um Dictionary do domínio LxCodigoItemFiscal.
    /// Utilize esse método para recuperar o domínio e acessar os valores por todo aplicativo Synerex.Beltaro.Artigo.
    /// </summary>
    /// <returns>Retorna Dictionary(Of String, String) que representa o domínio LxCodigoItemFiscal.</returns>
    public Dictionary<String, String> GetLxCodigoItemFiscalValues()
    {
      // The returned dictionary maps stored codes, as strings, to display names. It is the list
      // that LxCodigoItemFiscalName looks codes up in.
      return Domains.LX_CODIGO_ITEM_FISCAL.GetValues();
    }
    
    /// <summary>
    /// Representa a propriedade da classe PrdGrade.
    /// Propriedade LxCodigoItemFiscalName.
    /// </summary>
    [DataMember(IsRequired = false, Name = "LxCodigoItemFiscalName", EmitDefaultValue = true)]
    [XmlAttribute()]
    [FunctionalPoint(StateDescription="Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    [Editable(false)]
    [Display(Name = "Geração do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
    public string LxCodigoItemFiscalName
    {
      get
      {
        // With no code, the display name is always empty, and any value set earlier is cleared.
        if (LxCodigoItemFiscal.IsNull())
        {
          _lxCodigoItemFiscalName = String.Empty;
          return _lxCodigoItemFiscalName;
        }
        // The lookup key is the code's ToString form, so the dictionary keys must use that same
        // text.
        string stringValue = LxCodigoItemFiscal.ToString();
        var dic = GetLxCodigoItemFiscalValues();
        // A code that is missing from the list gives an empty name instead of an exception.
        string displayValue = dic.ContainsKey(stringValue) ? dic[stringValue] : string.Empty; 
        if (displayValue == _lxCodigoItemFiscalName)
          return _lxCodigoItemFiscalName;
        _lxCodigoItemFiscalName = displayValue;
        return _lxCodigoItemFiscalName;
      }
      set
      {
        // The value set here is replaced by the looked-up name on the next read, so it never
        // outlasts a get.
        _lxCodigoItemFiscalName = value;
      }
    }
    #endregion LxCodigoItemFiscal

    #region LxEmbalagem

    /// <summary>
    /// Esse método auxiliar retorna um Dictionary do domínio LxEmbalagem.
    /// Utilize esse método para recuperar o domínio e acessar os valores por todo aplicativo Synerex.Beltaro.Artigo.
    /// </summary>
    /// <returns>Retorna Dictionary(Of String, String) que representa o domínio LxEmbalagem.</returns>
    public Dictionary<String, String> GetLxEmbalagemValues()
    {
      // The returned dictionary maps stored packaging codes, as strings, to display names for
      // LxEmbalagemName.
      return Domains.DmvEmbalagem.GetValues();
    }
    
    /// <summary>
    /// Representa a propriedade da classe PrdGrade.
    /// Propriedade LxEmbalagemName.
    /// </summary>
    [DataMember(IsRequired = false, Name = "LxEmbalagemName", EmitDefaultValue = true)]
    [XmlAttribute()]
    [FunctionalPoint(StateDescription="Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    [Editable(false)]
    [Display(Name = "Conteúdo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
    public string LxEmbalagemName
    {
      get
      {
        // With no code, the display name is always empty, and any value set earlier is cleared.
        if (LxEmbalagem.IsNull())
        {
          _lxEmbalagemName = String.Empty;
          return _lxEmbalagemName;
        }
        string stringValue = LxEmbalagem.ToString();
        var dic = GetLxEmbalagemValues();
        // A code that is missing from the list gives an empty name instead of an exception.
        string displayValue = dic.ContainsKey(stringValue) ? dic[stringValue] : string.Empty; 
        if (displayValue == _lxEmbalagemName)
          return _lxEmbalagemName;
        _lxEmbalagemName = displayValue;
        return _lxEmbalagemName;
      }
      set
      {
        // The value set here is replaced by the looked-up name on the next read.
        _lxEmbalagemName = value;
      }
    }
    #endregion LxEmbalagem

    #region LxIndicadorMercadoria

    /// <summary>
    /// Esse método auxiliar retorna um Dictionary do domínio LxIndicadorMercadoria.
    /// Utilize esse método para recuperar o domínio e acessar os valores por todo aplicativo Synerex.Beltaro.Artigo.
    /// </summary>
    /// <returns>Retorna Dictionary(Of String, String) que representa o domínio LxIndicadorMercadoria.</returns>
    public Dictionary<String, String> GetLxIndicadorMercadoriaValues()
    {
      // The returned dictionary maps stored merchandise codes, as strings, to display names for
      // LxIndicadorMercadoriaName.
      return Domains.DmvIndicadorMercadoria.GetValues();
    }
    
    /// <summary>
    /// Representa a propriedade da classe PrdGrade.
    /// Propriedade LxIndicadorMercadoriaName.
    /// </summary>
    [DataMember(IsRequired = false, Name = "LxIndicadorMercadoriaName", EmitDefaultValue = true)]
    [XmlAttribute()]
    [FunctionalPoint(StateDescription="Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    [Editable(false)]
    [Display(Name = "Tipo de Artigo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
    public string LxIndicadorMercadoriaName
    {
      get
      {
        // With no code, the display name is always empty, and any value set earlier is cleared.
        if (LxIndicadorMercadoria.IsNull())
        {
          _lxIndicadorMercadoriaName = String.Empty;
          return _lxIndicadorMercadoriaName;
        }
        string stringValue = LxIndicadorMercadoria.ToString();
        var dic = GetLxIndicadorMercadoriaValues();
        // A code that is missing from the list gives an empty name instead of an exception.
        string displayValue = dic.ContainsKey(stringValue) ? dic[stringValue] : string.Empty; 
        if (displayValue == _lxIndicadorMercadoriaName)
          return _lxIndicadorMercadoriaName;
        _lxIndicadorMercadoriaName = displayValue;
        return _lxIndicadorMercadoriaName;
      }
      set
      {
        // The value set here is replaced by the looked-up name on the next read.
        _lxIndicadorMercadoriaName = value;
      }
    }
    #endregion LxIndicadorMercadoria
    
  }
}
