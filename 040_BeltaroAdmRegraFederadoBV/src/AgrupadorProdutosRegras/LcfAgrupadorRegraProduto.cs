/*
 * Holds one product rule grouper row: its code, description, observation, inactive flag, nullable
 * default flag and key, plus the country fields filled through a lookup. Each property setter does
 * nothing when the value is unchanged. Otherwise it validates, calls the changing hook, assigns,
 * calls the changed hook and raises change events, always in that order. CreateMetaDataMaps ties
 * seven of these properties to columns of the LCF_AGRUPADOR_REGRA_PRODUTO model entity, with the
 * country id as a foreign key into GEO_PAIS. The save hooks throw DomainException when a grouper
 * code already exists in the database, or repeats among the inserts or among the updates of one
 * change set.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Federado.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Adm.Regra.Federado.BV;

namespace Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras
{
    /// <summary>
    /// Description(out):Agrupador de Regra de Produtos, utilizado para agrupar regras que serão aplicadas em Produtos (View Layer)
    /// DisplayName(out):Agrupador Produtos Regras
    /// Description(in):Agrupador de Regra de Produtos, utilizado para agrupar regras que serão aplicadas em Produtos
    ///
    /// EntitySet:LCF_AGRUPADOR_REGRA_PRODUTO(A)
    ///
    /// </summary>

    [Serializable]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras.LcfAgrupadorRegraProduto")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfAgrupadorRegraProduto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAgrupadorRegra];ReadOnly[false];Entities[LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegra];SubQueryInfo[];EdmEntityName[LCF_AGRUPADOR_REGRA_PRODUTO];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name="LcfAgrupadorRegraProduto", IsReference = false)]
    public partial class LcfAgrupadorRegraProduto : Entity
    {

        /// <summary>
        /// Grouper code. The save checks treat it as unique across stored rows and within the
        /// inserts or updates of one change set.
        /// </summary>
        private string _CodAgrupadorRegra;
        
        /// <summary>
        /// Description text, limited to 60 by the BeltaroStringLength attribute on its property.
        /// </summary>
        private string _DescAgrupadorRegra;

        /// <summary>
        /// Country name, filled through the GEO_PAIS lookup. CreateMetaDataMaps gives it no column
        /// map.
        /// </summary>
        private string _DescPais;

        /// <summary>
        /// Key value. The temporary key getter copies it while its own field counts as empty.
        /// </summary>
        private int _IdAgrupadorRegra;

        /// <summary>
        /// Country id, held as short. CreateMetaDataMaps maps it as the foreign key to GEO_PAIS.
        /// </summary>
        private short _IdPais;

        /// <summary>
        /// Inactive flag. A new instance starts at false.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Nullable flag. Null, false and true are three distinct states for the setter's
        /// comparison.
        /// </summary>
        private Nullable<Boolean> _IndicaPadraoBeltaro;

        private string _ObsAgrupadorRegra;

        /// <summary>
        /// Country abbreviation, filled by the same lookup as DescPais and likewise without a
        /// column map.
        /// </summary>
        private String _SiglaPais;



        /// <summary>
        /// Second copy of the key. It is hidden from generated fields, and setting it raises no
        /// data member events.
        /// </summary>
        private int _TemporaryIdAgrupadorRegra;


        /// <summary>
        /// Returns a new list holding only this instance, so code that flattens an entity graph
        /// gets this single row and no child entities.
        /// </summary>
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            // A fresh list on each call, so callers may add to it without touching later results.
            System.Collections.Generic.List<Object> array = new System.Collections.Generic.List<Object>();
            array.Add(this);
            return array;
        }

        /// <summary>
        /// Does nothing here. Because it is virtual, a derived type can add its own reset work.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Changed hooks run after the new value is stored and before RaiseDataMemberChanged. A
        /// partial method with no implementing part is removed by the compiler along with every
        /// call to it.
        /// </summary>
        partial void OnCodAgrupadorRegraChanged();
        partial void OnDescAgrupadorRegraChanged();
        partial void OnDescPaisChanged();
        partial void OnIdAgrupadorRegraChanged();
        partial void OnIdPaisChanged();
        partial void OnInativoChanged();
        partial void OnIndicaPadraoBeltaroChanged();
        partial void OnObsAgrupadorRegraChanged();
        partial void OnSiglaPaisChanged();
        /// <summary>
        /// Only the temporary key setter calls this hook, and that property has no matching
        /// Changing hook.
        /// </summary>
        partial void OnTemporaryIdAgrupadorRegraChanged();

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:5;
        /// IsKey:False;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:False;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:TextBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:TextBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA]]
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Código Agrupador", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegra
        {
            get
            {
                return _CodAgrupadorRegra;
            }
            set
            {
                // Strings compare by value, so assigning an equal code skips validation, both
                // hooks and both events. Null and the empty string differ, so switching between
                // them does run the full path.
                if (_CodAgrupadorRegra != value)
                {
                    // ValidateProperty runs before the changing event and before assignment. If it
                    // throws, no listener is told and the old code stays in place.
                    ValidateProperty("CodAgrupadorRegra", value);
                    // The changing notification is raised while the field still holds the old
                    // value.
                    RaiseDataMemberChanging("CodAgrupadorRegra");
                    // The hook receives the incoming value while the field still holds the
                    // previous one, so it can compare the two.
                    OnCodAgrupadorRegraChanging(value);
                    _CodAgrupadorRegra = value;
                    // The changed hook runs before RaiseDataMemberChanged, so listeners see any
                    // state the hook sets.
                    OnCodAgrupadorRegraChanged();
                    RaiseDataMemberChanged("CodAgrupadorRegra");
                }
            }
        }
        partial void OnCodAgrupadorRegraChanging(string value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:60;
        /// IsKey:False;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:False;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:TextBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:TextBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA]]
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Agrupador", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")]
        public string DescAgrupadorRegra
        {
            get
            {
                return _DescAgrupadorRegra;
            }
            set
            {
                if (_DescAgrupadorRegra != value)
                {
                    // Same order as in CodAgrupadorRegra: validate, changing event, hook, assign,
                    // hook, changed event. Keep this order when editing any setter, since
                    // listeners depend on it.
                    ValidateProperty("DescAgrupadorRegra", value);
                    RaiseDataMemberChanging("DescAgrupadorRegra");
                    OnDescAgrupadorRegraChanging(value);
                    _DescAgrupadorRegra = value;
                    OnDescAgrupadorRegraChanged();
                    RaiseDataMemberChanged("DescAgrupadorRegra");
                }
            }
        }
        partial void OnDescAgrupadorRegraChanging(string value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:60;
        /// IsKey:False;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:False;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:LookUpTextBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;LookUpInfo[LookUpGeoPais|Seleção de (País)|executeLookUpGeoPais||finalizeLookUpGeoPais]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:LookUpTextBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[LookUpInfo[LookUpGeoPais|Seleção de (País)|executeLookUpGeoPais||finalizeLookUpGeoPais]]
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "País", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{\"SiglaPais\" : \"Sigla\", \"DescPais\" : \"Nome\", \"IdPais\" : \"Id\"}];LookUpColumns[{\"SiglaPais\" : true, \"DescPais\" : true, \"IdPais\" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##600##Nome#1#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get
            {
                return _DescPais;
            }
            set
            {
                // DescPais goes through the full notification path even though it has no column
                // map, so values set by the lookup still raise change events.
                if (_DescPais != value)
                {
                    ValidateProperty("DescPais", value);
                    RaiseDataMemberChanging("DescPais");
                    OnDescPaisChanging(value);
                    _DescPais = value;
                    OnDescPaisChanged();
                    // The changed event fires only after the field and the hook have both run.
                    RaiseDataMemberChanged("DescPais");
                }
            }
        }
        partial void OnDescPaisChanging(string value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:12;
        /// IsKey:True;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:True;
        /// IsAutoGenerateField:True;
        /// IsNull:False;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:NumericTextBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]]
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Agrupador Regra", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA")]
        public int IdAgrupadorRegra
        {
            get
            {
                return _IdAgrupadorRegra;
            }
            set
            {
                // A new key value changes what TemporaryIdAgrupadorRegra returns only while that
                // field still counts as empty. Once it holds a copy, it stops following this
                // value.
                if (_IdAgrupadorRegra != value)
                {
                    // The key is validated like any other field before it is stored.
                    ValidateProperty("IdAgrupadorRegra", value);
                    RaiseDataMemberChanging("IdAgrupadorRegra");
                    OnIdAgrupadorRegraChanging(value);
                    _IdAgrupadorRegra = value;
                    OnIdAgrupadorRegraChanged();
                    RaiseDataMemberChanged("IdAgrupadorRegra");
                }
            }
        }
        partial void OnIdAgrupadorRegraChanging(int value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:6;
        /// IsKey:False;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:False;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:LookUpTextBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;LookUpInfo[LookUpGeoPais|Seleção de (Id Pais)|executeLookUpGeoPais||finalizeLookUpGeoPais]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:LookUpTextBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[LookUpInfo[LookUpGeoPais|Seleção de (Id Pais)|executeLookUpGeoPais||finalizeLookUpGeoPais]]
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Pais", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{\"SiglaPais\" : \"Sigla\", \"DescPais\" : \"Nome\", \"IdPais\" : \"Id\"}];LookUpColumns[{\"SiglaPais\" : true, \"DescPais\" : true, \"IdPais\" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##60##Id#2#false##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.GEO_PAIS.ID_PAIS")]
        public short IdPais
        {
            get
            {
                return _IdPais;
            }
            set
            {
                // Compares short values. Because 0 is the default, assigning 0 to a new instance
                // raises nothing.
                if (_IdPais != value)
                {
                    ValidateProperty("IdPais", value);
                    RaiseDataMemberChanging("IdPais");
                    OnIdPaisChanging(value);
                    _IdPais = value;
                    OnIdPaisChanged();
                    RaiseDataMemberChanged("IdPais");
                }
            }
        }
        partial void OnIdPaisChanging(short value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:0;
        /// IsKey:False;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:False;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:CheckBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:CheckBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO]]
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // A new instance starts at false, so assigning false to it raises nothing, while
                // assigning true runs the full path.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    OnInativoChanging(value);
                    _Inativo = value;
                    OnInativoChanged();
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        partial void OnInativoChanging(bool value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:0;
        /// IsKey:False;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:True;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:CheckBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.INDICA_PADRAO_BELTARO]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:CheckBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.INDICA_PADRAO_BELTARO]]
        /// </summary>
        [DataMember(IsRequired = false, Name = "IndicaPadraoBeltaro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Padrão Beltaro", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.INDICA_PADRAO_BELTARO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.INDICA_PADRAO_BELTARO")]
        public Nullable<Boolean> IndicaPadraoBeltaro
        {
            get
            {
                return _IndicaPadraoBeltaro;
            }
            set
            {
                // Comparison is lifted over Nullable<bool>. Null to false counts as a change and
                // runs the path; null to null does not.
                if (_IndicaPadraoBeltaro != value)
                {
                    ValidateProperty("IndicaPadraoBeltaro", value);
                    RaiseDataMemberChanging("IndicaPadraoBeltaro");
                    // The hook receives null as well as true or false, so an implementation must
                    // handle all three.
                    OnIndicaPadraoBeltaroChanging(value);
                    _IndicaPadraoBeltaro = value;
                    OnIndicaPadraoBeltaroChanged();
                    RaiseDataMemberChanged("IndicaPadraoBeltaro");
                }
            }
        }
        partial void OnIndicaPadraoBeltaroChanging(Nullable<Boolean> value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:0;
        /// IsKey:False;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:True;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:EditBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.OBS_AGRUPADOR_REGRA]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:EditBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.OBS_AGRUPADOR_REGRA]]
        /// </summary>
        [DataMember(IsRequired = false, Name = "ObsAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Observação", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.OBS_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.OBS_AGRUPADOR_REGRA")]
        public string ObsAgrupadorRegra
        {
            get
            {
                return _ObsAgrupadorRegra;
            }
            set
            {
                // The observation has no length attribute here, unlike the code and the
                // description.
                if (_ObsAgrupadorRegra != value)
                {
                    ValidateProperty("ObsAgrupadorRegra", value);
                    RaiseDataMemberChanging("ObsAgrupadorRegra");
                    OnObsAgrupadorRegraChanging(value);
                    _ObsAgrupadorRegra = value;
                    OnObsAgrupadorRegraChanged();
                    RaiseDataMemberChanged("ObsAgrupadorRegra");
                }
            }
        }
        partial void OnObsAgrupadorRegraChanging(string value);

        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:5;
        /// IsKey:False;
        /// IsEditable:False;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:False;
        /// IsAutoGenerateField:True;
        /// IsNull:True;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:TextBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;LookUpInfo[LookUpGeoPais|Seleção de (Sigla Pais)|executeLookUpGeoPais||finalizeLookUpGeoPais]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:TextBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[LookUpInfo[LookUpGeoPais|Seleção de (Sigla Pais)|executeLookUpGeoPais||finalizeLookUpGeoPais]]
        /// </summary>

        [DataMember(IsRequired = false, Name = "SiglaPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{\"SiglaPais\" : \"Sigla\", \"DescPais\" : \"Nome\", \"IdPais\" : \"Id\"}];LookUpColumns[{\"SiglaPais\" : true, \"DescPais\" : true, \"IdPais\" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##50##Sigla#0#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.GEO_PAIS.SIGLA_PAIS")]
        public String SiglaPais
        {
            get
            {
                return _SiglaPais;
            }
            set
            {
                if (_SiglaPais != value)
                {
                    // Like DescPais, SiglaPais is set through the country lookup but is still
                    // validated and announced.
                    ValidateProperty("SiglaPais", value);
                    RaiseDataMemberChanging("SiglaPais");
                    OnSiglaPaisChanging(value);
                    _SiglaPais = value;
                    OnSiglaPaisChanged();
                    RaiseDataMemberChanged("SiglaPais");
                }
            }
        }
        partial void OnSiglaPaisChanging(String value);



        /// <summary>
        /// 
        /// UI Data:PK[false];NullInGrid[false];IsReadOnly[false];ExcludedAsFilter[false];AllowGridFilter[true];InternalContents[];
        /// Precision:12;
        /// IsKey:True;
        /// IsEditable:True;
        /// IsCustomMedia:False;
        /// CustomMediaTable:;
        /// IsAutomaticSequency:True;
        /// IsAutoGenerateField:False;
        /// IsNull:True;
        /// DomainNameKpi:;
        /// KpiName:;
        /// KpiRelatedAttribute:;
        /// DefaultValue:;
        /// DataFormatString:;
        /// OrderByOrientation:Ascending;
        /// OrderbySequence:-1;
        /// AggregationFunction:None;
        /// ObjectClass:NumericTextBox;
        /// ConnectedField:;
        /// MaskType: None;
        /// Mask:;FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]
        ///  KpiRelatedAttribute:
        /// DefaultValue:
        /// DataFormatString:
        /// OrderByOrientation:Ascending
        /// OrderbySequence:-1
        /// AggregationFunction:None
        /// ObjectClass:NumericTextBox
        /// ConnectedField:
        /// MaskType: None
        /// Mask:[FilterInfo[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]]
        /// </summary>
        [DataMember(IsRequired = false, Name = "TemporaryIdAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Agrupador Regra (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public int TemporaryIdAgrupadorRegra
        {
            get
            {
                // Lazy copy: a read made while the temporary field counts as empty under
                // IsNullOrEmpty copies the current key into it. Later reads return that stored
                // copy, so a read can change this object's state.
                if (_TemporaryIdAgrupadorRegra.IsNullOrEmpty()) _TemporaryIdAgrupadorRegra = _IdAgrupadorRegra;
                // After a copy has been made, the value returned no longer follows later changes
                // to IdAgrupadorRegra.
                return _TemporaryIdAgrupadorRegra;
            }
            set
            {
                // The setter skips ValidateProperty and the data member events. Listeners of those
                // events never see this value change; only OnTemporaryIdAgrupadorRegraChanged is
                // called.
                if (_TemporaryIdAgrupadorRegra != value)
                {
                    _TemporaryIdAgrupadorRegra = value;
                    OnTemporaryIdAgrupadorRegraChanged();
                }
            }
        }

        /// <summary>
        /// Builds the mapping list. It takes the base maps, finds or creates the entry named
        /// BeltaroFederado.LCF_AGRUPADOR_REGRA, then appends one property map per mapped column.
        /// Maps are appended to the found entry, never replaced.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> listEdmMetaData = base.CreateMetaDataMaps();
            // Looks the entry up by its qualified set name. FirstOrDefault gives null when the
            // base list has no such entry.
            var edmGV = listEdmMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_AGRUPADOR_REGRA").FirstOrDefault();
            if (edmGV == null)
            {
                // The new entry uses the same set name as the search, so a later lookup by that
                // name finds it. It points at the LCF_AGRUPADOR_REGRA_PRODUTO model type, with
                // CheckExistence set to false.
                edmGV = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Federado.BM.LCF_AGRUPADOR_REGRA_PRODUTO),
                    QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA"
                };
                // The entry is added to the list before its maps are filled. The maps below go
                // into this same object either way.
                listEdmMetaData.Add(edmGV);
            }
            // Only seven properties get a column map: Inativo, IdPais, IdAgrupadorRegra,
            // IndicaPadraoBeltaro, CodAgrupadorRegra, ObsAgrupadorRegra and DescAgrupadorRegra.
            // DescPais and SiglaPais are filled through the country lookup and have no entry here.
            edmGV.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.INATIVO",
                Source = "Inativo",
                Target = "INATIVO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO"
            });
            // The only map marked as a foreign key. It targets ID_PAIS under the GEO_PAIS set and
            // relation rather than the grouper set, and its TargetKeyName is empty.
            edmGV.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.GEO_PAIS.ID_PAIS",
                Source = "IdPais",
                Target = "ID_PAIS",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroFederado.GEO_PAIS",
                RelationPropertyName = "GEO_PAIS"
            });
            // The single key map. IsKey ties IdAgrupadorRegra to ID_AGRUPADOR_REGRA, matching the
            // Key attribute on that property.
            edmGV.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA",
                Source = "IdAgrupadorRegra",
                Target = "ID_AGRUPADOR_REGRA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO"
            });
            // The nullable flag maps like the other plain columns. NoUpdatable is false on all
            // seven maps.
            edmGV.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.INDICA_PADRAO_BELTARO",
                Source = "IndicaPadraoBeltaro",
                Target = "INDICA_PADRAO_BELTARO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO"
            });
            // The code column that the save checks compare against through COD_AGRUPADOR_REGRA.
            edmGV.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA",
                Source = "CodAgrupadorRegra",
                Target = "COD_AGRUPADOR_REGRA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO"
            });
            // The observation column, mapped the same way as the plain columns around it.
            edmGV.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.OBS_AGRUPADOR_REGRA",
                Source = "ObsAgrupadorRegra",
                Target = "OBS_AGRUPADOR_REGRA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO"
            });
            // The last of the seven maps. Any new column must be appended here, because properties
            // without a map get none.
            edmGV.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA",
                Source = "DescAgrupadorRegra",
                Target = "DESC_AGRUPADOR_REGRA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO"
            });
            // Returns the base list, with the found or added entry changed in place.
            return listEdmMetaData;
        }

        #region 'Validation methods'

        /// <summary>
        /// Save hook for a single entity. An insert checks the code against every stored row; an
        /// update checks it only against rows with a different id. Other operations, such as
        /// delete, run no check. Example: with stored row id 7 code "AB", updating id 7 to "AB"
        /// passes, but inserting "AB" throws.
        /// </summary>
        public void OnSavingChanges(AgrupadorProdutosRegrasDomainService context, ChangeOperation changeOperation)
        {
            //Valida na inclusão
            if (changeOperation == ChangeOperation.Insert)
                ValidaAdd(context, CodAgrupadorRegra);

            //Valida na edição
            if (changeOperation == ChangeOperation.Update)
                ValidaEdit(context, IdAgrupadorRegra, CodAgrupadorRegra, true);
        }



        /// <summary>
        /// Save hook for a batch, where order matters. First it rejects repeats among the inserted
        /// codes, then it checks each insert against the database. Next it rejects repeats among
        /// the updated codes, then it checks each update against the database. The first
        /// DomainException stops the rest. Cast requires each Insert or Update entry to hold this
        /// entity type, or it throws InvalidCastException.
        /// </summary>
        public static void OnSavingContextChanges(AgrupadorProdutosRegrasDomainService context, ChangeSetEntry[] entities)
        {

            //Valida a inclusão
            ValidaInsert(entities);

            // Runs one database check per inserted entity. Two inserts sharing a code never get
            // here, because ValidaInsert has already thrown.
            entities.Where(e => e.Operation == DomainOperation.Insert)
            .Select((ChangeSetEntry c) => c.Entity).Cast<LcfAgrupadorRegraProduto>()
            .Foreach(e => ValidaAdd(context, e.CodAgrupadorRegra));

            //Valida a alteração
            ValidaUpdate(entities, true);

            // The update check leaves out the row's own id, so an edited row that keeps its code
            // passes.
            entities.Where(e => e.Operation == DomainOperation.Update)
            .Select((ChangeSetEntry c) => c.Entity).Cast<LcfAgrupadorRegraProduto>()
            .Foreach(e => ValidaEdit(context, e.IdAgrupadorRegra, e.CodAgrupadorRegra, true));

        }

        /// <summary>
        /// Throws when another stored row holds the code. With isUpdate false, any stored match
        /// throws. With isUpdate true, a match throws only if it belongs to a different
        /// ID_AGRUPADOR_REGRA, so a row may keep its own code.
        /// </summary>
        private static void ValidaEdit(AgrupadorProdutosRegrasDomainService context, int idAgrupador, string codigoAgrupador, bool isUpdate = false)
        {
            // Gets the model context from the domain service. Both queries below run against it.
            var edm = context.GetEDM();

            // First query: is the code stored anywhere? If not, the method returns without a
            // second query.
            if (edm.LCF_AGRUPADOR_REGRA_PRODUTO.Any(a => a.COD_AGRUPADOR_REGRA.Equals(codigoAgrupador)))
            {
                if (!isUpdate)
                {
                    // The message includes the rejected code so the user can see which value
                    // clashed.
                    throw new DomainException("Já existe o código agrupador " + codigoAgrupador + " cadastrado!");
                }
                else if (isUpdate)
                {
                    // The second query narrows the match to other ids. Example: with rows (5,
                    // "X1") and (9, "X2"), editing id 5 to "X1" finds only itself and passes, but
                    // editing id 5 to "X2" finds id 9 and throws.
                    if (edm.LCF_AGRUPADOR_REGRA_PRODUTO.Any(a => a.ID_AGRUPADOR_REGRA != idAgrupador && a.COD_AGRUPADOR_REGRA.Equals(codigoAgrupador)))
                        throw new DomainException("Já existe o código agrupador " + codigoAgrupador + " cadastrado!");
                }
            }
        }

        /// <summary>
        /// Insert check. Any stored row with this code throws, because a new row has no stored id
        /// to exclude.
        /// </summary>
        private static void ValidaAdd(AgrupadorProdutosRegrasDomainService context, string codigoAgrupador)
        {
            var edm = context.GetEDM();

            // Uses the same Equals comparison as ValidaEdit, so inserts and updates are checked
            // alike.
            if (edm.LCF_AGRUPADOR_REGRA_PRODUTO.Any(a => a.COD_AGRUPADOR_REGRA.Equals(codigoAgrupador)))
                throw new DomainException("Já existe o código agrupador " + codigoAgrupador + " cadastrado!");
        }

        /// <summary>
        /// Rejects a change set whose inserts repeat a code. Example: inserted codes "A", "B", "A"
        /// give Count 3 and Distinct count 2, so it throws, while "A", "B" pass. Distinct uses
        /// default string equality, so "a" and "A" count as different, and several null codes count
        /// as one value.
        /// </summary>
        private static void ValidaInsert(ChangeSetEntry[] entities)
        {
            // A deferred query, enumerated twice below, once for each count.
            var cods = entities.Where(e => e.Operation == DomainOperation.Insert)
            .Select((ChangeSetEntry c) => c.Entity).Cast<LcfAgrupadorRegraProduto>()
            .Select(a => a.CodAgrupadorRegra);

            int cods1 = cods.Distinct().Count();
            int cods2 = cods.Count();

            // A mismatch means at least one code repeats. An empty insert set gives 0 and 0 and
            // passes.
            if (cods2 != cods1)
                throw new DomainException("Não se pode cadastrar códigos de agrupadores iguais!");
        }
        /// <summary>
        /// Applies the same count comparison to the codes of updated entities. With isUpdate false
        /// it throws whenever it is reached, without comparing codes. OnSavingContextChanges passes
        /// true.
        /// </summary>
        private static void ValidaUpdate(ChangeSetEntry[] entities, bool isUpdate = false)
        {
            var cods = entities.Where(e => e.Operation == DomainOperation.Update)
            .Select((ChangeSetEntry c) => c.Entity).Cast<LcfAgrupadorRegraProduto>()
            .Select(a => a.CodAgrupadorRegra);

            // Distinct collapses equal codes, so the two counts differ only when some updated code
            // appears more than once.
            int cods1 = cods.Distinct().Count();
            int cods2 = cods.Count();

            if (!isUpdate)
            {
                throw new DomainException("Não se pode cadastrar códigos de agrupadores iguais!");
            }
            else if (isUpdate)
            {
                // Example: two updates both setting "C9" give Count 2 and Distinct count 1, so
                // this throws before any database check runs.
                if (cods2 != cods1)
                    throw new DomainException("Não se pode cadastrar códigos de agrupadores iguais!");
            }
        }
        #endregion

    }

}
