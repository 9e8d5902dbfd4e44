/*
 * Exposes one entity that flattens a store telephone and a carrier's address, contact and lookup
 * identifiers into plain properties. Each property's FilterDataKey and EdmKey name the
 * relationship path its value comes from. All twelve properties use the same setter sequence:
 * compare with the backing field, call ValidateProperty with the incoming value, raise the
 * changing notification, assign, then raise the changed notification. That sequence runs through
 * members inherited from Beltaro.Data.Entity. Attributes record each column's size, display order
 * and serialization name, and every text property keeps BeltaroStringLength equal to its
 * Precision.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Beltaro.Data.Entity {
        
        /// <summary>
        /// Telefone differs from the Transportadora_ properties in several ways. Its FilterDataKey
        /// and EdmKey reach TBC_PFJ.FONE_FIXO through LJV_LOJA.TBC_FILIAL rather than through
        /// TBC_TRANSPORTADORA, and it names Ddd as its ConnectedField. It is also the only property
        /// here with AutoGenerateField=true, at Order=33, so a generated form shows it by default
        /// and hides the rest. EmitDefaultValue=true means a null value is still written during
        /// data contract serialization instead of being omitted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Telefone", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Telefone", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
        public string Telefone {
            // The getter returns the backing field directly, with no lazy load or computation, so
            // callers see whatever value was last stored.
            get {
                return this._Telefone;
            }
            set {
                // String != compares contents, so assigning equal text skips validation and both
                // notifications. Null and the empty string count as different values, so changing
                // null to "" still runs the full sequence.
                if ((this._Telefone != value)) {
                    // ValidateProperty receives the new value while _Telefone still holds the old
                    // one. Because it runs before both notifications and the assignment, an
                    // exception thrown here leaves the field unchanged and raises nothing.
                    this.ValidateProperty("Telefone", value);
                    // Changing is raised before the assignment and Changed after it, so a listener
                    // on the first still reads the old value and a listener on the second reads
                    // the new one. Moving the assignment would break that pairing.
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    // The name passed here must match the property exactly. It must also match the
                    // names given to ValidateProperty and RaiseDataMemberChanging, or listeners
                    // would receive a notification for a different member.
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }
        
        /// <summary>
        /// All string fields carry BeltaroStringLength equal to the first figure in their Precision
        /// entry, here 60 and Precision[60:0]. If the column size changes, update both or
        /// validation and the functional metadata will disagree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_Bairro", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="BairroTransportadora", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO")]
        public string Transportadora_Bairro {
            // The Display name is BairroTransportadora, which differs from both the property name
            // and the DataMember name. A user interface therefore labels the field differently
            // from the serialized payload. Display Order=1 is the lowest among the carrier fields.
            get {
                return this._Transportadora_Bairro;
            }
            set {
                // This is the same guard as every other setter. The literal
                // "Transportadora_Bairro" is repeated four times in the setter, so renaming the
                // property means changing all four together with the DataMember name.
                if ((this._Transportadora_Bairro != value)) {
                    this.ValidateProperty("Transportadora_Bairro", value);
                    this.RaiseDataMemberChanging("Transportadora_Bairro");
                    this._Transportadora_Bairro = value;
                    this.RaiseDataMemberChanged("Transportadora_Bairro");
                }
            }
        }
        
        /// <summary>
        /// The CEP text is limited to 10 characters (BeltaroStringLength(10), Precision[10:0]).
        /// This is separate from Transportadora_IdCep, which holds the lookup key into GEO_CEP.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_CEP", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CEP Transportadora", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP")]
        public string Transportadora_CEP {
            get {
                return this._Transportadora_CEP;
            }
            set {
                // No formatting or stripping happens in this setter, and the Mask entry is empty.
                // A CEP typed with a hyphen, such as 12345-678, is 9 characters and fits the 10
                // allowed, and it is stored exactly as given.
                if ((this._Transportadora_CEP != value)) {
                    this.ValidateProperty("Transportadora_CEP", value);
                    this.RaiseDataMemberChanging("Transportadora_CEP");
                    this._Transportadora_CEP = value;
                    this.RaiseDataMemberChanged("Transportadora_CEP");
                }
            }
        }
        
        /// <summary>
        /// The FilterDataKey ends in CNPJ_CPF, so the same text can carry either kind of document
        /// number. A punctuated CNPJ such as 00.000.000/0000-00 is 18 characters, within the 20
        /// allowed. Display Order=3 is shared with Transportadora_IdCep, so Order alone does not
        /// decide which of those two comes first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_CNPJ", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CNPJ Transportadora", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
        public string Transportadora_CNPJ {
            get {
                return this._Transportadora_CNPJ;
            }
            set {
                // Like every setter here, the value is stored as given, with no trimming or
                // punctuation removal. "12345678000190" and its punctuated form therefore count as
                // different values and each raises change notifications.
                if ((this._Transportadora_CNPJ != value)) {
                    this.ValidateProperty("Transportadora_CNPJ", value);
                    this.RaiseDataMemberChanging("Transportadora_CNPJ");
                    this._Transportadora_CNPJ = value;
                    this.RaiseDataMemberChanged("Transportadora_CNPJ");
                }
            }
        }
        
        /// <summary>
        /// Complemento uses the same 60-character limit as Bairro and reads its own TBC_PFJ column.
        /// Its Display Order=5 places it after the CEP, CNPJ and municipality entries.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_Complemento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ComplementoTransportadora", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO")]
        public string Transportadora_Complemento {
            get {
                return this._Transportadora_Complemento;
            }
            set {
                if ((this._Transportadora_Complemento != value)) {
                    this.ValidateProperty("Transportadora_Complemento", value);
                    this.RaiseDataMemberChanging("Transportadora_Complemento");
                    this._Transportadora_Complemento = value;
                    this.RaiseDataMemberChanged("Transportadora_Complemento");
                }
            }
        }
        
        /// <summary>
        /// The area code is kept as text limited to 5 characters, so a leading zero as in "011"
        /// survives, which an integer type would drop. Telefone's ConnectedField names Ddd, not
        /// this property, so this value is not linked to Telefone through that metadata.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_DddFixo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ddd Fixo Transportadora", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO")]
        public string Transportadora_DddFixo {
            get {
                return this._Transportadora_DddFixo;
            }
            set {
                // The value is compared and stored as a string, so "11" and "011" differ and
                // switching between them raises both notifications.
                if ((this._Transportadora_DddFixo != value)) {
                    this.ValidateProperty("Transportadora_DddFixo", value);
                    this.RaiseDataMemberChanging("Transportadora_DddFixo");
                    this._Transportadora_DddFixo = value;
                    this.RaiseDataMemberChanged("Transportadora_DddFixo");
                }
            }
        }
        
        /// <summary>
        /// At 250 characters this is the widest text limit on the entity. No Mask or MaskType is
        /// set and the setter does no format check, so any text up to that length passes this code
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_Email", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Email Transportadora", Description="", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL")]
        public string Transportadora_Email {
            get {
                return this._Transportadora_Email;
            }
            set {
                if ((this._Transportadora_Email != value)) {
                    this.ValidateProperty("Transportadora_Email", value);
                    this.RaiseDataMemberChanging("Transportadora_Email");
                    this._Transportadora_Email = value;
                    this.RaiseDataMemberChanged("Transportadora_Email");
                }
            }
        }
        
        /// <summary>
        /// This reads the same column name, FONE_FIXO, as Telefone, but from the carrier's TBC_PFJ
        /// row rather than the branch's. The two properties are independent: each setter writes
        /// only its own backing field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_FoneFixo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fone Fixo Transportadora", Description="", Order=14, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO")]
        public string Transportadora_FoneFixo {
            get {
                return this._Transportadora_FoneFixo;
            }
            set {
                // Telefone uses this same sequence, so a change to one phone property never raises
                // notifications for the other.
                if ((this._Transportadora_FoneFixo != value)) {
                    this.ValidateProperty("Transportadora_FoneFixo", value);
                    this.RaiseDataMemberChanging("Transportadora_FoneFixo");
                    this._Transportadora_FoneFixo = value;
                    this.RaiseDataMemberChanged("Transportadora_FoneFixo");
                }
            }
        }
        
        /// <summary>
        /// Being a nullable int, this property carries no BeltaroStringLength. Its Precision is 0:0
        /// and its ObjectClass is LookUpTextBox, marking it as a key into GEO_CEP rather than the
        /// displayed postal text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_IdCep", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cep Transportadora", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_CEP.ID_CEP")]
        public System.Nullable<int> Transportadora_IdCep {
            get {
                return this._Transportadora_IdCep;
            }
            set {
                // For int?, the != operator is lifted. Null against 5 yields true and runs the
                // sequence, null against null yields false, and 5 against 5 yields false, so only
                // real changes, including to or from null, reach ValidateProperty.
                if ((this._Transportadora_IdCep != value)) {
                    this.ValidateProperty("Transportadora_IdCep", value);
                    this.RaiseDataMemberChanging("Transportadora_IdCep");
                    this._Transportadora_IdCep = value;
                    this.RaiseDataMemberChanged("Transportadora_IdCep");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable short, so any value lies between -32768 and 32767. Its Display
        /// Order=2 is shared with Transportadora_CEP, and unlike the others its Display name has no
        /// Transportadora suffix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_IdIndicadorFiscalPfj", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public System.Nullable<short> Transportadora_IdIndicadorFiscalPfj {
            get {
                return this._Transportadora_IdIndicadorFiscalPfj;
            }
            set {
                // Lifted comparison on short? behaves the same way as for the int? properties:
                // null and a number differ, while two nulls or two equal numbers skip the setter
                // body.
                if ((this._Transportadora_IdIndicadorFiscalPfj != value)) {
                    this.ValidateProperty("Transportadora_IdIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("Transportadora_IdIndicadorFiscalPfj");
                    this._Transportadora_IdIndicadorFiscalPfj = value;
                    this.RaiseDataMemberChanged("Transportadora_IdIndicadorFiscalPfj");
                }
            }
        }
        
        /// <summary>
        /// This lookup identifier points at GEO_MUNICIPIO.ID_MUNICIPIO along the carrier's TBC_PFJ
        /// path. It uses Precision[0:0] and LookUpTextBox, like Transportadora_IdCep.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_IdMunicipio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Municipio Transportadora", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public System.Nullable<int> Transportadora_IdMunicipio {
            get {
                return this._Transportadora_IdMunicipio;
            }
            set {
                // Assigning null clears the reference and raises both notifications only when a
                // municipality was set before. Repeating null changes nothing.
                if ((this._Transportadora_IdMunicipio != value)) {
                    this.ValidateProperty("Transportadora_IdMunicipio", value);
                    this.RaiseDataMemberChanging("Transportadora_IdMunicipio");
                    this._Transportadora_IdMunicipio = value;
                    this.RaiseDataMemberChanged("Transportadora_IdMunicipio");
                }
            }
        }
        
        /// <summary>
        /// The Precision[5:0] entry matches a short's five-digit limit, since 32767 has five
        /// digits. The property is nullable, so a carrier without a country stays null rather than
        /// 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_IdPais", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pais Transportadora", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public System.Nullable<short> Transportadora_IdPais {
            get {
                return this._Transportadora_IdPais;
            }
            set {
                // This is the same guarded sequence as the other setters. Validation and the
                // changing notification both run before _Transportadora_IdPais is overwritten, and
                // the changed notification follows the assignment.
                if ((this._Transportadora_IdPais != value)) {
                    this.ValidateProperty("Transportadora_IdPais", value);
                    this.RaiseDataMemberChanging("Transportadora_IdPais");
                    this._Transportadora_IdPais = value;
                    this.RaiseDataMemberChanged("Transportadora_IdPais");
                }
            }
        }
    }
}
