/*
 * Holds part of the StkRomaneio entity: the destination state code, four typed-entry fields for a
 * quantity and an SKU or barcode, and a plain nullable flag. Each bound setter follows the same
 * sequence. It returns early when the new value equals the stored one; otherwise it validates the
 * value, raises a changing notification, stores it and raises a changed notification, all keyed by
 * the property's own name string. The attributes add serialization names, XML attribute mapping,
 * display labels and descriptor strings for the surrounding framework. The getters only read the
 * backing fields.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;

    public partial class StkRomaneio : Entity
    {

        /// <summary>
        /// The descriptors cap the state code at two characters through BeltaroStringLength(2). The
        /// EdmKey and FilterDataKey expressions read TBC_PFJ.UF through STK_ROMANEIO_NF_LISTA and
        /// fall back to CRM_PFJ.DESC_UF when that is null. The value is picked through the
        /// LookUpTbcPfj lookup, which shows only CodigoPfj and Destinatario_RazaoSocialNomeCompleto
        /// as visible columns. LookUpInfo maps each lookup column onto the same set of
        /// Destinatario_Id* fields, and ConnectedField ties this field to Destinatario_Municipio.
        /// </summary>
        [DataMember(Name="Destinatario_UF", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroStringLength(2)]
        [Display(Description="", Name="Estado", ResourceType=null, GroupName="", Order=33, AutoGenerateField=true)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_Municipio];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Estado)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Destinatário\", \"Destinatario_Bairro\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social ou Nome Completo do Destinatário\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : false, \"Destinatario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Destinatario_UF#false##40##Uf Destinatario_#20#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF")]
        public string Destinatario_UF
        {
            // Returns the backing field as stored, with no defaulting, so it stays null until a
            // value is assigned or loaded.
            get { return this._Destinatario_UF; }
            set
            {
                // String != compares contents, so assigning "SP" over "SP" skips validation and
                // both notifications, while going from null to "" counts as a change and runs the
                // full sequence.
                if (this._Destinatario_UF != value)
                {
                    // Validation sees the incoming value before anything is changed. The name is a
                    // plain string literal the compiler does not check, so it must be renamed
                    // together with the property.
                    this.ValidateProperty("Destinatario_UF", value);
                    // Raised before the assignment, so anything reading the property during this
                    // notification still gets the old value.
                    this.RaiseDataMemberChanging("Destinatario_UF");
                    // The new value is stored only after validation and the changing notification
                    // have run, in that order.
                    this._Destinatario_UF = value;
                    // Raised after the store, so readers at this point see the new value; swapping
                    // this line with the assignment would report a change that has not yet
                    // happened.
                    this.RaiseDataMemberChanged("Destinatario_UF");
                }
            }
        }

        /// <summary>
        /// A nullable long entry field labelled "Quantidade". Its descriptor gives ten digits with
        /// no decimals, a NumericTextBox editor and DefaultValue[0]. EdmKey and FilterDataKey are
        /// the constant 0, not a column path like the one on Destinatario_UF.
        /// </summary>
        [DataMember(Name="DigitacaoQtde", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [Display(Description="", Name="Quantidade", ResourceType=null, GroupName="", Order=0, AutoGenerateField=true)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public global::System.Nullable<long> DigitacaoQtde
        {
            // Returns the stored nullable value. Null and 0 are distinct here, so callers must
            // handle HasValue themselves.
            get { return this._DigitacaoQtde; }
            set
            {
                // The lifted != treats two nulls as equal and null versus 0 as different. Going
                // from null to 0 therefore validates and notifies, while assigning 3 over 3 does
                // nothing.
                if (this._DigitacaoQtde != value)
                {
                    // Receives the boxed nullable value, which may be null, under the literal name
                    // "DigitacaoQtde".
                    this.ValidateProperty("DigitacaoQtde", value);
                    this.RaiseDataMemberChanging("DigitacaoQtde");
                    // The assignment sits between the two notifications, as in every bound setter
                    // here.
                    this._DigitacaoQtde = value;
                    this.RaiseDataMemberChanged("DigitacaoQtde");
                }
            }
        }

        /// <summary>
        /// Carries the same "Quantidade" label, precision and editor as DigitacaoQtde, but its
        /// descriptor declares DefaultValue[1] instead of 0. Code that reads those defaults gets
        /// different starting quantities for the two fields.
        /// </summary>
        [DataMember(Name="DigitacaoQtdeCB", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [Display(Description="", Name="Quantidade", ResourceType=null, GroupName="", Order=0, AutoGenerateField=true)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public global::System.Nullable<long> DigitacaoQtdeCB
        {
            // Returns the stored nullable value with no fallback to the default declared in the
            // descriptor.
            get { return this._DigitacaoQtdeCB; }
            set
            {
                // Same lifted comparison as DigitacaoQtde: null to 1 is a change, while 1 to 1 is
                // skipped without validation.
                if (this._DigitacaoQtdeCB != value)
                {
                    // Validation is keyed by "DigitacaoQtdeCB", which matches both the property
                    // and its DataMember name.
                    this.ValidateProperty("DigitacaoQtdeCB", value);
                    this.RaiseDataMemberChanging("DigitacaoQtdeCB");
                    this._DigitacaoQtdeCB = value;
                    this.RaiseDataMemberChanged("DigitacaoQtdeCB");
                }
            }
        }

        /// <summary>
        /// A text entry field labelled "Produto (SKU)". Precision[0] in the descriptor sets no
        /// length, and unlike Destinatario_UF no BeltaroStringLength attribute limits it. EdmKey is
        /// the quoted empty-string literal, and FilterDataKey is ''.
        /// </summary>
        [DataMember(Name="DigitacaoSKU", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [Display(Description="", Name="Produto (SKU)", ResourceType=null, GroupName="", Order=0, AutoGenerateField=true)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string DigitacaoSKU
        {
            // Returns the stored text as is, with no trimming, so surrounding spaces from typed
            // input are kept.
            get { return this._DigitacaoSKU; }
            set
            {
                // Content comparison: re-entering the same SKU text raises no events, while a
                // version differing only in case or spacing is treated as a new value.
                if (this._DigitacaoSKU != value)
                {
                    // Validation runs on the raw incoming text under the name "DigitacaoSKU".
                    this.ValidateProperty("DigitacaoSKU", value);
                    this.RaiseDataMemberChanging("DigitacaoSKU");
                    this._DigitacaoSKU = value;
                    this.RaiseDataMemberChanged("DigitacaoSKU");
                }
            }
        }

        /// <summary>
        /// Labelled "SKU/Código de barras". It shares all of DigitacaoSKU's descriptor settings and
        /// keeps its own backing field, so the two texts are stored independently.
        /// </summary>
        [DataMember(Name="DigitacaoSKUCB", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [Display(Description="", Name="SKU/Código de barras", ResourceType=null, GroupName="", Order=0, AutoGenerateField=true)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string DigitacaoSKUCB
        {
            // Returns its own backing field, and it is never filled from DigitacaoSKU in this
            // class.
            get { return this._DigitacaoSKUCB; }
            set
            {
                // Uses the same content comparison as the other string setters, so an unchanged
                // scan skips validation and notifications.
                if (this._DigitacaoSKUCB != value)
                {
                    // Validated under "DigitacaoSKUCB". This name string and the DataMember name
                    // must stay in step with the property.
                    this.ValidateProperty("DigitacaoSKUCB", value);
                    this.RaiseDataMemberChanging("DigitacaoSKUCB");
                    this._DigitacaoSKUCB = value;
                    this.RaiseDataMemberChanged("DigitacaoSKUCB");
                }
            }
        }
    
        /// <summary>
        /// An auto-property with no attributes, so it carries none of the serialization, display or
        /// descriptor metadata the other members have. Its name matches the IndicaFilial column
        /// listed in Destinatario_UF's lookup definitions.
        /// </summary>
        public global::System.Nullable<bool> IndicaFilial
        {
            get;
            // Assignment stores the value directly, with no equality check, no ValidateProperty
            // call and no changing or changed notification from this class.
            set;
        }
    }
}
