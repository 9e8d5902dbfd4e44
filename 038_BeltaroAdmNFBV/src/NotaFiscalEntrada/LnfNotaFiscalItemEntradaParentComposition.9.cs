/*
 * Exposes a set of values that the EdmKey and FilterDataKey paths tie to LNF_NOTA_FISCAL_ENTRADA
 * or to parties reached from it (DESTINATARIO, EMISSOR, TBC_FILIAL, TRANSPORTADORA), plus the
 * ValorTotalProduto amount whose keys are "0". Every property follows one pattern: the getter
 * returns its backing field, and the setter acts only on a real change, where it validates the
 * value, raises a changing notification, stores the value and raises a changed notification, all
 * under the property's own name. The attributes carry no behavior of their own. They supply data
 * contract and XML names, display labels and order, length limits, and a FunctionalPoint
 * descriptor string that other code reads.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntradaParentComposition : Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// The descriptor's Precision[2000:0] matches BeltaroStringLength(2000), so both describe
        /// the same 2000-character limit. EmitDefaultValue = true makes the data contract
        /// serializer write this member even when it is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ObsNotaFiscalFiscoSistema", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(2000)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Informação Fisco Sistema", Description = "", Order = 38, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
        public string ObsNotaFiscalFiscoSistema
        {
            // Returns the stored value without any lookup or computation.
            get { return _ObsNotaFiscalFiscoSistema; }
            set
            {
                // String inequality compares contents, so assigning "abc" over an equal "abc"
                // skips validation and raises nothing, while assigning null over "abc" counts as a
                // change.
                if (_ObsNotaFiscalFiscoSistema != value)
                {
                    // Validation runs before any notification or store, so the backing field still
                    // holds the old value while the new one is checked.
                    ValidateProperty("ObsNotaFiscalFiscoSistema", value);  
                    // The changing notification is raised before the assignment, so a listener
                    // that reads the property at this point still gets the old value.
                    RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
                    _ObsNotaFiscalFiscoSistema = value;
                    // Raised only after the store, so listeners reading the property now get the
                    // new value.
                    RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
                }
            }
        }

        /// <summary>
        /// This property has no BeltaroStringLength attribute and its Precision is 0:0. Unlike the
        /// other text fields, it therefore has no declared maximum length.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ObsSistema", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Informações Complementares Sistema / Notas Relacionadas", Description = "", Order = 22, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA")]
        public string ObsSistema
        {
            // Like the others, it returns the stored field as it is, with no length trimming or
            // default applied.
            get { return _ObsSistema; }
            set
            {
                // The same guard as the other setters applies here: an equal string raises no
                // notifications and skips validation.
                if (_ObsSistema != value)
                {
                    ValidateProperty("ObsSistema", value);  
                    RaiseDataMemberChanging("ObsSistema");
                    _ObsSistema = value;
                    RaiseDataMemberChanged("ObsSistema");
                }
            }
        }

        /// <summary>
        /// The descriptor links this lookup box to CodigoPfjDestinatario through ConnectedField and
        /// marks it IsEditable[true]. Values are limited to 120 characters by
        /// BeltaroStringLength(120).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Razão Social / Nome Completo do Destinatário", Description = "", Order = 32, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoDest
        {
            get { return _RazaoSocialNomeCompletoDest; }
            set
            {
                // Only a differing value reaches validation and the two notifications, so
                // repeating the same name triggers nothing.
                if (_RazaoSocialNomeCompletoDest != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoDest", value);  
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
                    _RazaoSocialNomeCompletoDest = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
                }
            }
        }

        /// <summary>
        /// This mirrors RazaoSocialNomeCompletoDest, but ConnectedField points to CodigoPfjEmiss
        /// and the key path runs through EMISSOR. Both properties declare Display Order 32, so
        /// ordering between the two is not fixed by that value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Razão Social do Emissor", Description = "", Order = 32, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoEmiss
        {
            get { return _RazaoSocialNomeCompletoEmiss; }
            set
            {
                // The same change guard applies: an unchanged value produces no validation call
                // and no notifications.
                if (_RazaoSocialNomeCompletoEmiss != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoEmiss", value);  
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    _RazaoSocialNomeCompletoEmiss = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }

        /// <summary>
        /// The path reaches the name through two hops, TBC_FILIAL and then TBC_PFJ, and
        /// ConnectedField names IdFilialPfj. Unlike the recipient and issuer names, the descriptor
        /// here says IsEditable[false].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Razao Social Nome Completo", Description = "", Order = 35, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoFilial
        {
            get { return _RazaoSocialNomeCompletoFilial; }
            set
            {
                // The guard, validation and notification order are identical to the other text
                // properties.
                if (_RazaoSocialNomeCompletoFilial != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoFilial", value);  
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    _RazaoSocialNomeCompletoFilial = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }

        /// <summary>
        /// The key path goes TRANSPORTADORA then TBC_PFJ. This is the only LookUpTextBox in this
        /// group whose ConnectedField is empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Razão Social da Transportadora", Description = "", Order = 34, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoTransp
        {
            get { return _RazaoSocialNomeCompletoTransp; }
            set
            {
                // An unchanged value returns here without validation or notifications.
                if (_RazaoSocialNomeCompletoTransp != value)
                {
                    ValidateProperty("RazaoSocialNomeCompletoTransp", value);  
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    _RazaoSocialNomeCompletoTransp = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }

        /// <summary>
        /// IsRequired = true makes the data contract serializer reject input that omits this
        /// member. The descriptor matches this with IsNull[false], and the length limit is 10
        /// characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código do Tipo de Documento ", Description = "", Order = 7, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set
            {
                // The setter's guard does not itself block null. Whether null is refused depends
                // only on what ValidateProperty does with the required metadata.
                if (_SiglaDocumentoTipo != value)
                {
                    ValidateProperty("SiglaDocumentoTipo", value);  
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Display uses AutoGenerateField = false, so automatic field generation leaves this column
        /// out. The carrier's UfTransp is generated. The ConnectedField entry names this same
        /// property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "UfEmiss", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(4)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
        public string UfEmiss
        {
            get { return _UfEmiss; }
            set
            {
                // The same change guard is used; values are limited to 4 characters by
                // BeltaroStringLength(4).
                if (_UfEmiss != value)
                {
                    ValidateProperty("UfEmiss", value);  
                    RaiseDataMemberChanging("UfEmiss");
                    _UfEmiss = value;
                    RaiseDataMemberChanged("UfEmiss");
                }
            }
        }

        /// <summary>
        /// This is the carrier counterpart of UfEmiss, read through TRANSPORTADORA.TBC_PFJ.UF, with
        /// the same 4-character limit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "UfTransp", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(4)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF")]
        public string UfTransp
        {
            get { return _UfTransp; }
            set
            {
                // Equal strings skip validation and notifications, exactly as in the other text
                // setters.
                if (_UfTransp != value)
                {
                    ValidateProperty("UfTransp", value);  
                    RaiseDataMemberChanging("UfTransp");
                    _UfTransp = value;
                    RaiseDataMemberChanged("UfTransp");
                }
            }
        }

        /// <summary>
        /// Being numeric, this has no string-length attribute. The scale comes from
        /// Precision[15:2], and DataFormatString[N2] shows two decimals, so 1234.5 is formatted
        /// with two fraction digits, such as 1,234.50 under an English culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "(=)Total da Nota Fiscal", Description = "", Order = 31, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public System.Nullable<decimal> ValorTotalNf
        {
            // A null value here means no total is held; the getter does not substitute zero.
            get { return _ValorTotalNf; }
            set
            {
                // The lifted inequality treats null and null as equal but null and 0m as
                // different. Decimal equality ignores scale, so setting 10.50m over 10.5m raises
                // nothing and the stored value keeps its old scale.
                if (_ValorTotalNf != value)
                {
                    // The value passed to validation may be null, because the property type is
                    // nullable decimal.
                    ValidateProperty("ValorTotalNf", value);  
                    RaiseDataMemberChanging("ValorTotalNf");
                    _ValorTotalNf = value;
                    RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>
        /// This amount is a plain decimal, so an instance that was never assigned reads 0m.
        /// IsRequired = true means deserialization fails when the member is absent. Its
        /// FilterDataKey and EdmKey are "0" rather than a path through LNF_NOTA_FISCAL_ENTRADA, and
        /// its Display Order is 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorTotalProduto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "(+)Valor Total dos Produtos", Description = "", Order = 0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorTotalProduto
        {
            // Returns the stored amount, which is never null.
            get { return _ValorTotalProduto; }
            set
            {
                // Decimal equality compares numeric value only, so 100m and 100.00m count as equal
                // and produce no notification.
                if (_ValorTotalProduto != value)
                {
                    ValidateProperty("ValorTotalProduto", value);  
                    RaiseDataMemberChanging("ValorTotalProduto");
                    _ValorTotalProduto = value;
                    RaiseDataMemberChanged("ValorTotalProduto");
                }
            }
        }

        /// <summary>
        /// This nullable short is shown as a ComboBox and tied by DomainName to
        /// LX_TIPO_NOTA_CREDITO. Precision[0:0] and an empty DataFormatString give it no numeric
        /// formatting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LxTipoNotaCredito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo de Nota de Crédito", Description = "", Order = 30, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
        public System.Nullable<short> LxTipoNotaCredito
        {
            // Returns the stored code, or null when none is set.
            get { return _LxTipoNotaCredito; }
            set
            {
                // The lifted comparison of nullable shorts counts null-to-value and value-to-null
                // as changes, while equal codes raise nothing.
                if (_LxTipoNotaCredito != value)
                {
                    // Validation receives the boxed nullable value, which is null when the type is
                    // being cleared.
                    ValidateProperty("LxTipoNotaCredito", value);  
                    RaiseDataMemberChanging("LxTipoNotaCredito");
                    _LxTipoNotaCredito = value;
                    RaiseDataMemberChanged("LxTipoNotaCredito");
                }
            }
        }

        #endregion
    }
}
