/*
 * Exposes nine properties of the partial entity LcfImpostoRegraAutoriza: seven descriptions and
 * two nullable grouping ids. The descriptions cover country, tax regime, tax situation and state,
 * each read through a related table. Every setter runs the same sequence, all inherited from
 * Beltaro.Data.Entity: an inequality check against the backing field, ValidateProperty with the
 * incoming value, RaiseDataMemberChanging, the assignment, then RaiseDataMemberChanged. The
 * attributes carry the rest: serialization names, display labels and order, length limits, the
 * EdmKey path each value comes through, and the lookup each field is tied to.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto {
    public partial class LcfImpostoRegraAutoriza : Beltaro.Data.Entity
    {
        /// <summary>
        /// Origin country description. Its EdmKey runs through GEO_PAIS1, while DescPaisUP's runs
        /// through GEO_PAIS, so both read DESC_PAIS from the same table along separate keys. Unlike
        /// DescPaisUP, its DataMember has no IsRequired and FunctionalPoint marks IsNull[true], so
        /// null is accepted here. EmitDefaultValue = true still writes the member into a data
        /// contract payload when it is null.
        /// </summary>
        [DataMember(Name = "DescPaisOrig", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "País de Origem", Description = "", GroupName = "", AutoGenerateField = true, Order = 4)]
        [BeltaroStringLengthAttribute(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS", LookUpInfo = @"System.String#SiglaPaisOrig#false##50##Sigla#0#true##::LookUpGeoPaisOrigem##false#false##GEO_PAIS#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPaisOrigem];LookUpTitle[Seleção de (País de Origem)];LookUpQuery[executeLookUpGeoPaisOrigem];LookUpFinalize[finalizeLookUpGeoPaisOrigem];LookUpDisplayColumns[{""SiglaPaisOrig"" : ""Sigla"", ""IdPaisOrig"" : ""Id""}];LookUpColumns[{""SiglaPaisOrig"" : true, ""IdPaisOrig"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS];IsMeasure[false]")]
        public string DescPaisOrig
        {
            get
            {
                return this._DescPaisOrig;
            }
            set
            {
                // String != compares values ordinally and case-sensitively. Assigning "Brasil"
                // over "BRASIL" passes the check and fires both events. Reassigning an equal
                // string, or null over null, returns without validating or notifying.
                if ((this._DescPaisOrig != value))
                {
                    // ValidateProperty gets the incoming value while the field still holds the old
                    // one. If it throws, the exception leaves before the assignment, so the field
                    // keeps its previous value and no event is raised.
                    this.ValidateProperty("DescPaisOrig", value);
                    // Raised before the assignment, so a handler reading DescPaisOrig at this
                    // point still sees the previous value.
                    this.RaiseDataMemberChanging("DescPaisOrig");
                    this._DescPaisOrig = value;
                    // Raised only after the store, so handlers reading the property get the new
                    // value. Moving it above the assignment would announce a change that has not
                    // happened yet.
                    this.RaiseDataMemberChanged("DescPaisOrig");
                }
            }
        }


        /// <summary>
        /// Used country description. With DescSituacaoTributaria, it is one of only two properties
        /// here whose DataMember sets IsRequired = true and whose FunctionalPoint sets
        /// IsNull[false]; a data contract deserializer rejects a payload lacking this member. Its
        /// ObjectClass is LookUpTextBox rather than the ComboBox of DescPaisOrig.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPaisUP", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "País de Origem Utilizado", Description = "", GroupName = "", AutoGenerateField = true, Order = 4)]
        [BeltaroStringLengthAttribute(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS", LookUpInfo = @"System.String#DescPaisUP#false##600##Descrição#1#true##::LookUpGeoPaisUP##false#false##GEO_PAIS#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPaisUP];LookUpTitle[Seleção de (País de Origem Utilizado)];LookUpQuery[executeLookUpGeoPaisUP];LookUpFinalize[finalizeLookUpGeoPaisUP];LookUpDisplayColumns[{""IdPaisUP"" : ""Id"", ""DescPaisUP"" : ""Descrição""}];LookUpColumns[{""IdPaisUP"" : true, ""DescPaisUP"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        public string DescPaisUP
        {
            get
            {
                return this._DescPaisUP;
            }
            set
            {
                // IsRequired governs serialization only; nothing in this setter itself rejects
                // null. Null over a non-null value passes the inequality check and is handed to
                // ValidateProperty like any other change.
                if ((this._DescPaisUP != value))
                {
                    this.ValidateProperty("DescPaisUP", value);
                    this.RaiseDataMemberChanging("DescPaisUP");
                    this._DescPaisUP = value;
                    this.RaiseDataMemberChanged("DescPaisUP");
                }
            }
        }


        /// <summary>
        /// Third-party tax regime description, read through LCF_REGIME_TRIBUTARIO.
        /// DescRegimeTributacaoFilial reads the same column through LCF_REGIME_TRIBUTARIO1. Display
        /// Order 3 is shared with that property and with both grouping ids, so Order alone does not
        /// separate them.
        /// </summary>
        [DataMember(Name = "DescRegimeTributacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Regime Tributário do Terceiro", Description = "", GroupName = "", AutoGenerateField = true, Order = 3)]
        [BeltaroStringLengthAttribute(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO", LookUpInfo = @"System.String#DescRegimeTributacao#false##600##Descrição#1#true##::LookUpLcfRegimeTributarioTerceiro##false#false##LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributarioTerceiro];LookUpTitle[Seleção de (Regime Tributário do Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributarioTerceiro];LookUpFinalize[finalizeLookUpLcfRegimeTributarioTerceiro];LookUpDisplayColumns[{""CodRegimeTributacao"" : ""Código"", ""DescRegimeTributacao"" : ""Descrição""}];LookUpColumns[{""CodRegimeTributacao"" : true, ""DescRegimeTributacao"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        public string DescRegimeTributacao
        {
            get
            {
                return this._DescRegimeTributacao;
            }
            set
            {
                if ((this._DescRegimeTributacao != value))
                {
                    // The three calls identify the property only by the string literal. A rename
                    // that misses one of them leaves that call naming a different or nonexistent
                    // member, and DataMember Name is a separate literal again.
                    this.ValidateProperty("DescRegimeTributacao", value);
                    this.RaiseDataMemberChanging("DescRegimeTributacao");
                    this._DescRegimeTributacao = value;
                    this.RaiseDataMemberChanged("DescRegimeTributacao");
                }
            }
        }


        /// <summary>
        /// Branch tax regime description. Its lookup shows code, description and
        /// IdRegimeTributarioFilial, but LookUpColumns marks the id false while code and
        /// description are true.
        /// </summary>
        [DataMember(Name = "DescRegimeTributacaoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Regime Tributário da Filial", Description = "", GroupName = "", AutoGenerateField = true, Order = 3)]
        [BeltaroStringLengthAttribute(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO", LookUpInfo = @"System.String#DescRegimeTributacaoFilial#false##600##Descrição#1#true##::LookUpLcfRegimeTributarioFilial##false#false##LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributarioFilial];LookUpTitle[Seleção de (Regime Tributário da Filial)];LookUpQuery[executeLookUpLcfRegimeTributarioFilial];LookUpFinalize[finalizeLookUpLcfRegimeTributarioFilial];LookUpDisplayColumns[{""CodRegimeTributacaoFilial"" : ""Código"", ""DescRegimeTributacaoFilial"" : ""Descrição"", ""IdRegimeTributarioFilial"" : ""Id""}];LookUpColumns[{""CodRegimeTributacaoFilial"" : true, ""DescRegimeTributacaoFilial"" : true, ""IdRegimeTributarioFilial"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        public string DescRegimeTributacaoFilial
        {
            get
            {
                return this._DescRegimeTributacaoFilial;
            }
            set
            {
                // An empty string over a null field counts as a change, since "" != null is true,
                // so it is validated and both events fire.
                if ((this._DescRegimeTributacaoFilial != value))
                {
                    this.ValidateProperty("DescRegimeTributacaoFilial", value);
                    this.RaiseDataMemberChanging("DescRegimeTributacaoFilial");
                    this._DescRegimeTributacaoFilial = value;
                    this.RaiseDataMemberChanged("DescRegimeTributacaoFilial");
                }
            }
        }


        /// <summary>
        /// Tax situation description. It is the only string property here without
        /// BeltaroStringLengthAttribute, and its Precision is 0:0 where the other strings give
        /// 60:0. It is also the only property with a non-empty ConnectedField, naming
        /// CodSituacaoTributaria, which its lookup LookUpLcfImpostoCst shows beside the description
        /// and IdImpostoCst.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescSituacaoTributaria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Situação Tributária", Description = "", GroupName = "", AutoGenerateField = true, Order = 2)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA", LookUpInfo = @"System.String#DescSituacaoTributaria#false##0##Descrição#1#true##::LookUpLcfImpostoCst##false#false##LCF_IMPOSTO_CST#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSituacaoTributaria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Situação Tributária)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{""CodSituacaoTributaria"" : ""Código"", ""DescSituacaoTributaria"" : ""Descrição"", ""IdImpostoCst"" : ""Id""}];LookUpColumns[{""CodSituacaoTributaria"" : true, ""DescSituacaoTributaria"" : true, ""IdImpostoCst"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        public string DescSituacaoTributaria
        {
            get
            {
                return this._DescSituacaoTributaria;
            }
            set
            {
                // Like DescPaisUP, this member is required for serialization. Here, the setter's
                // only gate is the inequality check; whether a null or empty value is refused
                // rests with ValidateProperty.
                if ((this._DescSituacaoTributaria != value))
                {
                    this.ValidateProperty("DescSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("DescSituacaoTributaria");
                    this._DescSituacaoTributaria = value;
                    this.RaiseDataMemberChanged("DescSituacaoTributaria");
                }
            }
        }


        /// <summary>
        /// Origin state description, read via GEO_UNIDADE_FEDERACAO; DescUfD reads DESC_UF from the
        /// same table through GEO_UNIDADE_FEDERACAO1. All three lookup columns, SiglaUf, DescUf and
        /// IdUf, are marked true. The 60-character BeltaroStringLengthAttribute matches
        /// Precision[60:0].
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "UF de Origem", Description = "", GroupName = "", AutoGenerateField = true, Order = 2)]
        [BeltaroStringLengthAttribute(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF", LookUpInfo = @"System.String#DescUf#false##600##Descrição#1#true##::LookUpGeoUnidadeFederacaoOrigem##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacaoOrigem];LookUpTitle[Seleção de (UF de Origem)];LookUpQuery[executeLookUpGeoUnidadeFederacaoOrigem];LookUpFinalize[finalizeLookUpGeoUnidadeFederacaoOrigem];LookUpDisplayColumns[{""SiglaUf"" : ""Sigla"", ""DescUf"" : ""Descrição"", ""IdUf"" : ""Id""}];LookUpColumns[{""SiglaUf"" : true, ""DescUf"" : true, ""IdUf"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                if ((this._DescUf != value))
                {
                    // No trimming or case change happens before the comparison or the store. A
                    // value that differs only by trailing spaces counts as a change and is kept
                    // exactly as given.
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }


        /// <summary>
        /// Destination state description, the counterpart of DescUf. It shares Display Order 2 with
        /// DescUf and DescSituacaoTributaria, and its lookup marks SiglaUfD, DescUfD and IdUfD all
        /// true.
        /// </summary>
        [DataMember(Name = "DescUfD", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "UF de Destino", Description = "", GroupName = "", AutoGenerateField = true, Order = 2)]
        [BeltaroStringLengthAttribute(60)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF", LookUpInfo = @"System.String#DescUfD#false##600##Descrição#1#true##::LookUpGeoUnidadeFederacaoDestino##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacaoDestino];LookUpTitle[Seleção de (UF de Destino)];LookUpQuery[executeLookUpGeoUnidadeFederacaoDestino];LookUpFinalize[finalizeLookUpGeoUnidadeFederacaoDestino];LookUpDisplayColumns[{""SiglaUfD"" : ""Sigla "", ""DescUfD"" : ""Descrição"", ""IdUfD"" : ""Id""}];LookUpColumns[{""SiglaUfD"" : true, ""DescUfD"" : true, ""IdUfD"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF];IsMeasure[false]")]
        public string DescUfD
        {
            get
            {
                return this._DescUfD;
            }
            set
            {
                if ((this._DescUfD != value))
                {
                    this.ValidateProperty("DescUfD", value);
                    this.RaiseDataMemberChanging("DescUfD");
                    this._DescUfD = value;
                    this.RaiseDataMemberChanged("DescUfD");
                }
            }
        }


        /// <summary>
        /// Branch rule grouping id, an Int32 with Precision[12:0], read from ID_AGRUPADOR_REGRA
        /// through LCF_AGRUPADOR_REGRA_FILIAL. IdAgrupadorRegraProduto reads a column of the same
        /// name through LCF_AGRUPADOR_REGRA_PRODUTO. IsNull[true] matches the Nullable type, and
        /// LookUpColumns marks this id false beside true code and description.
        /// </summary>
        [DataMember(Name = "IdAgrupadorRegraF", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Id Agrupador Regra Filial", Description = "", GroupName = "", AutoGenerateField = true, Order = 3)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA", LookUpInfo = @"Int32#IdAgrupadorRegraF#true##12:0##Id#2#false##::LookUpLcfAgrupadorRegraFilial##false#false##LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Id Agrupador Regra Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{""CodAgrupadorRegraF"" : ""Código"", ""DescAgrupadorRegraF"" : ""Descrição"", ""IdAgrupadorRegraF"" : ""Id""}];LookUpColumns[{""CodAgrupadorRegraF"" : true, ""DescAgrupadorRegraF"" : true, ""IdAgrupadorRegraF"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        public Nullable<System.Int32> IdAgrupadorRegraF
        {
            get
            {
                return this._IdAgrupadorRegraF;
            }
            set
            {
                // On Nullable<int>, != is the lifted operator. Null against 7 is true, so the
                // first assignment of 7 validates and notifies, and 7 against 8 is true as well.
                // Null against null and 7 against 7 are false, so those assignments do nothing.
                if ((this._IdAgrupadorRegraF != value))
                {
                    // Clearing the id passes null, not 0, so zero and no value stay distinct all
                    // the way through validation and storage.
                    this.ValidateProperty("IdAgrupadorRegraF", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegraF");
                    this._IdAgrupadorRegraF = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegraF");
                }
            }
        }


        /// <summary>
        /// Product rule grouping id, the same shape as IdAgrupadorRegraF: Int32, Precision[12:0],
        /// nullable, Display Order 3. Its lookup LookUpLcfAgrupadorRegraProduto marks code and
        /// description as true columns and the id as false.
        /// </summary>
        [DataMember(Name = "IdAgrupadorRegraProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DisplayAttribute(Name = "Id Agrupador Regra Produto", Description = "", GroupName = "", AutoGenerateField = true, Order = 3)]
        [BeltaroPublicationFieldAttribute(EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA", LookUpInfo = @"Int32#IdAgrupadorRegraProduto#true##12:0##Id#2#false##::LookUpLcfAgrupadorRegraProduto##false#false##LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", IsSuggestion = false)]
        [FunctionalPointAttribute(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Id Agrupador Regra Produto)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{""CodAgrupadorRegraProduto"" : ""Código"", ""DescAgrupadorRegraProduto"" : ""Descrição"", ""IdAgrupadorRegraProduto"" : ""Id""}];LookUpColumns[{""CodAgrupadorRegraProduto"" : true, ""DescAgrupadorRegraProduto"" : true, ""IdAgrupadorRegraProduto"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        public Nullable<System.Int32> IdAgrupadorRegraProduto
        {
            get
            {
                return this._IdAgrupadorRegraProduto;
            }
            set
            {
                // Continues only for a real change, either between null and a number or between
                // two different numbers.
                if ((this._IdAgrupadorRegraProduto != value))
                {
                    this.ValidateProperty("IdAgrupadorRegraProduto", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegraProduto");
                    // The store sits between the two notifications, the order every setter here
                    // keeps. Changing handlers see the old id and Changed handlers see the new
                    // one.
                    this._IdAgrupadorRegraProduto = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegraProduto");
                }
            }
        }

    }
}
