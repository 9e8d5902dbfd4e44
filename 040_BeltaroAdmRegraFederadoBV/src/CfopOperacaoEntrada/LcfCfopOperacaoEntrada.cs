/*
 * Defines a flat, serializable record that pairs an entry-operation row with values taken from a
 * fiscal operation code row and an operation-purpose row, as the EdmKey paths in its attributes
 * show. Each property with change tracking writes its backing field in the same guarded order:
 * validation, the changing notification, the assignment, then the changed notification. Assigning
 * the value already held does nothing. The temporary key copies the primary key the first time it
 * is read. CreateMetaDataMaps extends the base class's metadata list with this table's entity set
 * entry and four property-to-column mappings: the key, the description and the two foreign keys.
 * The fields filled from lookups get no mapping entry.
 */
namespace Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Administrativo.BM;
    using Beltaro.Federado.BM;
    using Beltaro.Business.Tools;
    
    /// <summary>
    /// Marks the class for data-contract serialization by value (IsReference=false). Through the
    /// publication view attribute, it names ID_CFOP_OPERACAO_ENTRADA as the primary key and
    /// declares the view not updatable, even though every property has a public setter. The Export
    /// attribute publishes the type only as object, so MEF consumers tell it apart by its
    /// ImplementationName metadata rather than by its type.
    /// </summary>
    [DataContractAttribute(IsReference=false, Name="LcfCfopOperacaoEntrada")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP_OPERACAO_ENTRADA", IsUpdatable=false, EdmName="Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[]" +
        ";CompositionHierarchy[LcfCfopOperacaoEntrada];IsOlap[false];OlapCatalogName[]" +
        ";CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalRes" +
        "ultEntityAdapters[false];TemporaryKeyName[IdCfopOperacaoEntrada];ReadOnly[false" +
        "];Entities[LCF_CFOP_OPERACAO_ENTRADA:IdCfopOperacaoEntrada|LCF_OPERACAO_FINALID" +
        "ADE:IdOperacaoFinalidade];SubQueryInfo[];EdmEntityName[LCF_CFOP_OPERACAO_ENTRAD" +
        "A];EntityRelations[LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#GEO_P" +
        "AIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#LCF_CODIGO_FISCAL_OPERAC" +
        "AO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE" +
        ")#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityNam" +
        "e[];IsIQueryable[true]")]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada")]
    [Export(typeof(object))]
    public class LcfCfopOperacaoEntrada : Beltaro.Data.Entity {
        
        /// <summary>
        /// Backing fields for the properties below. _CodCfop, _DescCfop, _DescOperacaoFinalidade
        /// and _Inativo hold values whose EdmKey paths reach into the related fiscal code and
        /// operation-purpose entities, and CreateMetaDataMaps maps none of them.
        /// </summary>
        private string _CodCfop;
        
        private string _DescCfop;
        
        private string _DescCfopOperacaoEntrada;
        
        private string _DescOperacaoFinalidade;
        
        /// <summary>
        /// Held as short, which matches the Int16 type named in the IdCfop lookup info; the
        /// identifiers beside it are int.
        /// </summary>
        private short _IdCfop;
        
        private int _IdCfopOperacaoEntrada;
        
        private int _IdOperacaoFinalidade;
        
        private bool _Inativo;
        
        /// <summary>
        /// Seeded from _IdCfopOperacaoEntrada by the TemporaryIdCfopOperacaoEntrada getter, and
        /// changed without any validation or notification.
        /// </summary>
        private int _TemporaryIdCfopOperacaoEntrada;

        /// <summary>
        /// Returns a new list holding only this instance, as the record has no child entities to
        /// flatten. Each call builds a fresh list, so a caller that adds to or clears it does not
        /// touch the entity.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> flatEntities = new System.Collections.Generic.List<object>();
            flatEntities.Add(this);
            return flatEntities;
        }
        
        public virtual void ResetDetails() {
        }

        /// <summary>
        /// Code of the fiscal operation, capped at ten characters. It is filled from the
        /// LookUpLcfCodigoFiscalOperacao lookup together with DescCfop and IdCfop, which share the
        /// same lookup name, query and finalize hooks.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="CodCfop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código CFOP de Saída", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
            "tionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType" +
            "[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTit" +
            "le[Seleção de (Código CFOP de Saída)];LookUpQuery[executeLookUpLcfCodigoFiscal" +
            "Operacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayCo" +
            "lumns[{\"CodCfop\" : \"Código\", \"DescCfop\" : \"Descrição\", \"IdCfop\" : \"Id\"}];" +
            "LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false}];FilterD" +
            "ataKey[LCF_CFOP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#CodCfop#false##10:0##Código#0#true##::LookUpLcfCodigoFiscalOperacao" +
            "##false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.Reg" +
            "ra.Federado.BV.CfopOperacaoEntrada#IQueryable###true#false", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop {
            get {
                return _CodCfop;
            }
            set {
                // The inequality test makes a repeated assignment a no-op; string != compares
                // contents, so setting the same text again skips validation and both
                // notifications. Otherwise the changing event fires while the old value is still
                // readable, and the changed event fires only once the new value is stored;
                // reordering these steps would show listeners the wrong value.
                if ((_CodCfop != value)) {
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    _CodCfop = value;
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }
        
        /// <summary>
        /// Description of the fiscal operation, capped at 250 characters and supplied by the same
        /// lookup as CodCfop. CreateMetaDataMaps gives it no column mapping.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DescCfop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CFOP de Saída", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
            "[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValu" +
            "e[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggreg" +
            "ationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType" +
            "[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitl" +
            "e[Seleção de (CFOP de Saída)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];" +
            "LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\"Cod" +
            "Cfop\" : \"Código\", \"DescCfop\" : \"Descrição\", \"IdCfop\" : \"Id\"}];LookUpColumns[" +
            "{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false}];FilterDataKey[LCF_CF" +
            "OP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescCfop#false##250:0##Descrição#1#true##::LookUpLcfCodigoFiscalOperacao#" +
            "#false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.Regra.F" +
            "ederado.BV.CfopOperacaoEntrada#IQueryable###true#false", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP")]
        public string DescCfop {
            get {
                return _DescCfop;
            }
            set {
                // Same guarded order as CodCfop: equal text causes no validation and no events.
                if ((_DescCfop != value)) {
                    this.ValidateProperty("DescCfop", value);
                    this.RaiseDataMemberChanging("DescCfop");
                    _DescCfop = value;
                    this.RaiseDataMemberChanged("DescCfop");
                }
            }
        }
        
        /// <summary>
        /// The record's own description, entered in a plain text box rather than chosen from a
        /// lookup and capped at 60 characters. It is one of the two non-foreign-key properties that
        /// CreateMetaDataMaps maps onto a column of LCF_CFOP_OPERACAO_ENTRADA.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DescCfopOperacaoEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operação de Entrada", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
            "[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValu" +
            "e[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggreg" +
            "ationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[LCF_CFOP_OPERACAO_ENTRADA.DESC_CFOP_OPERAC" +
            "AO_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.DESC_CFOP_OPERACAO_ENTRADA")]
        public string DescCfopOperacaoEntrada {
            get {
                return _DescCfopOperacaoEntrada;
            }
            set {
                if ((_DescCfopOperacaoEntrada != value)) {
                    this.ValidateProperty("DescCfopOperacaoEntrada", value);
                    this.RaiseDataMemberChanging("DescCfopOperacaoEntrada");
                    _DescCfopOperacaoEntrada = value;
                    this.RaiseDataMemberChanged("DescCfopOperacaoEntrada");
                }
            }
        }
        
        /// <summary>
        /// Description of the operation purpose, filled from the LookUpLcfOperacaoFinalidade lookup
        /// along with IdOperacaoFinalidade and Inativo. Its metadata marks it not editable, yet the
        /// setter accepts writes.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operação Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency" +
            "[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValu" +
            "e[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggreg" +
            "ationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskTyp" +
            "e[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle" +
            "[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalida" +
            "de];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"D" +
            "escOperacaoFinalidade\" : \"Descrição\", \"IdOperacaoFinalidade\" : \"Id\", \"Inativo\" :" +
            " \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalida" +
            "de\" : true, \"Inativo\" : false}];FilterDataKey[LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERAC" +
            "AO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescOperacaoFinalidade#false##60:0##Descrição#0#true##::LookUpLcfOper" +
            "acaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro" +
            ".Adm.Regra.Federado.BV.CfopOperacaoEntrada#IQueryable###true#false", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALI" +
            "DADE")]
        public string DescOperacaoFinalidade {
            get {
                return _DescOperacaoFinalidade;
            }
            set {
                if ((_DescOperacaoFinalidade != value)) {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the fiscal operation code, typed short. CreateMetaDataMaps maps it to
        /// ID_CFOP with IsFK set, under the LCF_CODIGO_FISCAL_OPERACAO entity set.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdCfop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. CFOP de Saída", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
            "tionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType" +
            "[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTit" +
            "le[Seleção de (Id. CFOP de Saída)];LookUpQuery[executeLookUpLcfCodigoFiscalOper" +
            "acao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumn" +
            "s[{\"CodCfop\" : \"Código\", \"DescCfop\" : \"Descrição\", \"IdCfop\" : \"Id\"}];LookUpC" +
            "olumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false}];FilterDataKey[L" +
            "CF_CFOP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdCfop#true##6:0##Id#2#false##::LookUpLcfCodigoFiscalOperacao##fal" +
            "se#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.Regra.Fe" +
            "derado.BV.CfopOperacaoEntrada#IQueryable###true#false", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
        public short IdCfop {
            get {
                return _IdCfop;
            }
            set {
                // Assigning a new id here does not update CodCfop or DescCfop; those change only
                // through their own setters.
                if ((_IdCfop != value)) {
                    this.ValidateProperty("IdCfop", value);
                    this.RaiseDataMemberChanging("IdCfop");
                    _IdCfop = value;
                    this.RaiseDataMemberChanged("IdCfop");
                }
            }
        }
        
        /// <summary>
        /// Primary key of the record, marked with KeyAttribute and flagged as an automatic sequence
        /// in its metadata. TemporaryIdCfopOperacaoEntrada copies it on first read while that
        /// property's own field is empty.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdCfopOperacaoEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cfop Operacao Entrada", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" +
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
            "[];ExcludedAsFilter[false];FilterDataKey[LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP_OPE" +
            "RACAO_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP_OPERACAO_ENTRADA")]
        public int IdCfopOperacaoEntrada {
            get {
                return _IdCfopOperacaoEntrada;
            }
            set {
                // Changing the key after TemporaryIdCfopOperacaoEntrada has already been read
                // leaves that stored copy as it was.
                if ((_IdCfopOperacaoEntrada != value)) {
                    this.ValidateProperty("IdCfopOperacaoEntrada", value);
                    this.RaiseDataMemberChanging("IdCfopOperacaoEntrada");
                    _IdCfopOperacaoEntrada = value;
                    this.RaiseDataMemberChanged("IdCfopOperacaoEntrada");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the operation purpose. CreateMetaDataMaps maps it to
        /// ID_OPERACAO_FINALIDADE with IsFK set, under the LCF_OPERACAO_FINALIDADE entity set.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Operação Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
            "tionFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType" +
            "[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle" +
            "[Seleção de (Código da Operação Finalidade)];LookUpQuery[executeLookUpLcfOperac" +
            "aoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplay" +
            "Columns[{\"DescOperacaoFinalidade\" : \"Descrição\", \"IdOperacaoFinalidade\" : \"Id\", " +
            "\"Inativo\" : \"Inativo\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperac" +
            "aoFinalidade\" : true, \"Inativo\" : false}];FilterDataKey[LCF_CFOP_OPERACAO_ENTRAD" +
            "A.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Id#1#true##::LookUpLcfOperacaoFinalidad" +
            "e##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Regra.Fed" +
            "erado.BV.CfopOperacaoEntrada#IQueryable###true#false", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade {
            get {
                return _IdOperacaoFinalidade;
            }
            set {
                // Setting this does not refresh DescOperacaoFinalidade or Inativo; they change
                // only when their own setters run.
                if ((_IdOperacaoFinalidade != value)) {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Inactive flag of the chosen operation purpose, taken from the same lookup as
        /// DescOperacaoFinalidade. Its metadata hides it from generated fields and marks it not
        /// editable, and CreateMetaDataMaps leaves it out.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
            "tionFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleçã" +
            "o de (Inativo)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[" +
            "finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalida" +
            "de\" : \"Descrição\", \"IdOperacaoFinalidade\" : \"Id\", \"Inativo\" : \"Inativo\"}];Look" +
            "UpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : true, \"Inati" +
            "vo\" : false}];FilterDataKey[LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERACAO_FINALIDADE.INATIVO" +
            "];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Boolean#Inativo#false##0:0##Inativo#2#false##::LookUpLcfOperacaoFinalidade##" +
            "false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Regra.Federad" +
            "o.BV.CfopOperacaoEntrada#IQueryable###true#false", EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERACAO_FINALIDADE.INATIVO")]
        public bool Inativo {
            get {
                return _Inativo;
            }
            set {
                // For a bool, the guard means only an actual flip between true and false triggers
                // validation and events.
                if ((_Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Temporary counterpart of the primary key, the one named as TemporaryKeyName in the class
        /// metadata. It is not marked IsRequired and is hidden from generated fields.
        /// </summary>
        [DataMemberAttribute(Name="TemporaryIdCfopOperacaoEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cfop Operacao Entrada (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdCfopOperacaoEntrada {
            get {
                // On a read, when IsNullOrEmpty reports the field empty, the getter copies in the
                // real key and keeps that copy. Example: with the key at 42 and this field empty,
                // the first read stores and returns 42. If the key later becomes 57, reads still
                // return 42, as long as 42 does not count as empty.
                if ((_TemporaryIdCfopOperacaoEntrada.IsNullOrEmpty() == true)) {
                    _TemporaryIdCfopOperacaoEntrada = _IdCfopOperacaoEntrada;
                }
                return _TemporaryIdCfopOperacaoEntrada;
            }
            set {
                // Unlike the other setters, this one skips ValidateProperty and raises no changing
                // or changed events, so listeners are not told when the temporary key moves.
                if ((_TemporaryIdCfopOperacaoEntrada != value)) {
                    _TemporaryIdCfopOperacaoEntrada = value;
                }
            }
        }

        /// <summary>
        /// Builds on the list returned by the base class instead of starting a new one, so every
        /// entry the base supplied is kept and returned.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            Beltaro.Data.EdmEntityMetaData map;
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> partialEntities = base.CreateMetaDataMaps();
            // Finds the entry for this table by its exact qualified entity set name.
            // FirstOrDefault yields null when the base list has none, and the block below then
            // creates one.
            map = partialEntities.Where(e => (e.QualifiedEntitySetName == "BeltaroFederado.LCF_CFOP_OPERACAO_ENTRADA")).FirstOrDefault();
            if ((map == null)) {
                // Creates the entry with CheckExistence off and the table's EDM type, then appends
                // it. A base list of two entries comes back with three, the last being this
                // table's.
                Beltaro.Data.EdmEntityMetaData meta = new Beltaro.Data.EdmEntityMetaData();
                meta.CheckExistence = false;
                meta.EdmEntityType = typeof(Beltaro.Federado.BM.LCF_CFOP_OPERACAO_ENTRADA);
                meta.QualifiedEntitySetName = "BeltaroFederado.LCF_CFOP_OPERACAO_ENTRADA";
                map = meta;
                partialEntities.Add(map);
            }
            // Key mapping: IdCfopOperacaoEntrada to ID_CFOP_OPERACAO_ENTRADA with IsKey set,
            // matching the PrimaryKeys named on the class.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey="LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP_OPERACAO_ENTRADA", Source="IdCfopOperacaoEntrada", Target="ID_CFOP_OPERACAO_ENTRADA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroFederado.LCF_CFOP_OPERACAO_ENTRADA", RelationPropertyName="LCF_CFOP_OPERACAO_ENTRADA"});
            // Plain column mapping; this entry and the key entry are the only two whose qualified
            // name is LCF_CFOP_OPERACAO_ENTRADA itself.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey="LCF_CFOP_OPERACAO_ENTRADA.DESC_CFOP_OPERACAO_ENTRADA", Source="DescCfopOperacaoEntrada", Target="DESC_CFOP_OPERACAO_ENTRADA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroFederado.LCF_CFOP_OPERACAO_ENTRADA", RelationPropertyName="LCF_CFOP_OPERACAO_ENTRADA"});
            // The two foreign-key entries carry IsFK and the qualified name of the related entity
            // set rather than this table's, yet they are added to this table's map. CodCfop,
            // DescCfop, DescOperacaoFinalidade and Inativo get no entry here.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", Source="IdCfop", Target="ID_CFOP", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName="LCF_CODIGO_FISCAL_OPERACAO"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey="LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source="IdOperacaoFinalidade", Target="ID_OPERACAO_FINALIDADE", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName="LCF_OPERACAO_FINALIDADE"});
            // Returns the same list the base call produced, now holding this table's entry with
            // the four property maps appended to it.
            return partialEntities;
        }
    }
}
