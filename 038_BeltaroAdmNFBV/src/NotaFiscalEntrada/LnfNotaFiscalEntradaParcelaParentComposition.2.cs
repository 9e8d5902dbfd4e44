/*
 * Exposes, on a parcela composition entity, values that belong to its parent entry note, its
 * operation purpose and its carrier, as flat read/write properties. Each property's
 * FunctionalPoint FilterDataKey walks from LNF_NOTA_FISCAL_ENTRADA_PARCELA through
 * LNF_NOTA_FISCAL_ENTRADA_FATURA to the source column, and BeltaroPublicationField's EdmKey gives
 * the same column starting at LNF_NOTA_FISCAL_ENTRADA. Every setter follows one sequence: skip
 * equal values, call ValidateProperty, raise the changing notification, store the field, raise the
 * changed notification. ValidateProperty and both raise methods come from the Entity base class.
 * The partial declaration lets other parts of the class add members.
 */
#region using

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Beltaro.Data;
using Beltaro.Tools;

using System.Xml; 
using System.Xml.Serialization; 

#endregion 
 
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
	#region Classe LnfNotaFiscalEntradaParcelaParentComposition
    
    public partial class LnfNotaFiscalEntradaParcelaParentComposition : Entity {
    
        #region Propriedades
        		
        /// <summary>
        /// Nullable flag read from the operation purpose joined to the note. It shares Display
        /// Order 7 with IndicaProduto, so the relative position of those two is left to whatever
        /// sorts by Order. AutoGenerateField = false keeps it out of auto-built forms.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Indica Financeiro", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        public Boolean? IndicaFinanceiro { 
            get { 
                return _IndicaFinanceiro; 
            } 
            set { 
                // Lifted nullable comparison: null to null counts as equal and is skipped, while
                // null to true or true to null counts as a change. So clearing an already-null
                // value raises no events.
                if (_IndicaFinanceiro != value)
                { 
                    // Validation receives the proposed value while the getter still returns the
                    // old one. If it throws, the field is left unchanged and neither notification
                    // fires.
                    ValidateProperty("IndicaFinanceiro", value); 
                    // Changing is raised before the store, so its handlers still read the old
                    // value.
                    RaiseDataMemberChanging("IndicaFinanceiro");
                    _IndicaFinanceiro = value; 
                    // Changed is raised only after the store, so its handlers read the new value.
                    RaiseDataMemberChanged("IndicaFinanceiro"); 
            	} 
			} 
		}
		        		
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Indica Item Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public Boolean? IndicaItemFiscal { 
            get { 
                return _IndicaItemFiscal; 
            } 
            set { 
                // Example: moving from false to null passes this test and runs the full validate,
                // notify and store sequence. Moving from false to false stops here.
                if (_IndicaItemFiscal != value)
                { 
                    ValidateProperty("IndicaItemFiscal", value); 
                    RaiseDataMemberChanging("IndicaItemFiscal");
                    _IndicaItemFiscal = value; 
                    RaiseDataMemberChanged("IndicaItemFiscal"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// Non-nullable and marked IsRequired, so a data-contract payload without this member fails
        /// deserialization. It is also one of the few flags whose FunctionalPoint says
        /// IsEditable[true].
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Indica Nf Integrada", Description = "", Order = 12, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.INDICA_NF_INTEGRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")]
        public Boolean IndicaNfIntegrada { 
            get { 
                return _IndicaNfIntegrada; 
            } 
            set { 
                // A plain bool starts as false, so assigning false to a fresh instance is treated
                // as no change and raises nothing.
                if (_IndicaNfIntegrada != value)
                { 
                    ValidateProperty("IndicaNfIntegrada", value); 
                    RaiseDataMemberChanging("IndicaNfIntegrada");
                    _IndicaNfIntegrada = value; 
                    RaiseDataMemberChanged("IndicaNfIntegrada"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// Unlike the other flags, AutoGenerateField is true, so generated forms show it under the
        /// label Nota Própria. It shares Order 14 with LxModalidadeFrete.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Nota Própria", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.INDICA_NF_PROPRIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA")]
        public Boolean IndicaNfPropria { 
            get { 
                return _IndicaNfPropria; 
            } 
            set { 
                if (_IndicaNfPropria != value)
                { 
                    ValidateProperty("IndicaNfPropria", value); 
                    RaiseDataMemberChanging("IndicaNfPropria");
                    _IndicaNfPropria = value; 
                    RaiseDataMemberChanged("IndicaNfPropria"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// This flag's metadata has an empty display name, Order 0 and Precision[0]. Its
        /// FilterDataKey and EdmKey hold the text false rather than a dotted column path, so no
        /// source column is named for it.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public Boolean IndicaProcessaNota { 
            get { 
                return _IndicaProcessaNota; 
            } 
            set { 
                // Same guard as the other setters. The first assignment of true on a new instance
                // counts as a change because the field starts false.
                if (_IndicaProcessaNota != value)
                { 
                    ValidateProperty("IndicaProcessaNota", value); 
                    RaiseDataMemberChanging("IndicaProcessaNota");
                    _IndicaProcessaNota = value; 
                    RaiseDataMemberChanged("IndicaProcessaNota"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// Read from LCF_FINALIDADE like IndicaItemFiscal. Null means no value was loaded, which
        /// differs from false.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Indica Produto", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
        public Boolean? IndicaProduto { 
            get { 
                return _IndicaProduto; 
            } 
            set { 
                if (_IndicaProduto != value)
                { 
                    ValidateProperty("IndicaProduto", value); 
                    RaiseDataMemberChanging("IndicaProduto");
                    _IndicaProduto = value; 
                    RaiseDataMemberChanged("IndicaProduto"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// BeltaroStringLength(20) matches Precision[20:0] in the FunctionalPoint. The value is the
        /// carrier's state registration, taken from TBC_PFJ through TRANSPORTADORA.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Inscrição Estadual da Transportadora", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
        public String InscrEstadualTransp { 
            get { 
                return _InscrEstadualTransp; 
            } 
            set { 
                // String != compares contents ordinally, so assigning an equal string from another
                // instance is skipped. Null and the empty string differ, so switching between them
                // runs the full setter sequence.
                if (_InscrEstadualTransp != value)
                { 
                    ValidateProperty("InscrEstadualTransp", value); 
                    RaiseDataMemberChanging("InscrEstadualTransp");
                    _InscrEstadualTransp = value; 
                    RaiseDataMemberChanged("InscrEstadualTransp"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// The carrier's street line, limited to 60 characters by BeltaroStringLength and
        /// Precision[60:0].
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
        public String LogradouroTransp { 
            get { 
                return _LogradouroTransp; 
            } 
            set { 
                if (_LogradouroTransp != value)
                { 
                    // Any length rule is checked here against the proposed text, before listeners
                    // hear of the change.
                    ValidateProperty("LogradouroTransp", value); 
                    RaiseDataMemberChanging("LogradouroTransp");
                    _LogradouroTransp = value; 
                    RaiseDataMemberChanged("LogradouroTransp"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// One of the two nullable Int16 codes marked IsEditable[true]. It is bound to a ComboBox
        /// over the LX_FINALIDADE_EMISSAO_NF domain.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Finalidade de Emissão", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_FINALIDADE_EMISSAO_NF];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LX_FINALIDADE_EMISSAO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF")]
        public Int16? LxFinalidadeEmissaoNf { 
            get { 
                return _LxFinalidadeEmissaoNf; 
            } 
            set { 
                // Int16? comparison follows the same lifted rules as the flags: null to 0 is a
                // change, and 0 to 0 is not.
                if (_LxFinalidadeEmissaoNf != value)
                { 
                    ValidateProperty("LxFinalidadeEmissaoNf", value); 
                    RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    _LxFinalidadeEmissaoNf = value; 
                    RaiseDataMemberChanged("LxFinalidadeEmissaoNf"); 
            	} 
			} 
		}
		        		
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_FORMA_PGTO];KpiName[];KpiRelatedAttribute[];DefaultValue[100];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LX_INDICADOR_FORMA_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO")]
        public Int16? LxIndicadorFormaPgto { 
            // Returns the stored field as is; a null here is not replaced by the metadata default.
            get { 
                return _LxIndicadorFormaPgto; 
            } 
            set { 
                if (_LxIndicadorFormaPgto != value)
                { 
                    ValidateProperty("LxIndicadorFormaPgto", value); 
                    RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    _LxIndicadorFormaPgto = value; 
                    RaiseDataMemberChanged("LxIndicadorFormaPgto"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// Non-nullable and required in the data contract, unlike the other Int16 codes in this
        /// class. It is editable through a ComboBox over LX_INDICADOR_PRESENCA.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Indicador de Presença", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA")]
        public Int16 LxIndicadorPresenca { 
            get { 
                return _LxIndicadorPresenca; 
            } 
            set { 
                // The field starts at 0, so the first assignment of any nonzero code raises both
                // notifications.
                if (_LxIndicadorPresenca != value)
                { 
                    ValidateProperty("LxIndicadorPresenca", value); 
                    RaiseDataMemberChanging("LxIndicadorPresenca");
                    _LxIndicadorPresenca = value; 
                    RaiseDataMemberChanged("LxIndicadorPresenca"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// Typed as Byte, matching Precision[3:0], so it holds 0 to 255. It is required in the data
        /// contract and editable through the LX_MODALIDADE_FRETE domain.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Modalidade de Frete", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE")]
        public Byte LxModalidadeFrete { 
            get { 
                return _LxModalidadeFrete; 
            } 
            set { 
                // Byte comparison is by value; assigning the current code again is skipped.
                if (_LxModalidadeFrete != value)
                { 
                    ValidateProperty("LxModalidadeFrete", value); 
                    RaiseDataMemberChanging("LxModalidadeFrete");
                    _LxModalidadeFrete = value; 
                    RaiseDataMemberChanged("LxModalidadeFrete"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// Nullable code from the note's LX_ORIGEM_NF column, read only per FunctionalPoint. It
        /// shares Order 16 with LxStatusNfe.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Origem Nota Fiscal", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_ORIGEM_NF];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LX_ORIGEM_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF")]
        public Int16? LxOrigemNf { 
            get { 
                return _LxOrigemNf; 
            } 
            set { 
                // The guard is identical to the other nullable codes, so a reload that brings the
                // same value raises nothing.
                if (_LxOrigemNf != value)
                { 
                    ValidateProperty("LxOrigemNf", value); 
                    RaiseDataMemberChanging("LxOrigemNf");
                    _LxOrigemNf = value; 
                    RaiseDataMemberChanged("LxOrigemNf"); 
            	} 
			} 
		}
		        		
        /// <summary>
        /// Nullable status code over the LX_STATUS_NFE domain, shown in generated forms as Situação
        /// da Nota Fiscal.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Situação da Nota Fiscal", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[15];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE")]
        public Int16? LxStatusNfe { 
            get { 
                return _LxStatusNfe; 
            } 
            set { 
                // Same lifted comparison as the other Int16? properties: only a real change in
                // value or nullness continues.
                if (_LxStatusNfe != value)
                { 
                    ValidateProperty("LxStatusNfe", value); 
                    RaiseDataMemberChanging("LxStatusNfe");
                    _LxStatusNfe = value; 
                    // Raised last in the sequence, after the new status is stored, so bound views
                    // reading it see the updated code.
                    RaiseDataMemberChanged("LxStatusNfe"); 
            	} 
			} 
		}
        #endregion
    }
	#endregion // Classe LnfNotaFiscalEntradaParcelaParentComposition
}
