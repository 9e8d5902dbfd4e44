/*
 * Exposes a set of read-write properties on an entity derived from Beltaro.Data.Entity, and every
 * EdmKey among them points into LNF_NOTA_FISCAL_SAIDA or tables reached from it, such as emitter,
 * recipient, carrier, redispatch carrier and branch. Every property follows one path: the getter
 * returns its private backing field, and the setter skips equal values, calls ValidateProperty,
 * raises a changing notification, stores the value and raises a changed notification. The
 * attributes set the serialized name, the XML attribute form, the display label and order, and for
 * most strings a length limit.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    public partial class LnfNotaFiscalItemSaidaParentComposition : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Precision[2000:0] in this descriptor matches the BeltaroStringLength(2000) below. A
        /// change to the column size must be made in both places to keep them in step.
        /// FilterDataKey is the EdmKey path with LNF_NOTA_FISCAL_ITEM_SAIDA put in front of it.
        /// </summary>
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
        [DataMember(Name="ObsNotaFiscalFisco", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(2000)]
        [Display(Name="Obs Nota Fiscal Fisco", Description="", Order=32, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string ObsNotaFiscalFisco
        {
            // Returns the stored value unchanged, with no trimming or defaulting on read, so a
            // value that was never set comes back as null.
            get
            {
                return this._ObsNotaFiscalFisco;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string does
                // nothing: no validation and no events. Null and the empty string count as
                // different values, so switching between them runs the full setter.
                if ((this._ObsNotaFiscalFisco != value))
                {
                    // Validation runs before anything changes. If it throws, the changing event is
                    // never raised and the old value stays in the field.
                    this.ValidateProperty("ObsNotaFiscalFisco", value);
                    // The changing notification goes out while the field still holds the old
                    // value, so a handler that reads the property here sees the previous text.
                    this.RaiseDataMemberChanging("ObsNotaFiscalFisco");
                    this._ObsNotaFiscalFisco = value;
                    // Raised only after the assignment, so listeners that read the property at
                    // this point get the new value.
                    this.RaiseDataMemberChanged("ObsNotaFiscalFisco");
                }
            }
        }
        
        /// <summary>
        /// BeltaroStringLength(2000) gives this property the same length limit as
        /// ObsNotaFiscalFisco. It is checked through the ValidateProperty call in the setter.
        /// </summary>
        [FunctionalPoint(@"Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
        [DataMember(Name="ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(2000)]
        [Display(Name="Obs Nota Fiscal Fisco Sistema", Description="", Order=33, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string ObsNotaFiscalFiscoSistema
        {
            // Reads a separate backing field from ObsNotaFiscalFisco, so setting one of the two
            // texts never changes or notifies for the other.
            get
            {
                return this._ObsNotaFiscalFiscoSistema;
            }
            set
            {
                if ((this._ObsNotaFiscalFiscoSistema != value))
                {
                    // The property name is passed as a string literal. If the property is renamed,
                    // this literal and the two below must be renamed with it, or validation and
                    // notifications will refer to a name that no longer exists.
                    this.ValidateProperty("ObsNotaFiscalFiscoSistema", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
                    this._ObsNotaFiscalFiscoSistema = value;
                    // The notified name is the same text as the DataMember Name, so the binding
                    // name and the serialized name stay aligned.
                    this.RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
                }
            }
        }
        
        /// <summary>
        /// ObsSistema carries no BeltaroStringLength attribute, so no length is checked for it by
        /// attribute in this part.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
        [DataMember(Name="ObsSistema", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Informações Complementares Sistema / Notas Referenciadas", Description="", Order=22, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string ObsSistema
        {
            // Returns the stored text with no length cap from attributes, so it can be longer than
            // the 2000-character fiscal notes.
            get
            {
                return this._ObsSistema;
            }
            set
            {
                if ((this._ObsSistema != value))
                {
                    // The Display attribute gives this property Order 22, the same as QtdeVolumes.
                    // Order alone therefore does not decide which of the two a generated form
                    // shows first.
                    this.ValidateProperty("ObsSistema", value);
                    this.RaiseDataMemberChanging("ObsSistema");
                    this._ObsSistema = value;
                    this.RaiseDataMemberChanged("ObsSistema");
                }
            }
        }
        
        /// <summary>
        /// The descriptor asks for DataFormatString N3, which shows three decimal places with group
        /// separators, but the stored decimal keeps whatever scale it was given. The serialized
        /// name PesoBrutoNota differs from the PESO_BRUTO column named in the EdmKey, so payloads
        /// carry the property name.
        /// </summary>
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
        [DataMember(Name="PesoBrutoNota", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Peso Bruto Adicional", Description="", Order=21, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Nullable<decimal> PesoBrutoNota
        {
            // Returns the nullable decimal as stored; null means no weight was set, not zero.
            get
            {
                return this._PesoBrutoNota;
            }
            set
            {
                // Uses lifted decimal comparison. Null against null counts as equal, and null
                // against any number counts as different. Decimals compare by value, so assigning
                // 1.00 while 1.0 is held is skipped and the stored scale stays 1.0.
                if ((this._PesoBrutoNota != value))
                {
                    // The decimal? is boxed into the validation call, and a null arrives there as
                    // null, in line with IsNull[true] in the descriptor.
                    this.ValidateProperty("PesoBrutoNota", value);
                    this.RaiseDataMemberChanging("PesoBrutoNota");
                    this._PesoBrutoNota = value;
                    // The changed notification fires for any real change, including a change from
                    // a number to null.
                    this.RaiseDataMemberChanged("PesoBrutoNota");
                }
            }
        }
        
        /// <summary>
        /// BeltaroStringLength(10) limits the plate to ten characters. The limit is enforced
        /// through the setter's ValidateProperty call.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]
        [DataMember(Name="PlacaVeiculo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Placa do Veiculo", Description="", Order=19, AutoGenerateField=true)]
        [BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string PlacaVeiculo
        {
            // Returns the plate text exactly as stored, with no case or format normalisation on
            // read.
            get
            {
                return this._PlacaVeiculo;
            }
            set
            {
                if ((this._PlacaVeiculo != value))
                {
                    // ConnectedField[UfPlacaVeiculo] in the descriptor names another member. This
                    // setter changes only the plate and leaves that value alone.
                    this.ValidateProperty("PlacaVeiculo", value);
                    this.RaiseDataMemberChanging("PlacaVeiculo");
                    this._PlacaVeiculo = value;
                    // Uses the same name as the DataMember, so a listener keyed on the serialized
                    // name sees this change.
                    this.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }
        
        /// <summary>
        /// The int? type bounds the count to the Int32 range, from -2,147,483,648 to 2,147,483,647,
        /// and null stands for an unset count. The descriptor pairs this property with a
        /// NumericTextBox control.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]
        [DataMember(Name="QtdeVolumes", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Quantidade de Volumes", Description="", Order=22, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Nullable<int> QtdeVolumes
        {
            get
            {
                return this._QtdeVolumes;
            }
            set
            {
                // Uses nullable int comparison. Setting 0 over null runs validation and both
                // events because null != 0 is true, while setting null over null does nothing.
                if ((this._QtdeVolumes != value))
                {
                    this.ValidateProperty("QtdeVolumes", value);
                    this.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    this.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }
        
        /// <summary>
        /// The descriptor pairs this name with CodigoPfjDestinatario as its connected field and
        /// uses a LookUpTextBox control. The 120-character limit appears both in Precision[120:0]
        /// and in BeltaroStringLength(120).
        /// </summary>
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        [DataMember(Name="RazaoSocialNomeCompletoDest", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Razão Social do Destinatário", Description="", Order=35, AutoGenerateField=true)]
        [BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string RazaoSocialNomeCompletoDest
        {
            get
            {
                return this._RazaoSocialNomeCompletoDest;
            }
            set
            {
                if ((this._RazaoSocialNomeCompletoDest != value))
                {
                    // A 121-character name reaches ValidateProperty while the
                    // BeltaroStringLength(120) attribute applies, so the length rule is checked
                    // before any event fires.
                    this.ValidateProperty("RazaoSocialNomeCompletoDest", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
                    this._RazaoSocialNomeCompletoDest = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
                }
            }
        }
        
        /// <summary>
        /// Matches the recipient name property, except that EMISSOR is in the EdmKey path and
        /// CodigoPfjEmissor is the connected field. This is one of six properties that share
        /// Display Order 35.
        /// </summary>
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        [DataMember(Name="RazaoSocialNomeCompletoEmiss", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Razão Social do Emissor", Description="", Order=35, AutoGenerateField=true)]
        [BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string RazaoSocialNomeCompletoEmiss
        {
            get
            {
                return this._RazaoSocialNomeCompletoEmiss;
            }
            set
            {
                // Each name property guards its own backing field, so writing the emitter name
                // never raises events for the recipient, carrier or branch names.
                if ((this._RazaoSocialNomeCompletoEmiss != value))
                {
                    this.ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    this._RazaoSocialNomeCompletoEmiss = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey reaches the name through TBC_FILIAL and then TBC_PFJ. The descriptor's
        /// connected field is IdFilialPfj, and its control is a plain TextBox rather than a lookup.
        /// </summary>
        [FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [DataMember(Name="RazaoSocialNomeCompletoFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Razao Social Nome Completo", Description="", Order=35, AutoGenerateField=true)]
        [BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string RazaoSocialNomeCompletoFilial
        {
            get
            {
                return this._RazaoSocialNomeCompletoFilial;
            }
            set
            {
                if ((this._RazaoSocialNomeCompletoFilial != value))
                {
                    // The setter applies no editability check of its own, so any caller holding
                    // the entity can assign this name and trigger both notifications.
                    this.ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    this._RazaoSocialNomeCompletoFilial = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }
        
        /// <summary>
        /// The EdmKey goes through REDESPACHO and then TBC_PFJ to the name, one table further than
        /// the emitter and recipient keys. The connected field is CodigoPfjRedespacho.
        /// </summary>
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [DataMember(Name="RazaoSocialNomeCompletoRedesp", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Razão Social daTransportadora Redespacho", Description="", Order=35, AutoGenerateField=true)]
        [BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string RazaoSocialNomeCompletoRedesp
        {
            get
            {
                return this._RazaoSocialNomeCompletoRedesp;
            }
            set
            {
                if ((this._RazaoSocialNomeCompletoRedesp != value))
                {
                    // Like the other name setters, this passes a null or an over-long string to
                    // ValidateProperty first, so the 120-character rule is applied before the
                    // stored value changes.
                    this.ValidateProperty("RazaoSocialNomeCompletoRedesp", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
                    this._RazaoSocialNomeCompletoRedesp = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
                }
            }
        }
        
        /// <summary>
        /// Follows the same TBC_PFJ route as the redispatch name, but starts from TRANSPORTADORA,
        /// with CodigoPfjTransportadora as the connected field.
        /// </summary>
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [DataMember(Name="RazaoSocialNomeCompletoTransp", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Razão Social daTransportadora", Description="", Order=35, AutoGenerateField=true)]
        [BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string RazaoSocialNomeCompletoTransp
        {
            get
            {
                return this._RazaoSocialNomeCompletoTransp;
            }
            set
            {
                if ((this._RazaoSocialNomeCompletoTransp != value))
                {
                    // A rejected value leaves the previous carrier name in place and raises no
                    // notification, because validation comes before both events.
                    this.ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    this._RazaoSocialNomeCompletoTransp = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }
        
        /// <summary>
        /// This is the only property here whose DataMember sets IsRequired=true, so
        /// DataContractSerializer rejects an incoming payload that lacks it. It is also the only
        /// descriptor here with IsNull[false]. Its Display Order of 7 puts it near the top of
        /// generated forms.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Código do Tipo Documento", Description="", Order=7, AutoGenerateField=true)]
        [BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string SiglaDocumentoTipo
        {
            get
            {
                return this._SiglaDocumentoTipo;
            }
            set
            {
                // The setter treats null like any other value. If the field holds text, assigning
                // null passes the equality check and goes on to validation.
                if ((this._SiglaDocumentoTipo != value))
                {
                    // The required flag and the non-null descriptor entry take effect outside this
                    // line; the call passes only the name and the new value.
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// The UF code is limited to ten characters by BeltaroStringLength, the same limit as
        /// SiglaDocumentoTipo.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        [DataMember(Name="SiglaUfEmbarque", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="UF de Embarque", Description="", Order=6, AutoGenerateField=true)]
        [BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string SiglaUfEmbarque
        {
            // Returns the stored UF code. Its Display Order of 6 is the lowest in this set, so it
            // comes first wherever Order is used for sorting.
            get
            {
                return this._SiglaUfEmbarque;
            }
            set
            {
                // With EmitDefaultValue=true, DataContractSerializer writes this member even when
                // it is null. Under XmlSerializer the XmlAttribute form places it as an attribute
                // of the entity element rather than as a child element.
                if ((this._SiglaUfEmbarque != value))
                {
                    this.ValidateProperty("SiglaUfEmbarque", value);
                    this.RaiseDataMemberChanging("SiglaUfEmbarque");
                    this._SiglaUfEmbarque = value;
                    this.RaiseDataMemberChanged("SiglaUfEmbarque");
                }
            }
        }
        
        /// <summary>
        /// BeltaroStringLength(4) is the tightest limit among these properties and matches
        /// Precision[4:0]. Display sets AutoGenerateField=false, which is unique here, so UI
        /// scaffolding that honours it leaves the field out. The descriptor's ConnectedField names
        /// this same property.
        /// </summary>
        [FunctionalPoint(@"Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
        [DataMember(Name="UfEmiss", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Uf", Description="", Order=35, AutoGenerateField=false)]
        [BeltaroStringLength(4)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string UfEmiss
        {
            get
            {
                return this._UfEmiss;
            }
            set
            {
                if ((this._UfEmiss != value))
                {
                    // A five-character value goes to ValidateProperty while the four-character
                    // attribute applies, so the limit is checked before the stored code is
                    // replaced.
                    this.ValidateProperty("UfEmiss", value);
                    this.RaiseDataMemberChanging("UfEmiss");
                    this._UfEmiss = value;
                    // Raised last, after the field holds the new code, so dependent bindings
                    // refresh from the updated value.
                    this.RaiseDataMemberChanged("UfEmiss");
                }
            }
        }
    }
}
