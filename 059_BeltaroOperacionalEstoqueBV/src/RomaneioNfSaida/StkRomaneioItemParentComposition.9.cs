/*
 * Declares one slice of the partial StkRomaneioItemParentComposition entity: nullable properties
 * for recipient data, the issuer's CNPJ/CPF, typed quantity and SKU entry fields, the volume
 * species and external ids of linked notas fiscais. Each property wraps a backing field and
 * carries attributes that name it for data-contract and XML serialization, set its display label
 * and order, cap string length, and give a publication key path rooted at STK_ROMANEIO. Every
 * setter follows one order: compare with the stored value, and only when they differ call
 * ValidateProperty, RaiseDataMemberChanging, assign, then RaiseDataMemberChanged on the Entity
 * base. Data enters only through these setters, and listeners hear about each change both before
 * and after the stored value moves.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class StkRomaneioItemParentComposition : Entity
    {
        /// <summary>
        /// Recipient trade name, read through the STK_ROMANEIO_NF_LISTA to TBC_PFJ path;
        /// BeltaroStringLength(60) matches Precision[60:0], and AutoGenerateField=false asks
        /// generated UI to leave it out, while Display Order 27 still ranks it among the
        /// Destinatario fields.
        /// </summary>
        [DataMember(Name="Destinatario_NomeFantasiaApelido", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Nome Fantasia Apelido Destinatario", Description="", Order=27, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60), BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO", IsSuggestion=false, LookUpInfo=""), XmlAttribute, FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        public string Destinatario_NomeFantasiaApelido
        {
            get
            {
                // Returns the backing field with no default substitution, so a value never set
                // reads as null.
                return this._Destinatario_NomeFantasiaApelido;
            }
            set
            {
                // String != compares by value, so assigning the same text again is a no-op with no
                // validation and no events; null and any non-null string count as different, so a
                // first assignment always goes through.
                if (this._Destinatario_NomeFantasiaApelido != value)
                {
                    // Validation runs before the Changing notification and before the assignment,
                    // so if it throws, listeners are never told and the old value stays stored.
                    base.ValidateProperty("Destinatario_NomeFantasiaApelido", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the assignment; swapping these steps would show handlers the wrong
                    // value for the phase they are in.
                    base.RaiseDataMemberChanging("Destinatario_NomeFantasiaApelido");
                    this._Destinatario_NomeFantasiaApelido = value;
                    // The literal passed to each base call must match the property name exactly;
                    // renaming the property without updating these strings would make validation
                    // and notifications refer to a member that no longer exists.
                    base.RaiseDataMemberChanged("Destinatario_NomeFantasiaApelido");
                }
            }
        }

        /// <summary>
        /// The publication key is a conditional: when TBC_PFJ.NUMERO is null it takes
        /// CRM_PFJ.NUMERO, otherwise TBC_PFJ.NUMERO, so a recipient with no number in TBC_PFJ can
        /// still show one; length is capped at 10 and ConnectedField links it to
        /// Destinatario_Logradouro.
        /// </summary>
        [DataMember(Name="Destinatario_Numero", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Número", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10), BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO", IsSuggestion=false, LookUpInfo=""), XmlAttribute, FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_Logradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        public string Destinatario_Numero
        {
            get
            {
                return this._Destinatario_Numero;
            }
            set
            {
                // Same value-equality test as the other string setters: "12" replacing "12" does
                // nothing, while "12" replacing "12A" validates and raises both events.
                if (this._Destinatario_Numero != value)
                {
                    base.ValidateProperty("Destinatario_Numero", value);
                    base.RaiseDataMemberChanging("Destinatario_Numero");
                    this._Destinatario_Numero = value;
                    base.RaiseDataMemberChanged("Destinatario_Numero");
                }
            }
        }

        /// <summary>
        /// Recipient legal or full name, up to 120 characters and labelled "Destinatário"; unlike
        /// the other Destinatario fields here, FunctionalPoint marks it IsEditable[true] and as a
        /// LookUpTextBox connected to CodigoPfj.
        /// </summary>
        [DataMember(Name="Destinatario_RazaoSocialNomeCompleto", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Destinatário", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120), BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO", IsSuggestion=false, LookUpInfo=""), XmlAttribute, FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        public string Destinatario_RazaoSocialNomeCompleto
        {
            get
            {
                return this._Destinatario_RazaoSocialNomeCompleto;
            }
            set
            {
                if (this._Destinatario_RazaoSocialNomeCompleto != value)
                {
                    base.ValidateProperty("Destinatario_RazaoSocialNomeCompleto", value);
                    base.RaiseDataMemberChanging("Destinatario_RazaoSocialNomeCompleto");
                    this._Destinatario_RazaoSocialNomeCompleto = value;
                    base.RaiseDataMemberChanged("Destinatario_RazaoSocialNomeCompleto");
                }
            }
        }

        /// <summary>
        /// State code capped at 2 characters; the key falls back to CRM_PFJ.DESC_UF when TBC_PFJ.UF
        /// is null, and ConnectedField ties it to Destinatario_Municipio.
        /// </summary>
        [DataMember(Name="Destinatario_UF", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Estado", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(2), BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF", IsSuggestion=false, LookUpInfo=""), XmlAttribute, FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_Municipio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF];IsMeasure[false]")]
        public string Destinatario_UF
        {
            get
            {
                return this._Destinatario_UF;
            }
            set
            {
                // The comparison is case-sensitive, so replacing "sp" with "SP" counts as a change
                // and runs validation and both notifications.
                if (this._Destinatario_UF != value)
                {
                    base.ValidateProperty("Destinatario_UF", value);
                    base.RaiseDataMemberChanging("Destinatario_UF");
                    this._Destinatario_UF = value;
                    base.RaiseDataMemberChanged("Destinatario_UF");
                }
            }
        }

        /// <summary>
        /// Typed quantity entry: the publication key is the constant "0" rather than a STK_ROMANEIO
        /// path, FunctionalPoint gives DefaultValue[0] and Precision[10:0], and long? lets null
        /// mean nothing was entered.
        /// </summary>
        [DataMember(Name="DigitacaoQtde", EmitDefaultValue=true), BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo=""), XmlAttribute, FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Editable(true), Display(Name="Quantidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public long? DigitacaoQtde
        {
            get
            {
                return this._DigitacaoQtde;
            }
            set
            {
                long? nullable = this._DigitacaoQtde;
                long? nullable2 = value;
                // This spells out lifted equality: values match only when HasValue agrees and the
                // underlying values agree; stored null and new 0 give 0 == 0 but HasValue false vs
                // true, so it updates, while stored 5 and new 5 match on both and the setter
                // returns with no events.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    base.ValidateProperty("DigitacaoQtde", value);
                    base.RaiseDataMemberChanging("DigitacaoQtde");
                    this._DigitacaoQtde = value;
                    base.RaiseDataMemberChanged("DigitacaoQtde");
                }
            }
        }

        /// <summary>
        /// Shares the "Quantidade" label and Display Order 0 with DigitacaoQtde and has the same
        /// constant key; the visible difference is DefaultValue[1] instead of DefaultValue[0] in
        /// FunctionalPoint.
        /// </summary>
        [BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo=""), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]"), XmlAttribute, DataMember(Name="DigitacaoQtdeCB", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Quantidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public long? DigitacaoQtdeCB
        {
            get
            {
                return this._DigitacaoQtdeCB;
            }
            set
            {
                long? nullable = this._DigitacaoQtdeCB;
                long? nullable2 = value;
                // Stored null and new null both have HasValue false and default 0, so nothing
                // happens; stored 7 and new null differ (7 vs 0), so the field is cleared to null
                // and both events fire.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    base.ValidateProperty("DigitacaoQtdeCB", value);
                    base.RaiseDataMemberChanging("DigitacaoQtdeCB");
                    this._DigitacaoQtdeCB = value;
                    base.RaiseDataMemberChanged("DigitacaoQtdeCB");
                }
            }
        }

        /// <summary>
        /// Typed product SKU: the publication key is a quoted literal with no table path, Precision
        /// is 0, and no BeltaroStringLength attribute is present, so these attributes place no
        /// length cap on it.
        /// </summary>
        [BeltaroPublicationField(EdmKey="\"\"", IsSuggestion=false, LookUpInfo=""), FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]"), XmlAttribute, DataMember(Name="DigitacaoSKU", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Produto (SKU)", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DigitacaoSKU
        {
            get
            {
                return this._DigitacaoSKU;
            }
            set
            {
                if (this._DigitacaoSKU != value)
                {
                    base.ValidateProperty("DigitacaoSKU", value);
                    base.RaiseDataMemberChanging("DigitacaoSKU");
                    this._DigitacaoSKU = value;
                    base.RaiseDataMemberChanged("DigitacaoSKU");
                }
            }
        }

        /// <summary>
        /// Same shape as DigitacaoSKU, labelled "SKU/Código de barras"; its setter has the same
        /// value-equality guard, so typing the same code twice raises no events.
        /// </summary>
        [BeltaroPublicationField(EdmKey="\"\"", IsSuggestion=false, LookUpInfo=""), XmlAttribute, FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]"), DataMember(Name="DigitacaoSKUCB", EmitDefaultValue=true)]
        [Editable(true), Display(Name="SKU/Código de barras", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DigitacaoSKUCB
        {
            get
            {
                return this._DigitacaoSKUCB;
            }
            set
            {
                if (this._DigitacaoSKUCB != value)
                {
                    base.ValidateProperty("DigitacaoSKUCB", value);
                    base.RaiseDataMemberChanging("DigitacaoSKUCB");
                    this._DigitacaoSKUCB = value;
                    base.RaiseDataMemberChanged("DigitacaoSKUCB");
                }
            }
        }

        /// <summary>
        /// Issuer document number, read through the romaneio's TBC_FILIAL to TBC_PFJ path rather
        /// than through STK_ROMANEIO_NF_LISTA as the Destinatario fields are; capped at 20
        /// characters and hidden from generated UI.
        /// </summary>
        [DataMember(Name="Emissor_CNPJ", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Cnpj Cpf", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20), BeltaroPublicationField(EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF", IsSuggestion=false, LookUpInfo=""), XmlAttribute, FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        public string Emissor_CNPJ
        {
            get
            {
                return this._Emissor_CNPJ;
            }
            set
            {
                if (this._Emissor_CNPJ != value)
                {
                    base.ValidateProperty("Emissor_CNPJ", value);
                    base.RaiseDataMemberChanging("Emissor_CNPJ");
                    this._Emissor_CNPJ = value;
                    base.RaiseDataMemberChanged("Emissor_CNPJ");
                }
            }
        }

        /// <summary>
        /// Volume species read directly from STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES, capped at 60
        /// characters with Display Order 1.
        /// </summary>
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES", IsSuggestion=false, LookUpInfo=""), BeltaroStringLength(60), DataMember(Name="EspecieVolumes", EmitDefaultValue=true), XmlAttribute, FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [Editable(true), Display(Name="Espécie dos Volumes", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string EspecieVolumes
        {
            get
            {
                return this._EspecieVolumes;
            }
            set
            {
                if (this._EspecieVolumes != value)
                {
                    base.ValidateProperty("EspecieVolumes", value);
                    base.RaiseDataMemberChanging("EspecieVolumes");
                    this._EspecieVolumes = value;
                    base.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }

        /// <summary>
        /// Declared as int? while the other external id properties in this slice are long?, so
        /// values beyond Int32 range cannot be stored here; AutoGenerateField=false keeps it out of
        /// generated UI.
        /// </summary>
        [XmlAttribute, FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]"), BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL", IsSuggestion=false, LookUpInfo=""), DataMember(Name="ExIdMvdDocumentoSerieFilial", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Ex Id Mvd Documento Serie Filial", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int? ExIdMvdDocumentoSerieFilial
        {
            get
            {
                return this._ExIdMvdDocumentoSerieFilial;
            }
            set
            {
                int? nullable = this._ExIdMvdDocumentoSerieFilial;
                int? nullable2 = value;
                // Same null-aware comparison on int?: stored 3 and new 3 skip, stored null and new
                // 0 update because HasValue differs.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    base.ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
                    base.RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
                    this._ExIdMvdDocumentoSerieFilial = value;
                    base.RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
                }
            }
        }

        /// <summary>
        /// External id of the incoming nota fiscal from STK_ROMANEIO_NF_LISTA; it shares Display
        /// Order 2 with ExIdMvdDocumentoSerieFilial, so ordering alone does not separate the two.
        /// </summary>
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA", IsSuggestion=false, LookUpInfo=""), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]"), XmlAttribute, DataMember(Name="ExIdNotaFiscalEntrada", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Ex Id Nota Fiscal Entrada", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public long? ExIdNotaFiscalEntrada
        {
            get
            {
                return this._ExIdNotaFiscalEntrada;
            }
            set
            {
                long? nullable = this._ExIdNotaFiscalEntrada;
                long? nullable2 = value;
                // As in the other nullable setters, only a real change in value or presence
                // reaches ValidateProperty; setting the same id again is silent.
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    base.ValidateProperty("ExIdNotaFiscalEntrada", value);
                    base.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
                    this._ExIdNotaFiscalEntrada = value;
                    base.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// External id of the outgoing nota fiscal; FunctionalPoint marks it IsEditable[false]
        /// while ExIdNotaFiscalEntrada is IsEditable[true], and it shares Display Order 3 with
        /// Emissor_CNPJ.
        /// </summary>
        [DataMember(Name="ExIdNotaFiscalSaida", EmitDefaultValue=true)]
        [Editable(true), Display(Name="Ex Id Nota Fiscal Saida", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA", IsSuggestion=false, LookUpInfo=""), FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]"), XmlAttribute]
        public long? ExIdNotaFiscalSaida
        {
            get
            {
                return this._ExIdNotaFiscalSaida;
            }
            set
            {
                long? nullable = this._ExIdNotaFiscalSaida;
                long? nullable2 = value;
                if (!((nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable.HasValue == nullable2.HasValue)))
                {
                    base.ValidateProperty("ExIdNotaFiscalSaida", value);
                    base.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
                    this._ExIdNotaFiscalSaida = value;
                    // Changed is raised last, after the assignment, so handlers that read
                    // ExIdNotaFiscalSaida see the new id.
                    base.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
                }
            }
        }
    }
}
