/*
 * Holds a read-only style projection of a tax rule operation as fourteen string description
 * properties on an entity derived from Beltaro.Data.Entity, each mapped through its FilterDataKey
 * to a column reached from LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA. Every property is exposed
 * both as a data contract member and as an XML attribute, so one instance can be serialized either
 * way. Every setter follows the same sequence: skip if the value is unchanged, call
 * ValidateProperty with the incoming value, raise the changing notification, store the value, then
 * raise the changed notification. Getters only return the stored field and run no checks.
 */
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	/// <summary>
	/// Auto Generated entity.
	/// </summary>
	public partial class LcfImpostoRegraOperacaoParentComposition : Beltaro.Data.Entity
    {
        #region Public properties

		/// <summary>
		/// Atributo da Composição: DescImpostoRegra
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescImpostoRegra")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Imposto Regra", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]		
		public string DescImpostoRegra 
		{
            get
            {
                // The getter returns the stored text as is, including null, because the
                // FunctionalPoint metadata marks this column IsNull[true].
                return _DescImpostoRegra;
            }
            set
            {
                // String inequality compares text by value, so assigning the same text again (for
                // example "ICMS" over "ICMS") raises no notifications and skips validation; null
                // and "" count as different values.
                if (_DescImpostoRegra != value)
                {
                    // Validation runs before any notification and before the field changes, so if
                    // ValidateProperty throws, listeners see nothing and the old value stays in
                    // place.
                    this.ValidateProperty("DescImpostoRegra", value);
                    this.RaiseDataMemberChanging("DescImpostoRegra");
                    
                    // The field is written only between the changing and changed notifications, so
                    // a changing handler still reads the old value and a changed handler reads the
                    // new one.
                    _DescImpostoRegra = value;
        
                    this.RaiseDataMemberChanged("DescImpostoRegra");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescIndicadorFiscalFilial
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescIndicadorFiscalFilial")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Indicador Fiscal Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalFilial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ")]		
		public string DescIndicadorFiscalFilial 
		{
            // DescIndicadorFiscalFilial and DescIndicadorFiscalPfj both read
            // DESC_INDICADOR_FISCAL_PFJ, but through different join aliases:
            // LCF_INDICADOR_FISCAL_PFJ1 here and LCF_INDICADOR_FISCAL_PFJ for the Pfj property.
            get
            {
                return _DescIndicadorFiscalFilial;
            }
            set
            {
                // Same guard as the other setters: an unchanged value, including null replaced by
                // null, leaves the entity untouched and fires no events.
                if (_DescIndicadorFiscalFilial != value)
                {
                    // The name literal passed here and to both notifications must stay equal to
                    // the property name; renaming the property alone would leave these three calls
                    // reporting the old name.
                    this.ValidateProperty("DescIndicadorFiscalFilial", value);
                    this.RaiseDataMemberChanging("DescIndicadorFiscalFilial");
                    
                    // The metadata pairs this description with CodIndicadorFiscalFilial through
                    // ConnectedField, but the setter only stores the text and does not touch that
                    // code field.
                    _DescIndicadorFiscalFilial = value;
        
                    this.RaiseDataMemberChanged("DescIndicadorFiscalFilial");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescIndicadorFiscalPfj
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescIndicadorFiscalPfj")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Indicador Fiscal Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]		
		public string DescIndicadorFiscalPfj 
		{
            get
            {
                // Reads the description reached through the LCF_INDICADOR_FISCAL_PFJ alias, the
                // unsuffixed one of the two indicator joins.
                return _DescIndicadorFiscalPfj;
            }
            set
            {
                // For example, if the current value is "Contribuinte" and the new value is null,
                // the comparison is true, so null goes through validation and both notifications.
                if (_DescIndicadorFiscalPfj != value)
                {
                    this.ValidateProperty("DescIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("DescIndicadorFiscalPfj");
                    
                    // The LookUpTextBox metadata links this text to CodIndicadorFiscalPfj; storing
                    // the description here does not update that code.
                    _DescIndicadorFiscalPfj = value;
        
                    this.RaiseDataMemberChanged("DescIndicadorFiscalPfj");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescModalidadeBase
		/// </summary>	
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="DescModalidadeBase")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Modalidade da Base de Cálculo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModalidadeBase];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]		
		public string DescModalidadeBase 
		{
            // One of three properties whose DataMember sets IsRequired = true, together with
            // DescPais and DescSituacaoTributaria, and whose metadata says IsNull[false].
            get
            {
                return _DescModalidadeBase;
            }
            set
            {
                // The setter itself still accepts null when the old value is non-null; only
                // ValidateProperty, called next, sees the value before it is stored.
                if (_DescModalidadeBase != value)
                {
                    // Because IsRequired is set on the DataMember, data contract deserialization
                    // fails when DescModalidadeBase is absent from the input, while this call
                    // handles values assigned in code.
                    this.ValidateProperty("DescModalidadeBase", value);
                    this.RaiseDataMemberChanging("DescModalidadeBase");
                    
                    _DescModalidadeBase = value;
        
                    // The changed notification fires only after the field holds the new modality
                    // description, so handlers that reread DescModalidadeBase see the updated
                    // text.
                    this.RaiseDataMemberChanged("DescModalidadeBase");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescMotivoDesoneracao
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescMotivoDesoneracao")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Modalidade Desoneração", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodMotivoDesoneracao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO")]		
		public string DescMotivoDesoneracao 
		{
            get
            {
                // Returns the exemption reason description reached through LCF_MOTIVO_DESONERACAO,
                // limited to 60 characters by BeltaroStringLength.
                return _DescMotivoDesoneracao;
            }
            set
            {
                // Equal values short-circuit here, so repeated binding updates with the same text
                // cost no validation calls.
                if (_DescMotivoDesoneracao != value)
                {
                    this.ValidateProperty("DescMotivoDesoneracao", value);
                    this.RaiseDataMemberChanging("DescMotivoDesoneracao");
                    
                    // ConnectedField names CodMotivoDesoneracao as the paired code; this
                    // assignment changes only the description.
                    _DescMotivoDesoneracao = value;
        
                    this.RaiseDataMemberChanged("DescMotivoDesoneracao");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescMunicipioDestino
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescMunicipioDestino")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Municipio de Destino", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdMunicipioDestino];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO")]		
		public string DescMunicipioDestino 
		{
            get
            {
                // The destination city comes from the GEO_MUNICIPIO1 alias, while
                // DescMunicipioOrigem uses GEO_MUNICIPIO, so both descriptions read the same
                // DESC_MUNICIPIO column through two separate joins.
                return _DescMunicipioDestino;
            }
            set
            {
                // The same unchanged-value guard as the other setters; the destination and origin
                // values are compared and stored independently.
                if (_DescMunicipioDestino != value)
                {
                    this.ValidateProperty("DescMunicipioDestino", value);
                    this.RaiseDataMemberChanging("DescMunicipioDestino");
                    
                    // The paired field named in ConnectedField is IdMunicipioDestino, an id rather
                    // than a code, and it is not touched here.
                    _DescMunicipioDestino = value;
        
                    this.RaiseDataMemberChanged("DescMunicipioDestino");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescMunicipioOrigem
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescMunicipioOrigem")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Municipio de Origem", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdMunicipioOrigem];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO")]		
		public string DescMunicipioOrigem 
		{
            get
            {
                // Reads the origin city text reached through the unsuffixed GEO_MUNICIPIO alias.
                return _DescMunicipioOrigem;
            }
            set
            {
                if (_DescMunicipioOrigem != value)
                {
                    // Validation receives the raw incoming string, before it is stored, so any
                    // length or null rule applies to the new text and not the old one.
                    this.ValidateProperty("DescMunicipioOrigem", value);
                    this.RaiseDataMemberChanging("DescMunicipioOrigem");
                    
                    // ConnectedField names IdMunicipioOrigem as the paired id; keeping the two
                    // consistent is left to callers.
                    _DescMunicipioOrigem = value;
        
                    this.RaiseDataMemberChanged("DescMunicipioOrigem");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescOrigemMercadoria
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescOrigemMercadoria")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Origem Mercadoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]		
		public string DescOrigemMercadoria 
		{
            get
            {
                // Returns the goods origin description from LCF_ORIGEM_MERCADORIA, paired in
                // metadata with CodOrigemMercadoria.
                return _DescOrigemMercadoria;
            }
            set
            {
                // For example, with the field at null and the new value "", the comparison is
                // true, so an empty string still triggers validation and both notifications.
                if (_DescOrigemMercadoria != value)
                {
                    this.ValidateProperty("DescOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("DescOrigemMercadoria");
                    
                    _DescOrigemMercadoria = value;
        
                    // The changed notification is raised last, after validation and assignment,
                    // matching the order used by every other property here.
                    this.RaiseDataMemberChanged("DescOrigemMercadoria");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescPais
		/// </summary>	
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="DescPais")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "País de Origem Utilizado", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS")]		
		public string DescPais 
		{
            // DescPais, DescPaisDestino and DescPaisOrigem all read DESC_PAIS through three
            // different aliases: GEO_PAIS, GEO_PAIS2 and GEO_PAIS1 respectively.
            get
            {
                return _DescPais;
            }
            set
            {
                // The metadata for DescPais says IsEditable[false], yet the setter runs the same
                // change sequence as the editable properties and has no editability check of its
                // own.
                if (_DescPais != value)
                {
                    // DescPais is IsRequired on its DataMember, so a payload without it fails data
                    // contract deserialization; values set in code reach only this validation
                    // call.
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    
                    _DescPais = value;
        
                    // Unlike most lookup properties here, DescPais has no ConnectedField, so no
                    // code or id field is paired with it in the metadata.
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescPaisDestino
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescPaisDestino")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "País de Destino", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS")]		
		public string DescPaisDestino 
		{
            get
            {
                // Returns the destination country text from the GEO_PAIS2 alias; it has no
                // ConnectedField and allows null per IsNull[true].
                return _DescPaisDestino;
            }
            set
            {
                // Same value comparison as the other setters, so the three country properties can
                // be set in any order without affecting one another.
                if (_DescPaisDestino != value)
                {
                    this.ValidateProperty("DescPaisDestino", value);
                    this.RaiseDataMemberChanging("DescPaisDestino");
                    
                    // Only this description changes; the metadata names no paired code field for
                    // the destination country.
                    _DescPaisDestino = value;
        
                    this.RaiseDataMemberChanged("DescPaisDestino");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescPaisOrigem
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescPaisOrigem")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "País de Origem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS")]		
		public string DescPaisOrigem 
		{
            get
            {
                // Returns the origin country text reached through GEO_PAIS1, which is a different
                // join from the one DescPais uses.
                return _DescPaisOrigem;
            }
            set
            {
                // An unchanged value leaves the entity untouched, so no validation or events run
                // for a repeated assignment.
                if (_DescPaisOrigem != value)
                {
                    this.ValidateProperty("DescPaisOrigem", value);
                    this.RaiseDataMemberChanging("DescPaisOrigem");
                    
                    _DescPaisOrigem = value;
        
                    // Raised after the store, so listeners that compare DescPaisOrigem with
                    // DescPais see the new origin value.
                    this.RaiseDataMemberChanged("DescPaisOrigem");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescRegimeTributacaoFilial
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescRegimeTributacaoFilial")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Regime Tributário Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO")]		
		public string DescRegimeTributacaoFilial 
		{
            get
            {
                // Returns the branch tax regime description from LCF_REGIME_TRIBUTARIO1;
                // DescRegimeTributacaoPfj reads the same column through LCF_REGIME_TRIBUTARIO.
                return _DescRegimeTributacaoFilial;
            }
            set
            {
                // For example, changing "Simples" to "Lucro Real" passes this check, so validation
                // and both notifications run once for the new text.
                if (_DescRegimeTributacaoFilial != value)
                {
                    this.ValidateProperty("DescRegimeTributacaoFilial", value);
                    this.RaiseDataMemberChanging("DescRegimeTributacaoFilial");
                    
                    // The metadata pairs this property with CodRegimeTributacao, not a name with a
                    // Filial suffix; the setter leaves that field alone.
                    _DescRegimeTributacaoFilial = value;
        
                    this.RaiseDataMemberChanged("DescRegimeTributacaoFilial");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescRegimeTributacaoPfj
		/// </summary>	
		[DataMember(EmitDefaultValue=true, Name="DescRegimeTributacaoPfj")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição Regime Tributário Terceiro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegimeTributacaoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]		
		public string DescRegimeTributacaoPfj 
		{
            get
            {
                // Returns the third-party tax regime description read through the unsuffixed
                // LCF_REGIME_TRIBUTARIO alias.
                return _DescRegimeTributacaoPfj;
            }
            set
            {
                // Same guard as the branch regime setter, but this property keeps its own value
                // and notifications.
                if (_DescRegimeTributacaoPfj != value)
                {
                    this.ValidateProperty("DescRegimeTributacaoPfj", value);
                    this.RaiseDataMemberChanging("DescRegimeTributacaoPfj");
                    
                    // ConnectedField pairs this text with CodRegimeTributacaoPfj; only the
                    // description is stored here.
                    _DescRegimeTributacaoPfj = value;
        
                    this.RaiseDataMemberChanged("DescRegimeTributacaoPfj");
                }
            }
        }
        /// <summary>
		/// Atributo da Composição: DescSituacaoTributaria
		/// </summary>	
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="DescSituacaoTributaria")]		
		[System.Xml.Serialization.XmlAttribute()]		
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação Tributária", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSituacaoTributaria];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA")]		
		public string DescSituacaoTributaria 
		{
            get
            {
                // DescSituacaoTributaria has no BeltaroStringLength attribute and its metadata
                // reports Precision[0:0], unlike the 60 and 90 character limits on the other
                // properties.
                return _DescSituacaoTributaria;
            }
            set
            {
                // The comparison treats a null current value and a non-null new value as a change,
                // so the first assignment after construction always goes through validation.
                if (_DescSituacaoTributaria != value)
                {
                    // DescSituacaoTributaria is IsRequired on its DataMember and IsNull[false] in
                    // the metadata; this validation call is the step that receives values set in
                    // code.
                    this.ValidateProperty("DescSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("DescSituacaoTributaria");
                    
                    _DescSituacaoTributaria = value;
        
                    // The changed notification for the tax situation description follows the
                    // store, keeping the same order as the other thirteen properties.
                    this.RaiseDataMemberChanged("DescSituacaoTributaria");
                }
            }
        }

        #endregion
    }
}
