/*
 * Adds to StkRomaneioItemParentComposition four read-only label properties and one metadata
 * override. Each label property turns a coded value (LxModalidadeFrete, LxStatusNfe,
 * LxStatusRomaneio, LxTipoEmissao) into display text through a dictionary returned by the matching
 * LX_ type's GetValues. Each getter recomputes the label on every read and writes it into its
 * backing field, so a value assigned through a setter lasts only until the next get.
 * CreateMetaDataMaps extends the base metadata list: it finds or creates the STK_ROMANEIO_ITEM
 * entry and appends property-to-column maps, including the key and the foreign keys to SKU,
 * deposit, romaneio and origin item.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Operacional.Estoque.BV.RomaneioDevolucao;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;


namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneioItemParentComposition : Entity
    {
        #region Properties
        /// <summary>
        /// Label for LxModalidadeFrete, shown as a combo-box field and marked non-editable. It is
        /// serialized as an XML attribute and as a data member named LxModalidadeFreteName.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="LxModalidadeFreteName")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DisplayAttribute(Name="Modalidade do Frete", GroupName="", Description="", ResourceType=null, AutoGenerateField=true, Order=0)]
        [EditableAttribute(false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="",LookUpInfo="")]
        [XmlAttribute]
        public String LxModalidadeFreteName
        {
            get {
                // A null code yields an empty string instead of a lookup, so this branch does not
                // return null.
                if (LxModalidadeFrete.IsNull()) {
                    _lxModalidadeFreteName = string.Empty;
                } else {
                    // The lookup key is the code's ToString form. A code of 2 is looked up as "2",
                    // so the label is found only if the dictionary keys use that same text.
                    String key = LxModalidadeFrete.ToString();
                    var contextValues = this.GetLxModalidadeFreteValues();
                    // A code missing from the dictionary gives an empty label instead of the
                    // KeyNotFoundException the indexer would throw.
                    var newValue = contextValues.ContainsKey(key) ? contextValues[key] : string.Empty;
                    // The field is written only when the label differs, which leaves it the same
                    // as an unconditional assignment. Either way any value set through the setter
                    // is replaced here.
                    if(newValue != _lxModalidadeFreteName) { _lxModalidadeFreteName = newValue; }
                }
                return _lxModalidadeFreteName;
            }
            set
            {
                // The stored value is not checked against the code. The next get recomputes the
                // label and overwrites it.
                _lxModalidadeFreteName = value;
            }
        }
    
        /// <summary>
        /// Exposes the code-to-label dictionary used by LxModalidadeFreteName. The getter calls
        /// this on every read, so the lookup runs each time the label is read.
        /// </summary>
        public Dictionary<String, String> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }
    
        
        /// <summary>
        /// Label for LxStatusNfe, resolved through the same null, lookup and fallback steps as
        /// LxModalidadeFreteName.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="LxStatusNfeName")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DisplayAttribute(Name="Situação da Nota Fiscal", GroupName="", Description="", ResourceType=null, AutoGenerateField=true, Order=0)]
        [EditableAttribute(false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="",LookUpInfo="")]
        [XmlAttribute]
        public String LxStatusNfeName
        {
            get {
                // A null status gives an empty label.
                if (LxStatusNfe.IsNull()) {
                    _lxStatusNfeName = string.Empty;
                } else {
                    String key = LxStatusNfe.ToString();
                    var contextValues = this.GetLxStatusNfeValues();
                    // An unknown status code gives an empty label rather than an exception.
                    var newValue = contextValues.ContainsKey(key) ? contextValues[key] : string.Empty;
                    if(newValue != _lxStatusNfeName) { _lxStatusNfeName = newValue; }
                }
                return _lxStatusNfeName;
            }
            set
            {
                _lxStatusNfeName = value;
            }
        }
    
        /// <summary>
        /// Source dictionary for LxStatusNfeName, fetched again on each read of that property.
        /// </summary>
        public Dictionary<String, String> GetLxStatusNfeValues()
        {
            return LX_STATUS_NFE.GetValues();
        }
    
        
        /// <summary>
        /// Label for LxStatusRomaneio, computed from LX_STATUS_ROMANEIO in the same way as the
        /// other labels.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="LxStatusRomaneioName")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DisplayAttribute(Name="Situação do Documento", GroupName="", Description="", ResourceType=null, AutoGenerateField=true, Order=0)]
        [EditableAttribute(false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="",LookUpInfo="")]
        [XmlAttribute]
        public String LxStatusRomaneioName
        {
            get {
                // A null status gives an empty string.
                if (LxStatusRomaneio.IsNull()) {
                    _lxStatusRomaneioName = string.Empty;
                } else {
                    String key = LxStatusRomaneio.ToString();
                    var contextValues = this.GetLxStatusRomaneioValues();
                    // Codes absent from the dictionary resolve to an empty label.
                    var newValue = contextValues.ContainsKey(key) ? contextValues[key] : string.Empty;
                    if(newValue != _lxStatusRomaneioName) { _lxStatusRomaneioName = newValue; }
                }
                return _lxStatusRomaneioName;
            }
            set
            {
                _lxStatusRomaneioName = value;
            }
        }
    
        /// <summary>
        /// Code-to-label dictionary read by LxStatusRomaneioName on every get.
        /// </summary>
        public Dictionary<String, String> GetLxStatusRomaneioValues()
        {
            return LX_STATUS_ROMANEIO.GetValues();
        }
    
        
        /// <summary>
        /// Label for LxTipoEmissao, looked up in LX_TIPO_EMISSAO's values.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="LxTipoEmissaoName")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [DisplayAttribute(Name="Tipo de Emissão", GroupName="", Description="", ResourceType=null, AutoGenerateField=true, Order=0)]
        [EditableAttribute(false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="",LookUpInfo="")]
        [XmlAttribute]
        public String LxTipoEmissaoName
        {
            get {
                // A null emission type gives an empty label.
                if (LxTipoEmissao.IsNull()) {
                    _lxTipoEmissaoName = string.Empty;
                } else {
                    String key = LxTipoEmissao.ToString();
                    var contextValues = this.GetLxTipoEmissaoValues();
                    // An emission type code with no dictionary entry yields an empty string.
                    var newValue = contextValues.ContainsKey(key) ? contextValues[key] : string.Empty;
                    if(newValue != _lxTipoEmissaoName) { _lxTipoEmissaoName = newValue; }
                }
                return _lxTipoEmissaoName;
            }
            set
            {
                _lxTipoEmissaoName = value;
            }
        }
    
        /// <summary>
        /// Source dictionary for LxTipoEmissaoName, called on each read of that property.
        /// </summary>
        public Dictionary<String, String> GetLxTipoEmissaoValues()
        {
            return LX_TIPO_EMISSAO.GetValues();
        }
    
        
        #endregion
        
        #region Methods
        
        #region create_metadata override
        /// <summary>
        /// Adds this entity's column mappings on top of whatever the base class provides.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps its existing mappings and adds to them.
            List<EdmEntityMetaData> metaDataMapList = base.CreateMetaDataMaps();
            // The entry is matched by qualified set name. If several entries match, FirstOrDefault
            // picks the first one and the maps below go only to it.
            var metaData = metaDataMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (metaData == null)
            {
                // With no existing entry, a new one is created for the STK_ROMANEIO_ITEM type and
                // appended, so the Add calls below always have a target.
                metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                metaDataMapList.Add(metaData);
            }
            
            // Plain column maps like this one have IsKey and IsFK false and point at the item's
            // own entity set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM" });
            
            // IdStkRomaneioItem is the only map here flagged IsKey, making it the item's primary
            // key column.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM" });
            
            // Foreign-key maps carry the related table in their EdmKey path and use the related
            // entity set as QualifiedEntitySetName, here PRD_SKU_PRODUTO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName="PRD_SKU_PRODUTO" });
            
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", Source = "LxFatorStkMovValor", Target = "LX_FATOR_STK_MOV_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM" });
            
            // Links the item to its deposit through the STK_DEPOSITO relation property.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName="STK_DEPOSITO" });
            
            // Links the item to its parent romaneio through ID_STK_ROMANEIO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO" });
            
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO", Source = "QtdeRomaneioItemRetornado", Target = "QTDE_ROMANEIO_ITEM_RETORNADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM" });
            
            // IdStkDepositoDestino targets the same ID_STK_DEPOSITO column name as IdStkDeposito.
            // The two are told apart by the relation property STK_DEPOSITO1 versus STK_DEPOSITO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO", Source = "IdStkDepositoDestino", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName="STK_DEPOSITO1" });
            
            // Self-reference for the origin item: IdStkRomaneioItemOrigem points at
            // ID_STK_ROMANEIO_ITEM via STK_ROMANEIO_ITEM1, separate from the item's own key mapped
            // via STK_ROMANEIO_ITEM.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItemOrigem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM1" });
            
            // Returns the base list, now holding the item entry with the nine maps added above.
            return metaDataMapList;
        }
        
        
        #endregion create_metadata override        
        #endregion
    }
}
