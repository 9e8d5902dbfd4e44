/*
 * Defines a serializable data entity for one row of LCF_IMPOSTO_REGRA_NCM under a parent tax rule.
 * The row holds a start and an end fiscal classification (a code, a description and a short id for
 * each), the parent rule's id and the loaded parent object, an optional complementary score, a
 * temporary copy of the row key, and a change-state flag. Each data property setter ignores equal
 * values; otherwise it validates, raises a changing event, stores the value and raises a changed
 * event. CreateMetaDataMaps ties these properties to table columns and foreign keys, and the
 * partial class adds loading of the parent by IdImpostoRegra and resetting of ChangeState.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    using System.Linq;
    using Beltaro.Tools;
    
    
    // Class attributes bind the entity to LCF_IMPOSTO_REGRA_NCM with ID_IMPOSTO_REGRA_NCM as
    // primary key, name IdImpostoRegraNcm as the temporary key, declare LCF_IMPOSTO_REGRA as
    // parent entity and list the relations that lookups and filters can reach; the data contract
    // name fixes the serialized type name as LcfImpostoRegraNcm regardless of the class name.
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];" +
        "IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];TemporaryKeyName[IdImpostoRegraNcm];ReadOnly[false];" +
        "Entities[LCF_IMPOSTO_REGRA_NCM:IdImpostoRegraNcm];SubQueryInfo[Select 1 From #ParentAlias#.LCF_IMPOSTO_REGRA_NCM_LISTA as #Alias#];" +
        "EdmEntityName[LCF_IMPOSTO_REGRA_NCM];EntityRelations[LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO(GEO_MUNICIPIO)#" +
        "GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#" +
        "GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#" +
        "LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#" +
        "LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#" +
        "LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_IMPOSTO(LCF_IMPOSTO)#" +
        "LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#" +
        "LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#" +
        "LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#" +
        "LCF_FORMULA(LCF_FORMULA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#" +
        "LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#" +
        "LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#NTS_CLASSIF_FISCAL_INICIAL(LCF_CLASSIF_FISCAL)#" +
        "NTS_CLASSIF_FISCAL_FINAL(LCF_CLASSIF_FISCAL)];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LcfImpostoRegraNcm")]
    public partial class LcfImpostoRegraNcm : Beltaro.Data.Entity {
    
    // Backing fields are only written through their property setters in this class, so every
    // change to them passes the setters' validation and events.
    private string _CodClassifFiscalFinal;
    
    private string _CodClassifFiscalInicial;
    
    private string _DescClassifFiscalInicial;
    
    private string _DescClassifFiscalFinal;
    
    // Short ids of the start and end classification; as non-nullable value types they hold 0 until
    // set.
    private short _IdClassifFiscalInicial;
    
    private short _IdClassifFiscalFinal;
    
    private long _IdImpostoRegra;
    
    private long _IdImpostoRegraNcm;
    
    // Null means no complementary score has been given; this is the only data property whose data
    // member is not marked IsRequired.
    private System.Nullable<int> _PontuacaoComplementarNcm;
    
    // Holds the key used by TemporaryIdImpostoRegraNcm; it is filled lazily from
    // _IdImpostoRegraNcm on read.
    private long _TemporaryIdImpostoRegraNcm;
    
    // Parent rule object; stays null until assigned, for example by LoadParent, which queries the
    // rule whose id equals IdImpostoRegra.
    private LcfImpostoRegra _LcfImpostoRegra;
    
    // Code of the end classification, at most 20 characters; its lookup metadata lists
    // CodClassifFiscal, DescClassifFiscal and IdClassifFiscal as columns with the id hidden, and
    // it filters on LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#0#true##::LookUpNtsClassif" +
        "FiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Ca" +
        "dastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Classificação Fiscal Final", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [Beltaro.Tools.BeltaroStringLength(20)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodClassifFiscalFinal", IsRequired=true, EmitDefaultValue=true)]
    [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
        "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
        "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
        "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
        "e];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Cód. Classifi" +
        "cação Fiscal Final)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinal" +
        "ize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{\"CodClassifFiscal" +
        "\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fis" +
        "cal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifF" +
        "iscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterD" +
        "ataKey[LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
    public string CodClassifFiscalFinal {
        get {
            return this._CodClassifFiscalFinal;
        }
        set {
            // String != compares contents, so assigning an equal string, or null over null,
            // returns at once with no validation and no events.
            if ((this._CodClassifFiscalFinal != value)) {
                // Validation runs while the old value is still stored, before any event fires.
                this.ValidateProperty("CodClassifFiscalFinal", value);
                // Changing is raised with the old value still in the field and Changed after the
                // new one is stored; keeping this order lets handlers see the value before and
                // after the change.
                this.RaiseDataMemberChanging("CodClassifFiscalFinal");
                this._CodClassifFiscalFinal = value;
                this.RaiseDataMemberChanged("CodClassifFiscalFinal");
            }
        }
    }
    
    // Code of the start classification, at most 20 characters; it uses the
    // LookUpNtsClassifFiscalInicial lookup and is written to COD_CLASSIF_FISCAL_INICIAL through
    // the map built in CreateMetaDataMaps.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#0#true##::LookUpNtsClassif" +
        "FiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Ad" +
        "m.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Classificação Fiscal Inicial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [Beltaro.Tools.BeltaroStringLength(20)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodClassifFiscalInicial", IsRequired=true, EmitDefaultValue=true)]
    [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
        "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
        "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
        "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
        "e];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Cód. Classi" +
        "ficação Fiscal Inicial)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookU" +
        "pFinalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{\"CodClassi" +
        "fFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificaç" +
        "ão Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodCla" +
        "ssifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];Filt" +
        "erDataKey[LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
    public string CodClassifFiscalInicial {
        get {
            return this._CodClassifFiscalInicial;
        }
        set {
            // Same guard as the other setters: an equal string leaves the field untouched and
            // raises nothing.
            if ((this._CodClassifFiscalInicial != value)) {
                this.ValidateProperty("CodClassifFiscalInicial", value);
                this.RaiseDataMemberChanging("CodClassifFiscalInicial");
                this._CodClassifFiscalInicial = value;
                this.RaiseDataMemberChanged("CodClassifFiscalInicial");
            }
        }
    }
    
    // Description of the start classification, at most 60 characters; its EdmKey reaches
    // DESC_CLASSIF_FISCAL through the NTS_CLASSIF_FISCAL_INICIAL relation, and CreateMetaDataMaps
    // adds no property map for it.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#1#true##::LookUp" +
        "NtsClassifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISC" +
        "AL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Classificação Fiscal Inicial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [Beltaro.Tools.BeltaroStringLength(60)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="DescClassifFiscalInicial", IsRequired=true, EmitDefaultValue=true)]
    [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
        "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
        "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
        "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
        "lse];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Classific" +
        "ação Fiscal Inicial)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFi" +
        "nalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{\"CodClassifF" +
        "iscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificaçã" +
        "o Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClas" +
        "sifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];Filte" +
        "rDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
    public string DescClassifFiscalInicial {
        get {
            return this._DescClassifFiscalInicial;
        }
        set {
            // Changing the description does not touch CodClassifFiscalInicial or
            // IdClassifFiscalInicial; each of the three values is set on its own.
            if ((this._DescClassifFiscalInicial != value)) {
                this.ValidateProperty("DescClassifFiscalInicial", value);
                this.RaiseDataMemberChanging("DescClassifFiscalInicial");
                this._DescClassifFiscalInicial = value;
                this.RaiseDataMemberChanged("DescClassifFiscalInicial");
            }
        }
    }
    
    // Description of the end classification, at most 60 characters; its EdmKey reaches
    // DESC_CLASSIF_FISCAL through the NTS_CLASSIF_FISCAL_FINAL relation, and like the start
    // description it gets no property map.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#1#true##::LookUpNts" +
        "ClassifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Li" +
        "nx.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Classificação Fiscal Final", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [Beltaro.Tools.BeltaroStringLength(60)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="DescClassifFiscalFinal", IsRequired=true, EmitDefaultValue=true)]
    [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
        "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
        "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
        "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
        "lse];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Cód. Classi" +
        "ficação Fiscal Final)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFin" +
        "alize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{\"CodClassifFisca" +
        "l\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fis" +
        "cal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifF" +
        "iscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterD" +
        "ataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
    public string DescClassifFiscalFinal {
        get {
            return this._DescClassifFiscalFinal;
        }
        set {
            // Equal strings are skipped; a new value is validated, announced, stored and announced
            // again.
            if ((this._DescClassifFiscalFinal != value)) {
                this.ValidateProperty("DescClassifFiscalFinal", value);
                this.RaiseDataMemberChanging("DescClassifFiscalFinal");
                this._DescClassifFiscalFinal = value;
                this.RaiseDataMemberChanged("DescClassifFiscalFinal");
            }
        }
    }
    
    // Id of the start classification; CreateMetaDataMaps maps it as a foreign key to
    // ID_CLASSIF_FISCAL of LCF_CLASSIFICACAO_FISCAL under the relation name
    // NTS_CLASSIF_FISCAL_INICIAL.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdClassifFiscal#true##6:0##Classificação Fiscal#2#false##::LookUpNtsClass" +
        "ifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro." +
        "Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Classif Fiscal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdClassifFiscalInicial", IsRequired=true, EmitDefaultValue=true)]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
        "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
        "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
        "r[false];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Id Cl" +
        "assif Fiscal)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFinalize[" +
        "finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{\"CodClassifFiscal\" " +
        ": \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal" +
        "\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFisc" +
        "al\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataK" +
        "ey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL];IsMeasure[f" +
        "alse]")]
    public short IdClassifFiscalInicial {
        get {
            return this._IdClassifFiscalInicial;
        }
        set {
            // For short values, assigning the id already held, such as 0 over a fresh entity's
            // default 0, triggers no validation and no events.
            if ((this._IdClassifFiscalInicial != value)) {
                this.ValidateProperty("IdClassifFiscalInicial", value);
                this.RaiseDataMemberChanging("IdClassifFiscalInicial");
                this._IdClassifFiscalInicial = value;
                this.RaiseDataMemberChanged("IdClassifFiscalInicial");
            }
        }
    }
    
    // Id of the end classification; mapped to the same target column as the start id, but under
    // the relation name NTS_CLASSIF_FISCAL_FINAL.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdClassifFiscal#true##6:0##Classificação Fiscal#2#false##::LookUpNtsClass" +
        "ifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm." +
        "CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Classif Fiscal1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdClassifFiscalFinal", IsRequired=true, EmitDefaultValue=true)]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
        "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
        "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
        "r[false];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Id Clas" +
        "sif Fiscal1)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinalize[fin" +
        "alizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Cód" +
        "igo da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"Id" +
        "ClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : t" +
        "rue, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_I" +
        "MPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
    public short IdClassifFiscalFinal {
        get {
            return this._IdClassifFiscalFinal;
        }
        set {
            // Same guard and event order as IdClassifFiscalInicial; the two ids are independent,
            // and the setter does not compare start with end.
            if ((this._IdClassifFiscalFinal != value)) {
                this.ValidateProperty("IdClassifFiscalFinal", value);
                this.RaiseDataMemberChanging("IdClassifFiscalFinal");
                this._IdClassifFiscalFinal = value;
                this.RaiseDataMemberChanged("IdClassifFiscalFinal");
            }
        }
    }
    
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
        "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
        "ionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];E" +
        "xcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_I" +
        "MPOSTO_REGRA];IsMeasure[false]")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Imposto Regra", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdImpostoRegra", IsRequired=true, EmitDefaultValue=true)]
    public long IdImpostoRegra {
        get {
            return this._IdImpostoRegra;
        }
        set {
            // Setting this id does not change the LcfImpostoRegra object; the two stay apart until
            // LoadParent or a direct assignment brings the object in line.
            if ((this._IdImpostoRegra != value)) {
                this.ValidateProperty("IdImpostoRegra", value);
                this.RaiseDataMemberChanging("IdImpostoRegra");
                this._IdImpostoRegra = value;
                this.RaiseDataMemberChanged("IdImpostoRegra");
            }
        }
    }
    
    // Primary key of the row, marked with KeyAttribute and as an automatic sequence in its
    // metadata; TemporaryIdImpostoRegraNcm copies it when its own value reads as empty.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM")]
    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull" +
        "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
        "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
        "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
        "er[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM];IsMeasure[false]")]
    [System.ComponentModel.DataAnnotations.KeyAttribute()]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Imposto Regra Ncm", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdImpostoRegraNcm", IsRequired=true, EmitDefaultValue=true)]
    public long IdImpostoRegraNcm {
        get {
            return this._IdImpostoRegraNcm;
        }
        set {
            // Changing the key after TemporaryIdImpostoRegraNcm has been read does not update the
            // temporary value, which keeps the key seen at that first read.
            if ((this._IdImpostoRegraNcm != value)) {
                this.ValidateProperty("IdImpostoRegraNcm", value);
                this.RaiseDataMemberChanging("IdImpostoRegraNcm");
                this._IdImpostoRegraNcm = value;
                this.RaiseDataMemberChanged("IdImpostoRegraNcm");
            }
        }
    }
    
    // Optional complementary score; metadata allows null and CreateMetaDataMaps writes it to
    // PONTUACAO_COMPLEMENTAR_NCM.
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM")]
    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
        ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
        "nFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
        "cludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_" +
        "NCM];IsMeasure[false]")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pontuacao Complementar Ncm", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="PontuacaoComplementarNcm", EmitDefaultValue=true)]
    public System.Nullable<int> PontuacaoComplementarNcm {
        get {
            return this._PontuacaoComplementarNcm;
        }
        set {
            // Lifted != on int?: null over null and 5 over 5 are no change, while null over 5 or 5
            // over null is a change, so clearing the score still validates and raises both events.
            if ((this._PontuacaoComplementarNcm != value)) {
                this.ValidateProperty("PontuacaoComplementarNcm", value);
                this.RaiseDataMemberChanging("PontuacaoComplementarNcm");
                this._PontuacaoComplementarNcm = value;
                this.RaiseDataMemberChanged("PontuacaoComplementarNcm");
            }
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdImpostoRegraNcm", EmitDefaultValue=true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Imposto Regra Ncm (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    public long TemporaryIdImpostoRegraNcm {
        get {
            // Reading has a side effect: when the Beltaro.Tools IsNullOrEmpty extension reports
            // the stored temporary key as empty, the current IdImpostoRegraNcm is copied in and
            // kept, so later reads return that copy even after IdImpostoRegraNcm changes.
            if (_TemporaryIdImpostoRegraNcm.IsNullOrEmpty())
                _TemporaryIdImpostoRegraNcm = this._IdImpostoRegraNcm;
            return this._TemporaryIdImpostoRegraNcm;
        }
        set {
            // Plain assignment: unlike the data properties this setter skips ValidateProperty and
            // raises no change events.
            if ((this._TemporaryIdImpostoRegraNcm != value)) {
                this._TemporaryIdImpostoRegraNcm = value;
            }
        }
    }
    
    // Navigation to the parent rule, linked by IdImpostoRegra on both sides of the association;
    // XML and SOAP serializers ignore it, while the data contract and IncludeAttribute keep it in
    // serialized entities and domain service results.
    [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LcfImpostoRegra_LcfImpostoRegraNcm", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey=true)]
    [System.Xml.Serialization.SoapIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="LcfImpostoRegra", EmitDefaultValue=true)]
    public LcfImpostoRegra LcfImpostoRegra {
        get {
            return this._LcfImpostoRegra;
        }
        set {
            // Assigning the object already held does nothing; otherwise only RaisePropertyChanged
            // fires, with no validation or changing event, and IdImpostoRegra is left as it was.
            if ((this._LcfImpostoRegra != value)) {
                this._LcfImpostoRegra = value;
                this.RaisePropertyChanged("LcfImpostoRegra");
            }
        }
    }
    
    // Builds the entity-to-table metadata: takes the base list, finds or creates the entry for
    // BeltaroAdministrativo.LCF_IMPOSTO_REGRA_NCM, appends seven property maps to it and returns
    // the same list.
    public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
        // Starting from the base result keeps whatever maps the base class declares; this override
        // only adds to them.
        var list = base.CreateMetaDataMaps();
        // Verify if entity exists
        var edmEntityMetaData = list.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_NCM").FirstOrDefault();
        // Include entity
        if ((edmEntityMetaData is null))
        {
            // Reached only when no entry with that qualified set name exists; the new entry skips
            // the existence check and binds to the Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM
            // type.
            var metaData = new Beltaro.Data.EdmEntityMetaData();
            metaData.CheckExistence = false;
            metaData.EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM);
            metaData.QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_NCM";
            edmEntityMetaData = metaData;
            // The new entry is added before the property maps are appended, so the caller receives
            // it already filled in the returned list.
            list.Add(edmEntityMetaData);
        }
        // Include properties map
        edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM", Source = "IdImpostoRegraNcm", Target = "ID_IMPOSTO_REGRA_NCM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
        // The code and score maps are plain columns of this table (IsKey and IsFK false), while
        // the map just above is the only one with IsKey true.
        edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL", Source = "CodClassifFiscalFinal", Target = "COD_CLASSIF_FISCAL_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
        edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL", Source = "CodClassifFiscalInicial", Target = "COD_CLASSIF_FISCAL_INICIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
        edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM", Source = "PontuacaoComplementarNcm", Target = "PONTUACAO_COMPLEMENTAR_NCM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
        // Parent link: IdImpostoRegra goes to ID_IMPOSTO_REGRA as a foreign key, with the parent
        // table's set name and LCF_IMPOSTO_REGRA as relation name.
        edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdImpostoRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
        // Both classification ids target the same column ID_CLASSIF_FISCAL of
        // LCF_CLASSIFICACAO_FISCAL; only RelationPropertyName, NTS_CLASSIF_FISCAL_FINAL here and
        // NTS_CLASSIF_FISCAL_INICIAL below, tells the two links apart, so those names must stay
        // distinct.
        edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscalFinal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "NTS_CLASSIF_FISCAL_FINAL" });
        edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscalInicial", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "NTS_CLASSIF_FISCAL_INICIAL" });
        // The list now carries one key map, three column maps and three foreign key maps; the
        // descriptions, TemporaryIdImpostoRegraNcm, LcfImpostoRegra and ChangeState have none.
        return list;
    }
    
    // Only calls the base constructor; field initializers such as _changeState = "N" have already
    // run by then.
    public LcfImpostoRegraNcm()
        :
            base() {
    }
    
    // Change flag starts as "N", and ResetChangeState in the partial class sets it back to "N".
    private string _changeState = "N";
    
    // Serialized under its own name; the setter stores any string without comparison, validation
    // or events, and CreateMetaDataMaps does not map it to a column.
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ChangeState
    {
        get
        {
            return this._changeState;
        }
        set
        {
            this._changeState = value;
        }
    }
}
}
