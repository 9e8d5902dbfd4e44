/*
 * Adds string and nullable numeric properties to StkRomaneioNfPagamentoParentComposition, each
 * backed by a private field and decorated for data-contract and XML serialization, display labels
 * and order, length limits, and a FunctionalPoint and EdmKey description of where the value comes
 * from. Ten of the properties map to column paths that start at STK_ROMANEIO and walk through
 * STK_ROMANEIO_NF_LISTA, TBC_FILIAL or LJV_LOJA, while the four Digitacao properties carry
 * constant keys instead of paths. Every setter follows the same sequence: it skips unchanged
 * values, calls ValidateProperty, raises RaiseDataMemberChanging, stores the value, then raises
 * RaiseDataMemberChanged. As a result, listeners only get the before and after notifications
 * around a real change. The Destinatario_Numero and Destinatario_UF keys read a TBC_PFJ column and
 * fall back to a CRM_PFJ column when it is null.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Adm.NF.BV;
    using Beltaro.Administrativo.BM;
    using Beltaro.Administrativo.BM.Contracts;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    public partial class StkRomaneioNfPagamentoParentComposition : Entity
    {
        /// <summary>
        /// The recipient number is limited to 10 characters and appears at display order 28. Its
        /// EdmKey picks TBC_PFJ.NUMERO and falls back to CRM_PFJ.NUMERO when that is null, and
        /// FilterDataKey states the same choice with "is null". For example, a null TBC_PFJ.NUMERO
        /// and a CRM_PFJ.NUMERO of "120" yield "120". ConnectedField ties this field to
        /// Destinatario_Logradouro.
        /// </summary>
        [DataMemberAttribute(Name="Destinatario_Numero", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Número", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[Destinatario_Logradouro];Mask[];MaskT" +
            "ype[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANE" +
            "IO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_" +
            "LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasu" +
            "re[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO == null ? STK_ROMANEIO.S"+
            "TK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ." +
            "NUMERO")]
        public string Destinatario_Numero
        {
            get
            {
                // The getter only returns the stored field, so the value is whatever was last
                // assigned or deserialized; nothing is computed or reloaded here.
                return this._Destinatario_Numero;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string skips
                // validation and raises no events. Going from null to "" counts as a change,
                // because null and an empty string are not equal.
                if ((this._Destinatario_Numero != value))
                {
                    // Validation runs before any notification. If ValidateProperty throws, no
                    // event is raised and the old value stays in the field.
                    this.ValidateProperty("Destinatario_Numero", value);
                    // The changing event is raised while the field still holds the old value, so a
                    // handler that reads Destinatario_Numero here sees the previous number.
                    this.RaiseDataMemberChanging("Destinatario_Numero");
                    // The field must be stored between the two events. Moving this assignment
                    // would make handlers see the wrong value on one side of the change.
                    this._Destinatario_Numero = value;
                    // The changed event fires only after the store, so a handler reading the
                    // property gets the new value. The name string must match the property name
                    // exactly, or listeners are told about a different member.
                    this.RaiseDataMemberChanged("Destinatario_Numero");
                }
            }
        }
        
        /// <summary>
        /// The recipient name holds up to 120 characters and is shown as a LookUpTextBox connected
        /// to CodigoPfj. Its EdmKey reads only TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO, with no CRM_PFJ
        /// fallback, unlike the number and state keys.
        /// </summary>
        [DataMemberAttribute(Name="Destinatario_RazaoSocialNomeCompleto", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Destinatário", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];Ex" +
            "cludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_RO" +
            "MANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string Destinatario_RazaoSocialNomeCompleto
        {
            get
            {
                return this._Destinatario_RazaoSocialNomeCompleto;
            }
            set
            {
                // The equality guard keeps an unchanged name from triggering validation or a pair
                // of change events, so rebinding the same text causes no notification traffic.
                if ((this._Destinatario_RazaoSocialNomeCompleto != value))
                {
                    this.ValidateProperty("Destinatario_RazaoSocialNomeCompleto", value);
                    this.RaiseDataMemberChanging("Destinatario_RazaoSocialNomeCompleto");
                    this._Destinatario_RazaoSocialNomeCompleto = value;
                    this.RaiseDataMemberChanged("Destinatario_RazaoSocialNomeCompleto");
                }
            }
        }
        
        /// <summary>
        /// The state is limited to 2 characters at display order 33 and is connected to
        /// Destinatario_Municipio. Its key reads TBC_PFJ.UF and, when that is null, falls back to
        /// CRM_PFJ.DESC_UF, a column with a different name on the CRM side.
        /// </summary>
        [DataMemberAttribute(Name="Destinatario_UF", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Estado", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[Destinatario_Municipio];Mask[];MaskT" +
            "ype[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANE" +
            "IO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LIST" +
            "A.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF];IsMeasure[fal" +
            "se]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF == null ? STK_ROMANEIO.STK_R"+
            "OMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF" +
            "")]
        public string Destinatario_UF
        {
            get
            {
                return this._Destinatario_UF;
            }
            set
            {
                if ((this._Destinatario_UF != value))
                {
                    // The validation call receives the incoming value, not the stored one, so
                    // checks such as the 2-character limit are applied before the field changes.
                    this.ValidateProperty("Destinatario_UF", value);
                    this.RaiseDataMemberChanging("Destinatario_UF");
                    this._Destinatario_UF = value;
                    this.RaiseDataMemberChanged("Destinatario_UF");
                }
            }
        }
        
        /// <summary>
        /// DigitacaoQtde is a nullable long whose FunctionalPoint default is 0. Its EdmKey is the
        /// constant "0" rather than a column path, so it is not read through STK_ROMANEIO like the
        /// fields above. It shares the display name "Quantidade" with DigitacaoQtdeCB.
        /// </summary>
        [DataMemberAttribute(Name="DigitacaoQtde", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Quantidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<long> DigitacaoQtde
        {
            get
            {
                return this._DigitacaoQtde;
            }
            set
            {
                // For Nullable<long>, != is lifted. A null compared to null counts as equal and
                // skips the update. Null against 0 counts as different and raises both events, and
                // 5 against 5 skips the update.
                if ((this._DigitacaoQtde != value))
                {
                    this.ValidateProperty("DigitacaoQtde", value);
                    this.RaiseDataMemberChanging("DigitacaoQtde");
                    this._DigitacaoQtde = value;
                    this.RaiseDataMemberChanged("DigitacaoQtde");
                }
            }
        }
        
        /// <summary>
        /// This variant declares a FunctionalPoint default of 1 where DigitacaoQtde declares 0.
        /// Both keep the constant EdmKey "0" and the label "Quantidade", so they are told apart
        /// only by property name.
        /// </summary>
        [DataMemberAttribute(Name="DigitacaoQtdeCB", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Quantidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public System.Nullable<long> DigitacaoQtdeCB
        {
            get
            {
                return this._DigitacaoQtdeCB;
            }
            set
            {
                // The same lifted comparison applies here, so clearing a stored 1 to null counts
                // as a change and is validated and announced.
                if ((this._DigitacaoQtdeCB != value))
                {
                    this.ValidateProperty("DigitacaoQtdeCB", value);
                    this.RaiseDataMemberChanging("DigitacaoQtdeCB");
                    this._DigitacaoQtdeCB = value;
                    this.RaiseDataMemberChanged("DigitacaoQtdeCB");
                }
            }
        }
        
        /// <summary>
        /// The SKU entry has Precision[0] and no BeltaroStringLength attribute, so no length limit
        /// is declared here. Like the quantity fields, its EdmKey is a literal constant, not a path
        /// into the romaneio tables.
        /// </summary>
        [DataMemberAttribute(Name="DigitacaoSKU", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Produto (SKU)", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DigitacaoSKU
        {
            get
            {
                return this._DigitacaoSKU;
            }
            set
            {
                // Text comparison here is exact, so "abc" and "ABC" differ and replacing one with
                // the other raises both events.
                if ((this._DigitacaoSKU != value))
                {
                    this.ValidateProperty("DigitacaoSKU", value);
                    this.RaiseDataMemberChanging("DigitacaoSKU");
                    this._DigitacaoSKU = value;
                    this.RaiseDataMemberChanged("DigitacaoSKU");
                }
            }
        }
        
        /// <summary>
        /// This field is labeled "SKU/Código de barras". It carries the same constant-key and
        /// no-length-limit setup as DigitacaoSKU and differs only in the label and the property
        /// name.
        /// </summary>
        [DataMemberAttribute(Name="DigitacaoSKUCB", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="SKU/Código de barras", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DigitacaoSKUCB
        {
            get
            {
                return this._DigitacaoSKUCB;
            }
            set
            {
                if ((this._DigitacaoSKUCB != value))
                {
                    this.ValidateProperty("DigitacaoSKUCB", value);
                    this.RaiseDataMemberChanging("DigitacaoSKUCB");
                    this._DigitacaoSKUCB = value;
                    this.RaiseDataMemberChanged("DigitacaoSKUCB");
                }
            }
        }
        
        [DataMemberAttribute(Name="Emissor_CNPJ", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cnpj Cpf", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CN" +
            "PJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public string Emissor_CNPJ
        {
            get
            {
                return this._Emissor_CNPJ;
            }
            set
            {
                if ((this._Emissor_CNPJ != value))
                {
                    // The issuer value passes through the same validate-then-notify order as the
                    // recipient fields. The 20-character limit is therefore declared on this
                    // property, and whether it is enforced depends on ValidateProperty.
                    this.ValidateProperty("Emissor_CNPJ", value);
                    this.RaiseDataMemberChanging("Emissor_CNPJ");
                    this._Emissor_CNPJ = value;
                    this.RaiseDataMemberChanged("Emissor_CNPJ");
                }
            }
        }
        
        /// <summary>
        /// The volume species is read directly from the STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES
        /// column, holds up to 60 characters and is marked editable. It sits at display order 1.
        /// </summary>
        [DataMemberAttribute(Name="EspecieVolumes", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Espécie dos Volumes", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA" +
            ".ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
            get
            {
                return this._EspecieVolumes;
            }
            set
            {
                if ((this._EspecieVolumes != value))
                {
                    this.ValidateProperty("EspecieVolumes", value);
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    this._EspecieVolumes = value;
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }
        
        /// <summary>
        /// This external id is a nullable int, while the two nota fiscal ids below are nullable
        /// longs. It is hidden from generated layouts, and its key reads
        /// EX_ID_MVD_DOCUMENTO_SERIE_FILIAL from the NF list.
        /// </summary>
        [DataMemberAttribute(Name="ExIdMvdDocumentoSerieFilial", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Mvd Documento Serie Filial", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_N" +
            "F_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
        public System.Nullable<int> ExIdMvdDocumentoSerieFilial
        {
            get
            {
                return this._ExIdMvdDocumentoSerieFilial;
            }
            set
            {
                // A null assigned over a stored id counts as a change, so clearing the id is
                // validated and announced like any other update.
                if ((this._ExIdMvdDocumentoSerieFilial != value))
                {
                    this.ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
                    this.RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
                    this._ExIdMvdDocumentoSerieFilial = value;
                    this.RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
                }
            }
        }
        
        [DataMemberAttribute(Name="ExIdNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Nota Fiscal Entrada", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_N" +
            "F_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
        public System.Nullable<long> ExIdNotaFiscalEntrada
        {
            get
            {
                return this._ExIdNotaFiscalEntrada;
            }
            set
            {
                if ((this._ExIdNotaFiscalEntrada != value))
                {
                    this.ValidateProperty("ExIdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
                    this._ExIdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
                }
            }
        }
        
        /// <summary>
        /// The outgoing nota fiscal id uses the same nullable long type and NF list source as the
        /// incoming id. Its FunctionalPoint marks it IsEditable[false], where the incoming id is
        /// marked editable.
        /// </summary>
        [DataMemberAttribute(Name="ExIdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Nota Fiscal Saida", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_N" +
            "F_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
        public System.Nullable<long> ExIdNotaFiscalSaida
        {
            get
            {
                return this._ExIdNotaFiscalSaida;
            }
            set
            {
                // Because ids are compared as lifted nullable longs, reassigning the same id skips
                // validation and raises no events.
                if ((this._ExIdNotaFiscalSaida != value))
                {
                    this.ValidateProperty("ExIdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
                    this._ExIdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
                }
            }
        }
        
        /// <summary>
        /// The network flag id is a nullable int reached through the store rather than the NF list,
        /// via LJV_LOJA.TBC_BANDEIRA_REDE. It is shown as a hidden LookUpTextBox at display order
        /// 5.
        /// </summary>
        [DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.LJV_LOJA.TBC_BA" +
            "NDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public System.Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                // Equal int values, or two nulls, leave the field untouched and raise nothing. Any
                // other difference runs the full validate and notify sequence.
                if ((this._IdBandeiraRede != value))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        
        /// <summary>
        /// Despite its Id prefix, this intermediary identifier is a string of up to 60 characters.
        /// It is read through
        /// STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR.
        /// </summary>
        [DataMemberAttribute(Name="IdCadIntermediador", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Cad Intermediador", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF" +
            "_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMED" +
            "IADOR")]
        public string IdCadIntermediador
        {
            get
            {
                return this._IdCadIntermediador;
            }
            set
            {
                // The guard compares string contents, so an equal intermediary code assigned again
                // is ignored.
                if ((this._IdCadIntermediador != value))
                {
                    // The name string passed here, and to both events below, must stay identical
                    // to the property name so validation and listeners refer to the same member.
                    this.ValidateProperty("IdCadIntermediador", value);
                    this.RaiseDataMemberChanging("IdCadIntermediador");
                    this._IdCadIntermediador = value;
                    // Raising the changed event last means any handler reacting to the
                    // intermediary update reads the stored value, not the previous one.
                    this.RaiseDataMemberChanged("IdCadIntermediador");
                }
            }
        }
    }
}
