/*
 * Holds one record of the STK_ROMANEIO_NOTAS_RELACIONADAS entity view as string, nullable int and
 * nullable decimal properties on a Beltaro.Data.Entity. Every setter runs the same sequence:
 * compare with the backing field, call ValidateProperty, raise the changing notification, store,
 * then raise the changed notification, each time passing the property's own name as a literal.
 * Getters hand back the backing field unchanged. The attributes carry serialization names, display
 * labels and order, length limits, and a FunctionalPoint metadata string whose FilterDataKey and
 * EdmKey give each column's path through related tables.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    
    
    /// <summary>
    /// Esta classe representa a EntityView STK_ROMANEIO_NOTAS_RELACIONADAS.
    /// </summary>
    /// <remarks>
    /// Itens Relacionados.
    /// </remarks>
    public partial class StkRomaneioNotasRelacionadasParentComposition : Beltaro.Data.Entity {
        
        /// <summary>
        /// Gets the NfSerieNotaRelacionar.
        /// </summary>
        /// <value>
        /// The NfSerieNotaRelacionar.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NfSerieNotaRelacionar", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Série", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NfNumeroNotaRelacionar];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string NfSerieNotaRelacionar {
            // Returns the backing field as it stands, with no default, trimming or conversion. The
            // FunctionalPoint string links this series to NfNumeroNotaRelacionar through
            // ConnectedField, but nothing in this getter or setter reads or updates that other
            // member.
            get {
                return this._NfSerieNotaRelacionar;
            }
            set {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere does nothing. Null and an empty string count as different, so going
                // from null to "" runs the whole sequence below.
                if ((this._NfSerieNotaRelacionar != value)) {
                    // The incoming value is checked against this property's attributes, including
                    // the BeltaroStringLength(5) limit, before any notification is sent or the
                    // field is written.
                    this.ValidateProperty("NfSerieNotaRelacionar", value);
                    // Raised before the store, so a handler listening at this point still reads
                    // the old series through the getter.
                    this.RaiseDataMemberChanging("NfSerieNotaRelacionar");
                    this._NfSerieNotaRelacionar = value;
                    // Raised only after the field holds the new value, so handlers read the update
                    // here. The name literal must match the property name exactly, or listeners
                    // are told about a different member.
                    this.RaiseDataMemberChanged("NfSerieNotaRelacionar");
                }
            }
        }
        
        /// <summary>
        /// Gets the NomeFilial.
        /// </summary>
        /// <value>
        /// The NomeFilial.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial {
            // EdmKey runs STK_ROMANEIO to TBC_FILIAL to NOME_FILIAL, while FilterDataKey starts
            // higher at STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM. Both only describe where the
            // value lives; the getter just returns the field.
            get {
                return this._NomeFilial;
            }
            // The setter is public and performs no editability check of its own. The
            // IsEditable[false] entry in the FunctionalPoint string is not consulted here, and the
            // EditableAttribute on the property says true.
            set {
                if ((this._NomeFilial != value)) {
                    // Validation receives the new value while the field still holds the old one.
                    // If this call throws, the statements after it never run, so no notification
                    // fires and NomeFilial keeps its previous value.
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    // A caller that sets NomeFilial twice with the same text gets one
                    // changing/changed pair, because the second call stops at the equality check.
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        
        /// <summary>
        /// Gets the NrAvisoRecebto.
        /// </summary>
        /// <value>
        /// The NrAvisoRecebto.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NrAvisoRecebto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nº Aviso de Recebimento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO")]
        public string NrAvisoRecebto {
            // Returned as text. Any digits it holds are kept as characters, leading zeros
            // included, and are never parsed into a number by this class.
            get {
                return this._NrAvisoRecebto;
            }
            set {
                // This is the same guard as in the other string setters. Setting the current value
                // again skips validation and both notifications.
                if ((this._NrAvisoRecebto != value)) {
                    // BeltaroStringLength(25) is the limit tied to this property, a different size
                    // from the 60-character text fields around it.
                    this.ValidateProperty("NrAvisoRecebto", value);
                    this.RaiseDataMemberChanging("NrAvisoRecebto");
                    this._NrAvisoRecebto = value;
                    // Handlers run after the store, so a handler that assigns NrAvisoRecebto again
                    // re-enters this setter. That nested call passes the equality check only if it
                    // writes a different value.
                    this.RaiseDataMemberChanged("NrAvisoRecebto");
                }
            }
        }
        
        /// <summary>
        /// Gets the Numero.
        /// </summary>
        /// <value>
        /// The Numero.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Numero", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_FILIAL.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NUMERO")]
        public string Numero {
            // FunctionalPoint marks this as not editable and links it to Logradouro through
            // ConnectedField. Its EdmKey runs STK_ROMANEIO to TBC_FILIAL to TBC_PFJ to NUMERO, and
            // it shares the 60-character limit with NomeFilial.
            get {
                return this._Numero;
            }
            set {
                // The check is on text, so "12" and "012" are different values and replacing one
                // with the other is announced.
                if ((this._Numero != value)) {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    // This fires once per actual change. Copying a whole record property by
                    // property raises one pair only for the members whose values differ.
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
        
        /// <summary>
        /// Gets the NumeroRomaneioOrigem.
        /// </summary>
        /// <value>
        /// The NumeroRomaneioOrigem.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroRomaneioOrigem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número do Documento de Origem", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO1.NUMERO_ROMANEIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO")]
        public System.Nullable<int> NumeroRomaneioOrigem {
            // The return type is int?, so a value that was never loaded reads as null rather than
            // 0. Callers must test HasValue before using the number.
            get {
                return this._NumeroRomaneioOrigem;
            }
            set {
                // For int?, the lifted != is true when exactly one side is null or both hold
                // different numbers. Null to 0 and 7 to 8 proceed; null to null and 7 to 7 do
                // nothing.
                if ((this._NumeroRomaneioOrigem != value)) {
                    // No length attribute applies to this int?. Precision[12:0] appears only
                    // inside the FunctionalPoint metadata string.
                    this.ValidateProperty("NumeroRomaneioOrigem", value);
                    this.RaiseDataMemberChanging("NumeroRomaneioOrigem");
                    this._NumeroRomaneioOrigem = value;
                    // The changed notification carries only the name; listeners read the new
                    // number through the getter.
                    this.RaiseDataMemberChanged("NumeroRomaneioOrigem");
                }
            }
        }
        
        /// <summary>
        /// Gets the NumeroVolumes.
        /// </summary>
        /// <value>
        /// The NumeroVolumes.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroVolumes", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nº de Volumes", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
        public string NumeroVolumes {
            // Kept as a 60-character string, separate from the int? QtdeVolumes. This class does
            // not keep the two in step, so setting one leaves the other as it was.
            get {
                return this._NumeroVolumes;
            }
            set {
                // A numeric-looking string is compared as text here, so "5" over "05" counts as a
                // change.
                if ((this._NumeroVolumes != value)) {
                    this.ValidateProperty("NumeroVolumes", value);
                    this.RaiseDataMemberChanging("NumeroVolumes");
                    this._NumeroVolumes = value;
                    // This notification is never raised for QtdeVolumes, even when both describe
                    // the same record.
                    this.RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }
        
        /// <summary>
        /// Gets the ObsNotaFiscal.
        /// </summary>
        /// <value>
        /// The ObsNotaFiscal.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ObsNotaFiscal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Observações da Nota Fiscal", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal {
            // This is the only string property here without a BeltaroStringLength attribute. Its
            // FunctionalPoint gives Precision[0:0] and an EditBox object class, so nothing in this
            // class bounds its length.
            get {
                return this._ObsNotaFiscal;
            }
            set {
                // Long observation texts are compared character by character on every assignment,
                // so the cost grows with the length of the text even when nothing changed.
                if ((this._ObsNotaFiscal != value)) {
                    this.ValidateProperty("ObsNotaFiscal", value);
                    this.RaiseDataMemberChanging("ObsNotaFiscal");
                    this._ObsNotaFiscal = value;
                    // As with every property here, the notification is sent only after the field
                    // is written, so a failing handler cannot undo the store.
                    this.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }
        
        /// <summary>
        /// Gets the PlacaVeiculo.
        /// </summary>
        /// <value>
        /// The PlacaVeiculo.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="PlacaVeiculo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Placa do Veículo", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
        public string PlacaVeiculo {
            // Returned exactly as stored, limited to 10 characters by BeltaroStringLength.
            get {
                return this._PlacaVeiculo;
            }
            set {
                // The plate and its state code in UfPlacaVeiculo are separate properties, each
                // with its own guard. Changing both raises two separate changing/changed pairs,
                // and a listener can briefly see a new plate with the old state.
                if ((this._PlacaVeiculo != value)) {
                    this.ValidateProperty("PlacaVeiculo", value);
                    this.RaiseDataMemberChanging("PlacaVeiculo");
                    this._PlacaVeiculo = value;
                    // Listeners interested in the full plate data must watch both names,
                    // PlacaVeiculo and UfPlacaVeiculo.
                    this.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }
        
        /// <summary>
        /// Gets the QtdeVolumes.
        /// </summary>
        /// <value>
        /// The QtdeVolumes.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeVolumes", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Quantidade Volumes", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
        public System.Nullable<int> QtdeVolumes {
            // Returns int?, with null meaning no quantity; 0 is a distinct, real value.
            get {
                return this._QtdeVolumes;
            }
            set {
                // Going from null to 0 counts as a change and is announced, while assigning 0 over
                // 0 is ignored.
                if ((this._QtdeVolumes != value)) {
                    this.ValidateProperty("QtdeVolumes", value);
                    this.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    // Nothing here recomputes NumeroVolumes from the quantity, or the other way
                    // round.
                    this.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }
        
        /// <summary>
        /// Gets the RazaoSocialNomeCompleto.
        /// </summary>
        /// <value>
        /// The RazaoSocialNomeCompleto.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Terceiro *", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompleto {
            // The display label ends in an asterisk, but the FunctionalPoint string keeps
            // IsNull[true] and the DataMember has no IsRequired flag. Unlike SiglaDocumentoTipo,
            // the asterisk exists only in the label text.
            get {
                return this._RazaoSocialNomeCompleto;
            }
            set {
                // The 120-character limit from BeltaroStringLength is the widest of the text
                // fields with a limit here.
                if ((this._RazaoSocialNomeCompleto != value)) {
                    this.ValidateProperty("RazaoSocialNomeCompleto", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    this._RazaoSocialNomeCompleto = value;
                    // EdmKey reaches this name through STK_ROMANEIO_NF_LISTA and then TBC_PFJ, a
                    // different route from Numero, which reaches TBC_PFJ through TBC_FILIAL.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }
        
        /// <summary>
        /// Gets the SiglaDocumentoTipo.
        /// </summary>
        /// <value>
        /// The SiglaDocumentoTipo.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Documento", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo {
            // This is the only property whose DataMember sets IsRequired=true and whose
            // FunctionalPoint has IsNull[false]. With DataContractSerializer, a payload lacking
            // this member fails to deserialize.
            get {
                return this._SiglaDocumentoTipo;
            }
            set {
                // The setter has no null check of its own; null passes this comparison whenever
                // the field holds a non-null value.
                if ((this._SiglaDocumentoTipo != value)) {
                    // Whether a null or over-long code (more than 10 characters) is refused
                    // depends entirely on what ValidateProperty does with this property's
                    // attributes.
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Gets the UfPlacaVeiculo.
        /// </summary>
        /// <value>
        /// The UfPlacaVeiculo.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="UfPlacaVeiculo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="UF Placa do Veículo", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(2)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo {
            // Capped at 2 characters by BeltaroStringLength, the smallest limit in the class.
            get {
                return this._UfPlacaVeiculo;
            }
            set {
                // Case matters in string !=, so replacing an upper-case code with a lower-case one
                // counts as a change and is announced.
                if ((this._UfPlacaVeiculo != value)) {
                    this.ValidateProperty("UfPlacaVeiculo", value);
                    this.RaiseDataMemberChanging("UfPlacaVeiculo");
                    this._UfPlacaVeiculo = value;
                    // The new state code is visible to handlers here, but PlacaVeiculo is not
                    // touched or revalidated by this setter.
                    this.RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }
        
        /// <summary>
        /// Gets the ValorAcrescimoNf.
        /// </summary>
        /// <value>
        /// The ValorAcrescimoNf.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorAcrescimoNf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor de Acréscimo", Description="", Order=19, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
        public System.Nullable<decimal> ValorAcrescimoNf {
            // Stored as decimal? with Precision[15:2] and N2 in the metadata. Together with
            // ValorDescontoNf it is one of only two properties with AutoGenerateField=false, so
            // automatic field generation leaves it out.
            get {
                return this._ValorAcrescimoNf;
            }
            set {
                // Decimal equality ignores scale. With 10.5 stored, assigning 10.50 compares
                // equal, so the field keeps 10.5 and no event fires; N2 formatting shows 10.50
                // either way.
                if ((this._ValorAcrescimoNf != value)) {
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    // No total or net value is recalculated after the increase changes;
                    // ValorDescontoNf stays as it was.
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }
        
        /// <summary>
        /// Gets the ValorDescontoNf.
        /// </summary>
        /// <value>
        /// The ValorDescontoNf.
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoNf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor de Desconto", Description="", Order=20, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
        public System.Nullable<decimal> ValorDescontoNf {
            // Returns the discount as stored. Null means no discount recorded, which is distinct
            // from 0.00.
            get {
                return this._ValorDescontoNf;
            }
            set {
                // Null to 0 proceeds because exactly one side is null; 0 to 0.00 stops here
                // because the decimals compare equal.
                if ((this._ValorDescontoNf != value)) {
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    // This setter does no rounding, so 3.456 keeps three places here. The two
                    // decimal places exist only in the Precision and N2 metadata.
                    this._ValorDescontoNf = value;
                    // This is independent of ValorAcrescimoNf: neither setter adjusts the other,
                    // so any net amount must be computed by the caller.
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }
    }
}
