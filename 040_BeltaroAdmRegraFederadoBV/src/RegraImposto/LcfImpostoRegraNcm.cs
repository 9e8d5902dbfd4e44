/*
 * Holds one tax-rule entry that ties a parent rule, found by IdImpostoRegra, to a pair of fiscal
 * classifications (an initial and a final one), each carried as an id, a code and a description,
 * plus an optional score. Each data property except the temporary key and the parent reference
 * calls ValidateProperty and then raises changing and changed notifications, and does so only when
 * the new value differs. LoadParent fills the parent reference by sending a serialized search on
 * IdImpostoRegra to the domain service. CreateMetaDataMaps maps the key, the codes, the score and
 * the three foreign-key ids to their columns. ChangeState starts at "N", and ResetChangeState puts
 * it back to "N".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Class LcfImpostoRegraNcm . 
    /// </summary>
    [global::System.Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Federado.BM.BeltaroFederado", IsUpdatable = false, PrimaryKeys = "LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdImpostoRegraNcm];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_NCM:IdImpostoRegraNcm];SubQueryInfo[Select 1 From #ParentAlias#.LCF_IMPOSTO_REGRA_NCM_LISTA as #Alias#];EdmEntityName[LCF_IMPOSTO_REGRA_NCM];EntityRelations[LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#NTS_CLASSIF_FISCAL_INICIAL(LCF_CLASSIF_FISCAL)#NTS_CLASSIF_FISCAL_FINAL(LCF_CLASSIF_FISCAL)];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LcfImpostoRegraNcm") ]
    public class LcfImpostoRegraNcm : Entity
    {
        
        #region Private Fields
        // Backing fields for the public properties; the setters below write them only after
        // validation and the changing notification have run.
        private string _CodClassifFiscalFinal;
        private string _CodClassifFiscalInicial;
        private string _DescClassifFiscalInicial;
        private string _DescClassifFiscalFinal;
        // Ids of the two fiscal classifications are shorts, matching the Int16 type named in the
        // LookUpInfo strings of their properties.
        private short _IdClassifFiscalInicial;
        private short _IdClassifFiscalFinal;
        private long _IdImpostoRegra;
        private long _IdImpostoRegraNcm;
        // Nullable, so the score can hold no value at all; this is the only data field whose
        // DataMember is not marked IsRequired.
        private System.Nullable<int> _PontuacaoComplementarNcm;
        // Client-side copy of the key; the getter fills it lazily from _IdImpostoRegraNcm, so it
        // may differ from the real key once set explicitly.
        private long _TemporaryIdImpostoRegraNcm;
        // Parent rule object; it stays null until LoadParent runs or a caller assigns it.
        private LcfImpostoRegra _LcfImpostoRegra;
        #endregion Private Fields
		
        #region Methods
        // Loads the parent rule whose IdImpostoRegra equals this entry's IdImpostoRegra and stores
        // it in LcfImpostoRegra; set IdImpostoRegra before calling, because the value is read
        // once, when the criteria are built.
        public void LoadParent(RegraImpostoDomainService context)
        {
            // Perform the query on the context to retrieve the associated parent            
            List<Beltaro.Tools.EntitySearch> searchCriteria = new List<EntitySearch>();            
            // Relacionamento LcfImpostoRegra - LcfImpostoRegraNcm
            Beltaro.Tools.EntitySearch entitySearch1 = new Tools.EntitySearch("LcfImpostoRegra");
            // The criterion is written as a name, operator and value triple: property
            // IdImpostoRegra, operator "==", and the current IdImpostoRegra value; for
            // IdImpostoRegra 42 it reads IdImpostoRegra == 42.
            entitySearch1.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.PropertyName, "IdImpostoRegra"));
            entitySearch1.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Operator, "=="));
            entitySearch1.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Value, this.IdImpostoRegra));
            searchCriteria.Add(entitySearch1);
            // The service method takes the criteria as a string, so the list holding the single
            // search is serialized with SerializationManager before the call.
            string serializedCriteria = Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString((List<Tools.EntitySearch>)searchCriteria);
            // Select(r => r) leaves the results unchanged; FirstOrDefault takes the first match,
            // or null when nothing matches, and the assignment goes through the LcfImpostoRegra
            // setter, which raises PropertyChanged only when the value differs.
            this.LcfImpostoRegra = context.GetLcfImpostoRegraByEntitySearchNoAssociations(serializedCriteria, "").Select(r => r).FirstOrDefault<LcfImpostoRegra>();
        }

        // Returns the entity graph as a flat list; this class holds no child collections, so the
        // list contains only this instance.
        public virtual List<object> GetFlatEntities()
        {
            // The collection initializer adds this instance as the list's sole item.
            List<object> list = new List<object>()
			{ this };
            return list;
        }

        // Left empty because this entity holds no detail collections to clear; it is virtual, so a
        // derived class can add its own reset.
        public virtual void ResetDetails()
        { }
        #endregion Methods
        
        // Puts ChangeState back to "N", the same value the field is given when the object is
        // created.
        public virtual void ResetChangeState()
        {
			// Assigned through the ChangeState property, which only stores the value and raises no
			// change notification.
			ChangeState = "N";
        }
        #region Data
        // Code of the final classification, at most 20 characters by BeltaroStringLength, filled
        // through the final-classification lookup and mapped to COD_CLASSIF_FISCAL_FINAL in
        // CreateMetaDataMaps.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cód. Classificação Fiscal Final", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Cód. Classificação Fiscal Final)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinalize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#0#true##::LookUpNtsClassifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL")]
        [DataMember(IsRequired = true, Name = "CodClassifFiscalFinal", EmitDefaultValue = true)]
        public string CodClassifFiscalFinal
        {
            get
            {
                return _CodClassifFiscalFinal;
            }
            set
            {
                // The setter does nothing when the value is unchanged, so assigning the same
                // string twice raises no events; string comparison here is by value, not by
                // reference.
                if ((this._CodClassifFiscalFinal != value))
                {
                    // Validation runs before any notification or assignment; if it throws, the
                    // field keeps its old value and neither change event is raised.
                    ValidateProperty("CodClassifFiscalFinal", value);
                    RaiseDataMemberChanging("CodClassifFiscalFinal");
                    this._CodClassifFiscalFinal = value;
                    RaiseDataMemberChanged("CodClassifFiscalFinal");
                }
            }
        }

        // Code of the initial classification, also at most 20 characters, filled through the
        // initial-classification lookup and mapped to COD_CLASSIF_FISCAL_INICIAL.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cód. Classificação Fiscal Inicial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Cód. Classificação Fiscal Inicial)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFinalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#0#true##::LookUpNtsClassifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL")]
        [DataMember(IsRequired = true, Name = "CodClassifFiscalInicial", EmitDefaultValue = true)]
        public string CodClassifFiscalInicial
        {
            get
            {
                return _CodClassifFiscalInicial;
            }
            set
            {
                // Same pattern as CodClassifFiscalFinal: compare, validate, raise changing,
                // assign, raise changed.
                if ((this._CodClassifFiscalInicial != value))
                {
                    ValidateProperty("CodClassifFiscalInicial", value);
                    RaiseDataMemberChanging("CodClassifFiscalInicial");
                    this._CodClassifFiscalInicial = value;
                    RaiseDataMemberChanged("CodClassifFiscalInicial");
                }
            }
        }

        // Description of the initial classification, up to 60 characters; its EdmKey points into
        // the related NTS_CLASSIF_FISCAL_INICIAL entity, and CreateMetaDataMaps adds no column map
        // for it.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Classificação Fiscal Inicial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Classificação Fiscal Inicial)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFinalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#1#true##::LookUpNtsClassifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL")]
        [DataMember(IsRequired = true, Name = "DescClassifFiscalInicial", EmitDefaultValue = true)]
        public string DescClassifFiscalInicial
        {
            get
            {
                return _DescClassifFiscalInicial;
            }
            set
            {
                if ((this._DescClassifFiscalInicial != value))
                {
                    ValidateProperty("DescClassifFiscalInicial", value);
                    RaiseDataMemberChanging("DescClassifFiscalInicial");
                    this._DescClassifFiscalInicial = value;
                    RaiseDataMemberChanged("DescClassifFiscalInicial");
                }
            }
        }

        // Description of the final classification, up to 60 characters, read through
        // NTS_CLASSIF_FISCAL_FINAL; like the initial description, it gets no column map in
        // CreateMetaDataMaps.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cód. Classificação Fiscal Final", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Cód. Classificação Fiscal Final)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinalize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#1#true##::LookUpNtsClassifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL")]
        [DataMember(IsRequired = true, Name = "DescClassifFiscalFinal", EmitDefaultValue = true)]
        public string DescClassifFiscalFinal
        {
            get
            {
                return _DescClassifFiscalFinal;
            }
            set
            {
                if ((this._DescClassifFiscalFinal != value))
                {
                    ValidateProperty("DescClassifFiscalFinal", value);
                    RaiseDataMemberChanging("DescClassifFiscalFinal");
                    this._DescClassifFiscalFinal = value;
                    RaiseDataMemberChanged("DescClassifFiscalFinal");
                }
            }
        }

        // Id of the initial classification, taken from the initial-classification lookup;
        // CreateMetaDataMaps maps it as a foreign key to ID_CLASSIF_FISCAL through the
        // NTS_CLASSIF_FISCAL_INICIAL relation.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Classif Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFinalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int16#IdClassifFiscal#true##6:0##Classificação Fiscal#2#false##::LookUpNtsClassifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL")]
        [DataMember(IsRequired = true, Name = "IdClassifFiscalInicial", EmitDefaultValue = true)]
        public short IdClassifFiscalInicial
        {
            get
            {
                return _IdClassifFiscalInicial;
            }
            set
            {
                if ((this._IdClassifFiscalInicial != value))
                {
                    ValidateProperty("IdClassifFiscalInicial", value);
                    RaiseDataMemberChanging("IdClassifFiscalInicial");
                    this._IdClassifFiscalInicial = value;
                    RaiseDataMemberChanged("IdClassifFiscalInicial");
                }
            }
        }

        // Id of the final classification, taken from the final-classification lookup and mapped as
        // a foreign key to ID_CLASSIF_FISCAL through the NTS_CLASSIF_FISCAL_FINAL relation.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Classif Fiscal1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Id Classif Fiscal1)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinalize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int16#IdClassifFiscal#true##6:0##Classificação Fiscal#2#false##::LookUpNtsClassifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL")]
        [DataMember(IsRequired = true, Name = "IdClassifFiscalFinal", EmitDefaultValue = true)]
        public short IdClassifFiscalFinal
        {
            get
            {
                return _IdClassifFiscalFinal;
            }
            set
            {
                if ((this._IdClassifFiscalFinal != value))
                {
                    ValidateProperty("IdClassifFiscalFinal", value);
                    RaiseDataMemberChanging("IdClassifFiscalFinal");
                    this._IdClassifFiscalFinal = value;
                    RaiseDataMemberChanged("IdClassifFiscalFinal");
                }
            }
        }

        // Foreign key to the parent rule; LoadParent searches on this value, and the Association
        // on LcfImpostoRegra joins on it. It is hidden from generated UI by AutoGenerateField =
        // false.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Imposto Regra", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        [DataMember(IsRequired = true, Name = "IdImpostoRegra", EmitDefaultValue = true)]
        public long IdImpostoRegra
        {
            get
            {
                return _IdImpostoRegra;
            }
            set
            {
                if ((this._IdImpostoRegra != value))
                {
                    ValidateProperty("IdImpostoRegra", value);
                    RaiseDataMemberChanging("IdImpostoRegra");
                    this._IdImpostoRegra = value;
                    RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }

        // Primary key, marked with [Key] and flagged IsAutomaticSequency in its metadata;
        // TemporaryIdImpostoRegraNcm copies its value on first read when no temporary key has been
        // set.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Imposto Regra Ncm", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM")]
        [DataMember(IsRequired = true, Name = "IdImpostoRegraNcm", EmitDefaultValue = true)]
        public long IdImpostoRegraNcm
        {
            get
            {
                return _IdImpostoRegraNcm;
            }
            set
            {
                if ((this._IdImpostoRegraNcm != value))
                {
                    ValidateProperty("IdImpostoRegraNcm", value);
                    RaiseDataMemberChanging("IdImpostoRegraNcm");
                    this._IdImpostoRegraNcm = value;
                    RaiseDataMemberChanged("IdImpostoRegraNcm");
                }
            }
        }

        // Optional score; its metadata allows null, and it maps to PONTUACAO_COMPLEMENTAR_NCM.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Pontuacao Complementar Ncm", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM")]
        [DataMember(Name = "PontuacaoComplementarNcm", EmitDefaultValue = true)]
        public System.Nullable<int> PontuacaoComplementarNcm
        {
            get
            {
                return _PontuacaoComplementarNcm;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus 5 as different, so
                // clearing a value that is already null raises nothing.
                if ((this._PontuacaoComplementarNcm != value))
                {
                    ValidateProperty("PontuacaoComplementarNcm", value);
                    RaiseDataMemberChanging("PontuacaoComplementarNcm");
                    this._PontuacaoComplementarNcm = value;
                    RaiseDataMemberChanged("PontuacaoComplementarNcm");
                }
            }
        }

        // Temporary key that is not shown in generated UI; unlike the other data properties, it
        // neither validates nor raises change notifications.
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Imposto Regra Ncm (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "TemporaryIdImpostoRegraNcm", EmitDefaultValue = true)]
        public long TemporaryIdImpostoRegraNcm
        {
            get
            {
                // When the IsNullOrEmpty extension reports the stored value as unset, the getter
                // copies the current primary key into it; so if IdImpostoRegraNcm is 7 at the
                // first read, this returns 7 and keeps 7 even if the key changes later.
                if (_TemporaryIdImpostoRegraNcm.IsNullOrEmpty())
                    _TemporaryIdImpostoRegraNcm = _IdImpostoRegraNcm;
                return _TemporaryIdImpostoRegraNcm;
            }
            set
            {
                // Stores the value directly, with no validation and no notification, so bindings
                // are not told of the change.
                if ((this._TemporaryIdImpostoRegraNcm != value))
                    _TemporaryIdImpostoRegraNcm = value;
            }
        }

        // Navigation to the parent rule, joined on IdImpostoRegra on both sides; it is excluded
        // from XML and SOAP serialization but still marked as a data member and included through
        // IncludeAttribute.
        [XmlAttribute]
        [IncludeAttribute]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LcfImpostoRegra_LcfImpostoRegraNcm", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = true)]
        [DataMember(Name = "LcfImpostoRegra", EmitDefaultValue = true)]
        public LcfImpostoRegra LcfImpostoRegra
        {
            get
            {
                return _LcfImpostoRegra;
            }
            set
            {
                // Assigns only when the new value differs, so reloading the same parent raises no
                // event.
                if ((this._LcfImpostoRegra != value))
                {
                    _LcfImpostoRegra = value;
                    // Raises PropertyChanged instead of the data-member changing and changed pair,
                    // and calls no ValidateProperty, since this is a navigation reference and not
                    // a mapped column.
                    RaisePropertyChanged("LcfImpostoRegra");
                }
            }
        }
        #endregion Data

        // Extends the base metadata list with this entity's column mappings; it reuses an existing
        // map for the LCF_IMPOSTO_REGRA_NCM set when the base list already has one and creates one
        // otherwise.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // Looks the map up by its qualified entity set name, so the string must match the name
            // used when the map is created below.
            EdmEntityMetaData currentMap = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM").FirstOrDefault();
            // A null result means the base list has no map for this set yet, so one is created
            // instead of the property maps being added to nothing.
            if (currentMap == null)
            {
                // The new map targets the LCF_IMPOSTO_REGRA_NCM model type and sets CheckExistence
                // to false; it is appended so the returned list contains it.
                currentMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_IMPOSTO_REGRA_NCM), QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM" };
                metaDataList.Add(currentMap);
            }
            // The primary key is the only mapping flagged IsKey; the score and the two codes that
            // follow are plain columns of this entity's own set.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM", Source = "IdImpostoRegraNcm", Target = "ID_IMPOSTO_REGRA_NCM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL", Source = "CodClassifFiscalFinal", Target = "COD_CLASSIF_FISCAL_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL", Source = "CodClassifFiscalInicial", Target = "COD_CLASSIF_FISCAL_INICIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM", Source = "PontuacaoComplementarNcm", Target = "PONTUACAO_COMPLEMENTAR_NCM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM", RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM" });
            // Foreign key to the parent rule, recorded against the LCF_IMPOSTO_REGRA set and
            // relation.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdImpostoRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // Both classification ids target the column ID_CLASSIF_FISCAL in the same
            // LCF_CLASSIFICACAO_FISCAL set; only the relation name, FINAL here and INICIAL next,
            // tells the two mappings apart.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscalFinal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "NTS_CLASSIF_FISCAL_FINAL" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscalInicial", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_FISCAL", RelationPropertyName = "NTS_CLASSIF_FISCAL_INICIAL" });
            // Returns the base list with this entity's map added or extended; the two description
            // properties are not among the mapped properties.
            return metaDataList;
        }

        // Change marker serialized with the entity; it is a plain property, so setting it raises
        // no notification.
        [DataMember]
        public string ChangeState
        {
            get{ return _changeState; }
            set{ _changeState = value; }
        }
        // Starts at "N", which ResetChangeState also restores.
        private string _changeState = "N";

        #region Constructor
        // The parameterless constructor only calls the base constructor; all fields keep their
        // defaults apart from _changeState, which is "N".
        public LcfImpostoRegraNcm()
            : base()
        { }
        #endregion Constructor
    }
}
