/*
 * Adds to a partial entity class a block of bindable properties: the Destinatario text fields,
 * Emissor_CNPJ, EspecieVolumes, and four Digitacao fields for quantity and product code. Every
 * property keeps its value in a private backing field and writes it through a setter that runs one
 * guarded sequence: compare, validate, raise the changing notification, assign, raise the changed
 * notification. The attributes on each property carry its serialization name, maximum length,
 * display label and order, and the data path it is keyed to. No property reads or writes another,
 * so they can be set in any order.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Entity
    {
        /// <summary>
        /// EmitDefaultValue=true makes DataContract serialization write this member even when it is
        /// null. The FunctionalPoint text is a list of Key[value] pairs; here Precision[20:0]
        /// agrees with BeltaroStringLength(20). AutoGenerateField=false keeps DataAnnotations-aware
        /// UI generators from creating a field for it automatically, unlike Logradouro below. Both
        /// keys name a single TBC_PFJ column with no fallback branch.
        /// </summary>
        [DataMember(Name="Destinatario_InscrMunicipal", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL")]
        [Display(Name="Inscr Municipal Destinatario", Description="", Order=21, AutoGenerateField=false, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Destinatario_InscrMunicipal
        {
            get
            {
                return _Destinatario_InscrMunicipal;
            }
            set
            {
                // For strings, != compares by value and is case-sensitive. Setting "Rua A" when
                // the field already holds "Rua A" does nothing, while "rua a" counts as a change
                // and runs the full sequence. Null and the empty string are different values, so
                // switching between them also counts as a change.
                if (_Destinatario_InscrMunicipal != value)
                {	
                    // Validation receives the incoming value while the field still holds the old
                    // one, and it runs before either notification. The property name is passed as
                    // a string literal the compiler does not check, so renaming the property means
                    // updating all four literals in this setter together.
                    ValidateProperty("Destinatario_InscrMunicipal", value);					
                    RaiseDataMemberChanging("Destinatario_InscrMunicipal");
                    // The assignment sits between the two notifications. Anything
                    // RaiseDataMemberChanging reads from the property still sees the previous
                    // value, and anything RaiseDataMemberChanged reads sees the new one. Moving
                    // this line outside that pair would break the before/after view.
                    _Destinatario_InscrMunicipal = value; 
                    RaiseDataMemberChanged("Destinatario_InscrMunicipal"); 
                 }
            }
        }
        /// <summary>
        /// Both keys hold a conditional: when TBC_PFJ.LOGRADOURO is null, the CRM_PFJ.LOGRADOURO
        /// path is named instead. FilterDataKey starts its first branch from
        /// STK_ROMANEIO_ITEM_RELACAO and writes "is null", while EdmKey starts from STK_ROMANEIO
        /// and writes "== null". The fallback branch of both begins at STK_ROMANEIO. Length is
        /// capped at 60.
        /// </summary>
        [DataMember(Name="Destinatario_Logradouro", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        [Display(Name="Logradouro", Description="", Order=23, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Destinatario_Logradouro
        {
            get
            {
                return _Destinatario_Logradouro;
            }
            set
            {
                // As in every setter in this class, writing an unchanged value returns without
                // calling ValidateProperty or either notification, so listeners hear only about
                // real changes.
                if (_Destinatario_Logradouro != value)
                {	
                    ValidateProperty("Destinatario_Logradouro", value);					
                    RaiseDataMemberChanging("Destinatario_Logradouro");
                    _Destinatario_Logradouro = value; 
                    RaiseDataMemberChanged("Destinatario_Logradouro"); 
                 }
            }
        }
        /// <summary>
        /// The city key falls back further than the others. If TBC_PFJ.MUNICIPIO is null, it goes
        /// through CRM_PFJ, GEO_CEP and GEO_MUNICIPIO to reach DESC_MUNICIPIO. The cap is 100
        /// characters, and it is labelled "Cidade" at display order 26. Destinatario_UF names this
        /// property as its ConnectedField.
        /// </summary>
        [DataMember(Name="Destinatario_Municipio", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
        [BeltaroStringLength(100)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO")]
        [Display(Name="Cidade", Description="", Order=26, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Destinatario_Municipio
        {
            get
            {
                return _Destinatario_Municipio;
            }
            set
            {
                if (_Destinatario_Municipio != value)
                {	
                    ValidateProperty("Destinatario_Municipio", value);					
                    RaiseDataMemberChanging("Destinatario_Municipio");
                    _Destinatario_Municipio = value; 
                    RaiseDataMemberChanged("Destinatario_Municipio"); 
                 }
            }
        }
        [DataMember(Name="Destinatario_NomeFantasiaApelido", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [Display(Name="Nome Fantasia Apelido Destinatario", Description="", Order=27, AutoGenerateField=false, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Destinatario_NomeFantasiaApelido
        {
            get
            {
                return _Destinatario_NomeFantasiaApelido;
            }
            set
            {
                if (_Destinatario_NomeFantasiaApelido != value)
                {	
                    ValidateProperty("Destinatario_NomeFantasiaApelido", value);					
                    RaiseDataMemberChanging("Destinatario_NomeFantasiaApelido");
                    _Destinatario_NomeFantasiaApelido = value; 
                    RaiseDataMemberChanged("Destinatario_NomeFantasiaApelido"); 
                 }
            }
        }
        /// <summary>
        /// The number is held as text of at most 10 characters, so non-digit values are not
        /// excluded by the type. Its ConnectedField points at Destinatario_Logradouro. Its key
        /// falls back from TBC_PFJ.NUMERO to CRM_PFJ.NUMERO when the first is null.
        /// </summary>
        [DataMember(Name="Destinatario_Numero", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_Logradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")]
        [Display(Name="Número", Description="", Order=28, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Destinatario_Numero
        {
            get
            {
                return _Destinatario_Numero;
            }
            set
            {
                if (_Destinatario_Numero != value)
                {	
                    ValidateProperty("Destinatario_Numero", value);					
                    RaiseDataMemberChanging("Destinatario_Numero");
                    _Destinatario_Numero = value; 
                    RaiseDataMemberChanged("Destinatario_Numero"); 
                 }
            }
        }
        /// <summary>
        /// Among the Destinatario fields, only this one has IsEditable[true] in FunctionalPoint and
        /// a LookUpTextBox object class, tied through ConnectedField to CodigoPfj. At 120
        /// characters it is the longest text here, and it is labelled "Destinatário" at display
        /// order 32. Its key has no fallback branch.
        /// </summary>
        [DataMember(Name="Destinatario_RazaoSocialNomeCompleto", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(120)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [Display(Name="Destinatário", Description="", Order=32, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Destinatario_RazaoSocialNomeCompleto
        {
            get
            {
                return _Destinatario_RazaoSocialNomeCompleto;
            }
            set
            {
                if (_Destinatario_RazaoSocialNomeCompleto != value)
                {	
                    ValidateProperty("Destinatario_RazaoSocialNomeCompleto", value);					
                    RaiseDataMemberChanging("Destinatario_RazaoSocialNomeCompleto");
                    _Destinatario_RazaoSocialNomeCompleto = value; 
                    RaiseDataMemberChanged("Destinatario_RazaoSocialNomeCompleto"); 
                 }
            }
        }
        /// <summary>
        /// A two-character field whose key falls back to CRM_PFJ.DESC_UF when TBC_PFJ.UF is null.
        /// ConnectedField ties it to Destinatario_Municipio. A value such as "SP" fits the declared
        /// length of 2, while anything longer does not.
        /// </summary>
        [DataMember(Name="Destinatario_UF", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_Municipio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF")]
        [Display(Name="Estado", Description="", Order=33, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Destinatario_UF
        {
            get
            {
                return _Destinatario_UF;
            }
            set
            {
                if (_Destinatario_UF != value)
                {	
                    ValidateProperty("Destinatario_UF", value);					
                    RaiseDataMemberChanging("Destinatario_UF");
                    _Destinatario_UF = value; 
                    RaiseDataMemberChanged("Destinatario_UF"); 
                 }
            }
        }
        /// <summary>
        /// This is a nullable long, so the setter's != uses lifted equality. Going from null to
        /// null is no change, null to 0 is a change and runs the full sequence, and 5 to 5 is
        /// skipped. Its DefaultValue, FilterDataKey and EdmKey are all the constant 0 rather than a
        /// table path, unlike the Destinatario fields. It is labelled "Quantidade" at display order
        /// 0.
        /// </summary>
        [DataMember(Name="DigitacaoQtde", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        [Display(Name="Quantidade", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public long? DigitacaoQtde
        {
            get
            {
                return _DigitacaoQtde;
            }
            set
            {
                if (_DigitacaoQtde != value)
                {	
                    ValidateProperty("DigitacaoQtde", value);					
                    RaiseDataMemberChanging("DigitacaoQtde");
                    _DigitacaoQtde = value; 
                    RaiseDataMemberChanged("DigitacaoQtde"); 
                 }
            }
        }
        /// <summary>
        /// This shares DigitacaoQtde's label "Quantidade", display order 0, NumericTextBox class
        /// and constant keys. The only difference in the declared metadata is DefaultValue[1]
        /// instead of [0].
        /// </summary>
        [DataMember(Name="DigitacaoQtdeCB", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        [Display(Name="Quantidade", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public long? DigitacaoQtdeCB
        {
            get
            {
                return _DigitacaoQtdeCB;
            }
            set
            {
                if (_DigitacaoQtdeCB != value)
                {	
                    ValidateProperty("DigitacaoQtdeCB", value);					
                    RaiseDataMemberChanging("DigitacaoQtdeCB");
                    _DigitacaoQtdeCB = value; 
                    RaiseDataMemberChanged("DigitacaoQtdeCB"); 
                 }
            }
        }
        /// <summary>
        /// Precision[0] and the absence of BeltaroStringLength mean no length cap is declared for
        /// this text, unlike the Destinatario fields. Both FilterDataKey and EdmKey are quoted
        /// constants, not paths to a column.
        /// </summary>
        [DataMember(Name="DigitacaoSKU", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="\"\"")]
        [Display(Name="Produto (SKU)", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string DigitacaoSKU
        {
            get
            {
                return _DigitacaoSKU;
            }
            set
            {
                // String comparison applies here too: retyping identical text is a no-op, but
                // leading or trailing spaces make it a different value, which triggers validation
                // and both notifications.
                if (_DigitacaoSKU != value)
                {	
                    ValidateProperty("DigitacaoSKU", value);					
                    RaiseDataMemberChanging("DigitacaoSKU");
                    _DigitacaoSKU = value; 
                    RaiseDataMemberChanged("DigitacaoSKU"); 
                 }
            }
        }
        /// <summary>
        /// The declared metadata is the same as DigitacaoSKU except for the label "SKU/Código de
        /// barras". Nothing in this setter distinguishes a SKU from a barcode; it stores whatever
        /// text it receives.
        /// </summary>
        [DataMember(Name="DigitacaoSKUCB", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="\"\"")]
        [Display(Name="SKU/Código de barras", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string DigitacaoSKUCB
        {
            get
            {
                return _DigitacaoSKUCB;
            }
            set
            {
                if (_DigitacaoSKUCB != value)
                {	
                    ValidateProperty("DigitacaoSKUCB", value);					
                    RaiseDataMemberChanging("DigitacaoSKUCB");
                    _DigitacaoSKUCB = value; 
                    RaiseDataMemberChanged("DigitacaoSKUCB"); 
                 }
            }
        }
        [DataMember(Name="Emissor_CNPJ", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        [Display(Name="Cnpj Cpf", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string Emissor_CNPJ
        {
            get
            {
                return _Emissor_CNPJ;
            }
            set
            {
                if (_Emissor_CNPJ != value)
                {	
                    ValidateProperty("Emissor_CNPJ", value);					
                    RaiseDataMemberChanging("Emissor_CNPJ");
                    _Emissor_CNPJ = value; 
                    RaiseDataMemberChanged("Emissor_CNPJ"); 
                 }
            }
        }
        /// <summary>
        /// Editable in FunctionalPoint and keyed directly to STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES,
        /// one level above the TBC_PFJ columns the Destinatario fields read. It has no fallback
        /// branch, a 60-character cap, and display order 1.
        /// </summary>
        [DataMember(Name="EspecieVolumes", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        [Display(Name="Espécie dos Volumes", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public string EspecieVolumes
        {
            get
            {
                return _EspecieVolumes;
            }
            set
            {
                // Clearing a stored value to null counts as a change, so ValidateProperty receives
                // null and both notifications fire. Repeating null while the field is already null
                // does nothing.
                if (_EspecieVolumes != value)
                {	
                    ValidateProperty("EspecieVolumes", value);					
                    RaiseDataMemberChanging("EspecieVolumes");
                    _EspecieVolumes = value; 
                    RaiseDataMemberChanged("EspecieVolumes"); 
                 }
            }
        }
    }
}
