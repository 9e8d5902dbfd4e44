/*
 * Exposes one part of a partial entity type as change-tracked properties over private backing
 * fields, with attributes that map each property to a column path under LNF_NOTA_FISCAL_ENTRADA
 * and describe it for serialization and display. Every setter follows the same steps. It compares
 * the incoming value with the backing field and does nothing if they are equal. Otherwise it calls
 * ValidateProperty with the property's name, raises the changing notification, assigns the field,
 * and then raises the changed notification. The getters do no work and return the stored field.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using Beltaro.Tools;
    using System;

    /// <summary>
    /// Classe que representa a entidade Composição associada ao nó LnfNotaFiscalItemEntradaVeiculo.LnfNotaFiscalItemEntradaVeiculoParent.
    /// </summary>
    public partial class LnfNotaFiscalItemEntradaVeiculoParentComposition : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// IsRequired = true appears in this file only on the four non-nullable properties
        /// (IndicaNfPropria, IndicaProcessaNota, LxIndicadorPresenca, LxModalidadeFrete). With
        /// DataContractSerializer, a required member that is missing from the input makes
        /// deserialization fail. EmitDefaultValue = true means a false or zero value is still
        /// written out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IndicaNfPropria", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Nota Própria", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA")]
        public bool IndicaNfPropria
        {
            get
            {
                return this._IndicaNfPropria;
            }

            set
            {
                // Assigning the value the property already holds is a no-op. No validation runs
                // and no notifications are raised, so redundant writes from bindings do not
                // produce change events.
                if (this._IndicaNfPropria != value)
                {
                    // Validation runs before anything else. If this call throws, neither the
                    // changing notification nor the assignment happens, and the field keeps its
                    // old value. The name passed here is a string literal, not nameof, so renaming
                    // the property means editing all four literals in this setter.
                    base.ValidateProperty("IndicaNfPropria", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so a listener can still read the value that is about to be replaced.
                    this.RaiseDataMemberChanging("IndicaNfPropria");
                    this._IndicaNfPropria = value;
                    // The changed notification comes after the assignment, so listeners that read
                    // IndicaNfPropria at this point see the new value.
                    this.RaiseDataMemberChanged("IndicaNfPropria");
                }
            }
        }

        /// <summary>
        /// Both attributes deal with editability and they disagree here. The DataAnnotations
        /// Editable attribute says true, while IsEditable[false] sits in the FunctionalPoint
        /// string. The setter checks neither, so code can always assign this property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IndicaProcessaNota", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"false")]
        public bool IndicaProcessaNota
        {
            get
            {
                return this._IndicaProcessaNota;
            }

            set
            {
                // A bool has only two states, so the setter body runs only when the flag actually
                // flips between true and false.
                if (this._IndicaProcessaNota != value)
                {
                    base.ValidateProperty("IndicaProcessaNota", value);
                    this.RaiseDataMemberChanging("IndicaProcessaNota");
                    this._IndicaProcessaNota = value;
                    this.RaiseDataMemberChanged("IndicaProcessaNota");
                }
            }
        }

        /// <summary>
        /// Unlike the two flags above, this one is Nullable&lt;bool&gt; with IsNull[true] and no
        /// IsRequired, so it can be absent in serialized input. AutoGenerateField = false tells
        /// DataAnnotations-driven UIs not to generate a field for it automatically.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IndicaProduto", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Indica Produto", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
        public Nullable<bool> IndicaProduto
        {
            get
            {
                return this._IndicaProduto;
            }

            set
            {
                // This uses the lifted != operator for Nullable<bool>. Null compared with null is
                // equal, so setting null again does nothing. Null versus false counts as a change,
                // so going from null to false validates and raises both notifications.
                if (this._IndicaProduto != value)
                {
                    base.ValidateProperty("IndicaProduto", value);
                    this.RaiseDataMemberChanging("IndicaProduto");
                    this._IndicaProduto = value;
                    this.RaiseDataMemberChanged("IndicaProduto");
                }
            }
        }

        /// <summary>
        /// Each FilterDataKey in this file is its EdmKey prefixed with
        /// LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA. For example, EdmKey
        /// LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL becomes that prefix
        /// followed by the same path. Keep the two in step when a source column moves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "InscrEstadualTransp", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inscrição Estadual da Transportadora", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL")]
        [BeltaroStringLength(20)]
        public string InscrEstadualTransp
        {
            get
            {
                return this._InscrEstadualTransp;
            }

            set
            {
                // String != compares by value. Assigning a different string instance with the same
                // characters is therefore a no-op, but null and the empty string are treated as
                // different values and trigger validation and both notifications.
                if (this._InscrEstadualTransp != value)
                {
                    // The 20-character limit declared by BeltaroStringLength on this property is
                    // the rule that this validation call is given the property name to look up.
                    base.ValidateProperty("InscrEstadualTransp", value);
                    this.RaiseDataMemberChanging("InscrEstadualTransp");
                    this._InscrEstadualTransp = value;
                    this.RaiseDataMemberChanged("InscrEstadualTransp");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LogradouroTransp", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Logradouro", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
        [BeltaroStringLength(60)]
        public string LogradouroTransp
        {
            get
            {
                return this._LogradouroTransp;
            }

            set
            {
                // The string comparison is ordinal and case-sensitive. Changing only the letter
                // case of the street value counts as a change and raises notifications.
                if (this._LogradouroTransp != value)
                {
                    // Validation is keyed to the 60-character BeltaroStringLength declared on this
                    // property, which matches Precision[60:0] in the FunctionalPoint metadata. If
                    // either limit is changed, change both.
                    base.ValidateProperty("LogradouroTransp", value);
                    this.RaiseDataMemberChanging("LogradouroTransp");
                    this._LogradouroTransp = value;
                    this.RaiseDataMemberChanged("LogradouroTransp");
                }
            }
        }

        /// <summary>
        /// This field and the other Lx properties below carry a DomainName and
        /// ObjectClass[ComboBox] in their metadata, yet the setter accepts any short or null.
        /// Restricting the value to the named domain is left to whatever consumes that metadata,
        /// apart from what ValidateProperty itself does.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Finalidade de Emissão", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_FINALIDADE_EMISSAO_NF];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF")]
        public Nullable<short> LxFinalidadeEmissaoNf
        {
            get
            {
                return this._LxFinalidadeEmissaoNf;
            }

            set
            {
                // Lifted comparison on Nullable<short>. For example, a field holding 0 and an
                // incoming null are unequal, so the write goes through, while null to null is
                // skipped.
                if (this._LxFinalidadeEmissaoNf != value)
                {
                    base.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        /// <summary>
        /// The metadata declares DefaultValue[100], but nothing in this property applies it. The
        /// getter returns whatever was last stored, including null. Display Name is empty and
        /// AutoGenerateField is false, so generated UIs will not show this field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_FORMA_PGTO];KpiName[];KpiRelatedAttribute[];DefaultValue[100];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO")]
        public Nullable<short> LxIndicadorFormaPgto
        {
            get
            {
                return this._LxIndicadorFormaPgto;
            }

            set
            {
                if (this._LxIndicadorFormaPgto != value)
                {
                    // The value passed for validation is the new value, not the old one, so rules
                    // that depend on the previous value cannot get it from this call.
                    base.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// This property is a non-nullable short, matching IsNull[false] and IsRequired in its
        /// metadata, so it cannot be cleared to null. The DefaultValue[9] in the FunctionalPoint
        /// string is metadata only and is not assigned by this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Indicador de Presença", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA")]
        public short LxIndicadorPresenca
        {
            get
            {
                return this._LxIndicadorPresenca;
            }

            set
            {
                // Because the type is non-nullable, the comparison is plain numeric equality with
                // no null case to consider.
                if (this._LxIndicadorPresenca != value)
                {
                    base.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// This property is stored as a byte, which matches Precision[3:0], and it is required. Its
        /// Display Order of 14 is the same as IndicaNfPropria's, so display order alone does not
        /// decide which of the two comes first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Modalidade de Frete", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[9];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE")]
        public byte LxModalidadeFrete
        {
            get
            {
                return this._LxModalidadeFrete;
            }

            set
            {
                if (this._LxModalidadeFrete != value)
                {
                    // The argument to ValidateProperty is the byte value as given. The property
                    // name string must stay identical to the DataMember Name above for lookups
                    // keyed by name to line up.
                    base.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        /// <summary>
        /// Display Order 16 is also used by LxStatusNfe. IsEditable[false] in the metadata does not
        /// stop assignment through this setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Origem Nota Fiscal", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_ORIGEM_NF];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF")]
        public Nullable<short> LxOrigemNf
        {
            get
            {
                return this._LxOrigemNf;
            }

            set
            {
                // Nullable<short> comparison. Null to a value, a value to null, or one value to
                // another all run the full validate, changing, assign, changed sequence.
                if (this._LxOrigemNf != value)
                {
                    base.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        /// <summary>
        /// DefaultValue[15] appears only in the metadata string. A new entity exposes whatever the
        /// backing field holds until something assigns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação da Nota Fiscal", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[15];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE")]
        public Nullable<short> LxStatusNfe
        {
            get
            {
                return this._LxStatusNfe;
            }

            set
            {
                if (this._LxStatusNfe != value)
                {
                    base.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// Along with LxFinalidadeEmissaoNf, LxIndicadorPresenca and LxModalidadeFrete, this is one
        /// of the properties flagged IsEditable[true] in its FunctionalPoint metadata. It is a
        /// Nullable&lt;byte&gt; with Precision[3:0].
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status de Recebimento", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_RECEBIMENTO];KpiName[];KpiRelatedAttribute[];DefaultValue[3];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO")]
        public Nullable<byte> LxStatusRecebimento
        {
            get
            {
                return this._LxStatusRecebimento;
            }

            set
            {
                // Lifted comparison on Nullable<byte>. Null and 0 are distinct, so moving between
                // them counts as a change, while writing 3 over an existing 3 is skipped.
                if (this._LxStatusRecebimento != value)
                {
                    base.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    // This is the last step, so any handler that reads LxStatusRecebimento here
                    // sees the value just stored.
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }
    }
}
