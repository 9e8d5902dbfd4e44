/*
 * Holds a flat set of values about a romaneio and its note list: document number, volume count and
 * text, invoice notes, country, vehicle plate, client name, document type code, state code, phone,
 * and the carrier's neighbourhood, postal code, CNPJ, address complement and area code. Each value
 * is a property over a backing field, serialized as an XML attribute, with display order and a
 * dotted source path such as STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO in its attributes.
 * Every setter runs the same steps: compare with the stored value and stop if equal, otherwise
 * validate, raise changing, assign, raise changed. The base Entity supplies the validation and
 * notification calls, so the property name passed to them ties each event to its member.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Entity derived class defined as part of the functional point: Romaneio > STK_ROMANEIO_NF_PAGAMENTO
    /// </summary>
    public partial class StkRomaneioNfPagamentoParentComposition : Entity
    {
        /// <summary>
        /// There are no comments for Numero do Documento.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="NumeroRomaneio", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Número do Documento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio
        {
            // Returns the stored number unchanged. As an int with no assignment it reads 0, and
            // its DataMember attribute marks it IsRequired, so serialization expects the member to
            // be present.
            get
            {
                return this._NumeroRomaneio;
            }
            // Every setter below uses this order: equality check, validation, changing event,
            // assignment, changed event. Keep new properties in the same order so listeners see
            // consistent events.
            set
            {
                // Compares ints by value. Assigning 42 when 42 is already stored skips validation
                // and both events, so repeated assignments of one value produce no notifications.
                if ((this._NumeroRomaneio != value))
                {
                    // Validation gets the incoming value, not the stored one. If it throws, the
                    // lines below never run, the field keeps its old number, and no event is
                    // raised.
                    base.ValidateProperty("NumeroRomaneio", value);
                    // Raised before the assignment, so a handler that reads the property here
                    // still sees the previous value.
                    base.RaiseDataMemberChanging("NumeroRomaneio");
                    this._NumeroRomaneio = value;
                    // Raised after the assignment, so a handler reading the property here sees the
                    // new value. Swapping this with the assignment would report stale data.
                    base.RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }

        /// <summary>
        /// There are no comments for Número de Volumes.
        /// </summary>
        [DataMemberAttribute(Name="NumeroVolumes", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº de Volumes", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
        public string NumeroVolumes
        {
            // Returns the stored text, which may be null. Although the name suggests a count, this
            // member is a string limited by BeltaroStringLength(60). The numeric count is
            // QtdeVolumes.
            get
            {
                return this._NumeroVolumes;
            }
            set
            {
                // The string inequality operator compares contents, so a different string instance
                // with the same text counts as unchanged. Null and "" are different, so going from
                // null to empty raises both events.
                if ((this._NumeroVolumes != value))
                {
                    // The same literal name goes to all three base calls and matches the
                    // DataMember Name. Renaming the property means updating every one of these
                    // strings together.
                    base.ValidateProperty("NumeroVolumes", value);
                    base.RaiseDataMemberChanging("NumeroVolumes");
                    this._NumeroVolumes = value;
                    base.RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }

        /// <summary>
        /// There are no comments for Observações da Nota Fiscal.
        /// </summary>
        [DataMemberAttribute(Name="ObsNotaFiscal", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Observações da Nota Fiscal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal
        {
            // Returns the stored notes text as is. Unlike most string members here it has no
            // BeltaroStringLength attribute, and its FunctionalPoint lists Precision[0:0].
            get
            {
                return this._ObsNotaFiscal;
            }
            set
            {
                // Content comparison as in the other string setters. Setting identical notes text
                // again does nothing. Replacing null with any text, even "", goes through
                // validation and both events.
                if ((this._ObsNotaFiscal != value))
                {
                    // The value is validated before the changing event, so a rejected value never
                    // announces a change that does not happen.
                    base.ValidateProperty("ObsNotaFiscal", value);
                    base.RaiseDataMemberChanging("ObsNotaFiscal");
                    this._ObsNotaFiscal = value;
                    base.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }

        /// <summary>
        /// There are no comments for País.
        /// </summary>
        [DataMemberAttribute(Name="Pais", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "País", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")]
        public string Pais
        {
            // Returns whatever was assigned. Choosing the source happens in the mapping
            // attributes, not in this getter: the EdmKey takes TBC_PFJ.PAIS when it is not null,
            // else CRM_PFJ.DESC_PAIS.
            get
            {
                return this._Pais;
            }
            set
            {
                // Equal text is ignored. For example, if the stored value came from the DESC_PAIS
                // fallback and the same text is assigned again, no event fires.
                if ((this._Pais != value))
                {
                    // Validation runs on the new country text first. BeltaroStringLength(60) is
                    // declared on this property, while the FunctionalPoint metadata lists
                    // IsEditable[false].
                    base.ValidateProperty("Pais", value);
                    base.RaiseDataMemberChanging("Pais");
                    this._Pais = value;
                    base.RaiseDataMemberChanged("Pais");
                }
            }
        }

        /// <summary>
        /// There are no comments for Placa do Veículo.
        /// </summary>
        [DataMemberAttribute(Name="PlacaVeiculo", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Placa do Veículo", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
        public string PlacaVeiculo
        {
            // Returns the stored plate text. Its metadata declares a 10-character length and maps
            // it to PLACA_VEICULO on the note list under STK_ROMANEIO.
            get
            {
                return this._PlacaVeiculo;
            }
            set
            {
                // Skips when the text matches exactly. Since comparison is ordinal, a plate
                // differing only in letter case counts as a change and raises both events.
                if ((this._PlacaVeiculo != value))
                {
                    // Validation of the incoming plate comes first. The changing event, assignment
                    // and changed event follow only if it returns normally.
                    base.ValidateProperty("PlacaVeiculo", value);
                    base.RaiseDataMemberChanging("PlacaVeiculo");
                    this._PlacaVeiculo = value;
                    base.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// There are no comments for Qtde Volumes.
        /// </summary>
        [DataMemberAttribute(Name="QtdeVolumes", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde Volumes", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
        public System.Nullable<int> QtdeVolumes
        {
            // Nullable count: null means no quantity was set, and it stays distinct from an
            // explicit 0.
            get
            {
                return this._QtdeVolumes;
            }
            set
            {
                // Two tests are needed because GetValueOrDefault turns null into 0. Null to 0:
                // both defaults are 0, but HasValue differs, so the change is detected. 5 to 5:
                // both tests are false, so nothing happens. 5 to 7: the first test is true.
                if ((this._QtdeVolumes.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._QtdeVolumes.HasValue != value.HasValue))
                {
                    // May receive null, since clearing the quantity is a change like any other
                    // once the check above sees a HasValue difference.
                    base.ValidateProperty("QtdeVolumes", value);
                    base.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    // Raised after the nullable is stored, so handlers read the new value, which
                    // may be null.
                    base.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }

        /// <summary>
        /// There are no comments for Razao Social NOME COMPLETO1.
        /// </summary>
        [DataMemberAttribute(Name="RazaoSocialNomeCompletoCliente", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Razao Social Nome Completo1", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoCliente
        {
            // The serialized name RazaoSocialNomeCompletoCliente differs from the display name
            // "Razao Social Nome Completo1". Lookups by member name must use the DataMember Name,
            // not the label.
            get
            {
                return this._RazaoSocialNomeCompletoCliente;
            }
            set
            {
                // Content comparison on the client name. Reassigning the same text does nothing. A
                // 100-character limit is declared on this property.
                if ((this._RazaoSocialNomeCompletoCliente != value))
                {
                    // Validation runs against the new name before any event is raised or the field
                    // is written.
                    base.ValidateProperty("RazaoSocialNomeCompletoCliente", value);
                    base.RaiseDataMemberChanging("RazaoSocialNomeCompletoCliente");
                    this._RazaoSocialNomeCompletoCliente = value;
                    base.RaiseDataMemberChanged("RazaoSocialNomeCompletoCliente");
                }
            }
        }

        /// <summary>
        /// There are no comments for Sigla Documento Tipo.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Sigla Documento Tipo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            // This is the second member whose DataMember has IsRequired=true, yet as a string it
            // reads null until assigned. Its path runs through MVD_DOCUMENTO_TIPO instead of the
            // note list.
            get
            {
                return this._SiglaDocumentoTipo;
            }
            set
            {
                // Only a change in content goes on to validation and events. Assigning null over
                // null, or identical text, stops here.
                if ((this._SiglaDocumentoTipo != value))
                {
                    // Validation precedes the notifications, so a rejected code leaves both the
                    // stored value and listeners untouched.
                    base.ValidateProperty("SiglaDocumentoTipo", value);
                    base.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    base.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// There are no comments for UF de Embarque.
        /// </summary>
        [DataMemberAttribute(Name="SiglaUfNF", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "UF de Embarque", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUfNF
        {
            // The display label is "UF de Embarque", the serialized name is SiglaUfNF, and
            // ObjectClass is LookUpTextBox. The getter itself just returns the stored state code.
            get
            {
                return this._SiglaUfNF;
            }
            set
            {
                // Stops when the code text is equal. "sp" and "SP" differ under string inequality,
                // so a case change raises both events.
                if ((this._SiglaUfNF != value))
                {
                    // Validates the incoming code, which is declared with a 10-character length,
                    // before any event or assignment.
                    base.ValidateProperty("SiglaUfNF", value);
                    base.RaiseDataMemberChanging("SiglaUfNF");
                    this._SiglaUfNF = value;
                    base.RaiseDataMemberChanged("SiglaUfNF");
                }
            }
        }

        /// <summary>
        /// There are no comments for Telefone.
        /// </summary>
        [DataMemberAttribute(Name="Telefone", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Telefone", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
        public string Telefone
        {
            // Unlike the fields read from the note list, this value's path goes through
            // LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO. Its metadata names Ddd as the connected
            // field.
            get
            {
                return this._Telefone;
            }
            set
            {
                // Content comparison as in the other string setters. Identical phone text causes
                // no validation and no events.
                if ((this._Telefone != value))
                {
                    // The new phone text is validated before the changing event, so a rejected
                    // value leaves no trace.
                    base.ValidateProperty("Telefone", value);
                    base.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    base.RaiseDataMemberChanged("Telefone");
                }
            }
        }

        /// <summary>
        /// There are no comments for BairroTransportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_Bairro", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "BairroTransportadora", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO")]
        public string Transportadora_Bairro
        {
            // The carrier fields from here on set AutoGenerateField=false in their Display
            // attribute and have their own Order values (1, 2, 3, 5, 9). Their data comes from the
            // carrier's record under the note list.
            get
            {
                return this._Transportadora_Bairro;
            }
            set
            {
                // Equal neighbourhood text ends the setter with no events. Null to "" still counts
                // as a change.
                if ((this._Transportadora_Bairro != value))
                {
                    // Validation first, against the declared 60-character length. Events and
                    // assignment follow only if it returns.
                    base.ValidateProperty("Transportadora_Bairro", value);
                    base.RaiseDataMemberChanging("Transportadora_Bairro");
                    this._Transportadora_Bairro = value;
                    base.RaiseDataMemberChanged("Transportadora_Bairro");
                }
            }
        }

        /// <summary>
        /// There are no comments for CEP Transportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_CEP", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CEP Transportadora", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP")]
        public string Transportadora_CEP
        {
            // Returns the stored carrier postal code text. Its metadata declares 10 characters and
            // Display Order 2.
            get
            {
                return this._Transportadora_CEP;
            }
            set
            {
                // The check compares text exactly, so a code written with and without a hyphen
                // counts as different and raises both events.
                if ((this._Transportadora_CEP != value))
                {
                    // The incoming code is validated before the old value is announced as
                    // changing.
                    base.ValidateProperty("Transportadora_CEP", value);
                    base.RaiseDataMemberChanging("Transportadora_CEP");
                    this._Transportadora_CEP = value;
                    base.RaiseDataMemberChanged("Transportadora_CEP");
                }
            }
        }

        /// <summary>
        /// There are no comments for CNPJ Transportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_CNPJ", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CNPJ Transportadora", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
        public string Transportadora_CNPJ
        {
            // Holds the carrier's CNPJ_CPF column from its TBC_PFJ record as text of up to 20
            // characters. The getter does no formatting.
            get
            {
                return this._Transportadora_CNPJ;
            }
            set
            {
                // Unchanged text skips everything. Different punctuation of the same number is
                // still different text, so it triggers events.
                if ((this._Transportadora_CNPJ != value))
                {
                    // Validates before the events so handlers never see a value that was rejected.
                    base.ValidateProperty("Transportadora_CNPJ", value);
                    base.RaiseDataMemberChanging("Transportadora_CNPJ");
                    this._Transportadora_CNPJ = value;
                    base.RaiseDataMemberChanged("Transportadora_CNPJ");
                }
            }
        }

        /// <summary>
        /// There are no comments for ComplementoTransportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_Complemento", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "ComplementoTransportadora", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO")]
        public string Transportadora_Complemento
        {
            // Returns the stored address complement. Display Order 5 and the 60-character limit
            // come from its attributes.
            get
            {
                return this._Transportadora_Complemento;
            }
            set
            {
                // Content comparison. Only differing text, including a change between null and
                // empty, reaches validation.
                if ((this._Transportadora_Complemento != value))
                {
                    // Validation runs first. If it throws, the complement keeps its prior value
                    // and no events fire.
                    base.ValidateProperty("Transportadora_Complemento", value);
                    base.RaiseDataMemberChanging("Transportadora_Complemento");
                    this._Transportadora_Complemento = value;
                    base.RaiseDataMemberChanged("Transportadora_Complemento");
                }
            }
        }

        /// <summary>
        /// There are no comments for Ddd Fixo Transportadora.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_DddFixo", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ddd Fixo Transportadora", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO")]
        public string Transportadora_DddFixo
        {
            // Stores the carrier's fixed-line area code as text of up to 5 characters, kept
            // separate from any phone number.
            get
            {
                return this._Transportadora_DddFixo;
            }
            set
            {
                // Identical text, or null over null, returns without events.
                if ((this._Transportadora_DddFixo != value))
                {
                    // Validation of the area code precedes the changing event, the assignment and
                    // the changed event, in that order.
                    base.ValidateProperty("Transportadora_DddFixo", value);
                    base.RaiseDataMemberChanging("Transportadora_DddFixo");
                    this._Transportadora_DddFixo = value;
                    // Raised after the new area code is stored, so handlers read the updated
                    // value.
                    base.RaiseDataMemberChanged("Transportadora_DddFixo");
                }
            }
        }
    }
}
