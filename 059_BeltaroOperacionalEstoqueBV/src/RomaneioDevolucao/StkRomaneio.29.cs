/*
 * Four serializable properties of the romaneio entity: the recipient's country, the vehicle plate,
 * the volume count and the document type code. Every setter follows the same sequence. It compares
 * the new value with the stored one and stops if they are equal. Otherwise it validates the value,
 * raises the changing notice, writes the field and raises the changed notice. The attributes on
 * each property drive DataContract and XML serialization, form order and captions, length limits,
 * filter keys and, for the country and document type, the lookup that supplies the value.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneio : Entity
    {
        
        /// <summary>
        /// The recipient's country is filled through the LookUpTbcPfj lookup. Its grid shows
        /// CodigoPfj, Destinatario_RazaoSocialNomeCompleto and IndicaFilial, and every mapped
        /// column carries the six Destinatario_Id keys. The 60 in BeltaroStringLength and in
        /// Precision[60:0] describe the same limit, so change both together. Order=30 puts it after
        /// Sigla (9), Placa (15) and Qtde (16) on generated forms.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="Pais")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="País", Order=30)]
        [BeltaroStringLength(60)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Cliente / Fornecedor\", \"Destinatario_Bairro\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : true, \"Destinatario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#Destinatario_Pais#false##600##Pais Destinatario_#24#false##::Look" +
            "UpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevol" +
            "ucao#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_Id" +
            "Cep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicado" +
            "rFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais" +
            "=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTribut" +
            "ario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep" +
            "=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFi" +
            "scalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=De" +
            "stinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributari" +
            "o,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Desti" +
            "natario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPf" +
            "j,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinat" +
            "ario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Dest" +
            "inatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatar" +
            "io_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Des" +
            "tinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_" +
            "IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinata" +
            "rio_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinata" +
            "rio_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,De" +
            "stinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario" +
            "_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinat" +
            "ario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario" +
            "_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Desti" +
            "natario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_Id" +
            "Pais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatari" +
            "o_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCe" +
            "p,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatari" +
            "o_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,De" +
            "stinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=D" +
            "estinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Des" +
            "tinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_Id" +
            "Municipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destin" +
            "atario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Desti" +
            "natario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,De" +
            "stinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_Id" +
            "Municipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destin" +
            "atario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Desti" +
            "natario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,D" +
            "estinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_I" +
            "dMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Desti" +
            "natario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Desti" +
            "natario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destin" +
            "atario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunic" +
            "ipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatari" +
            "o_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatari" +
            "o_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario" +
            "_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=" +
            "Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdR" +
            "egimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_Id" +
            "Uf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destin" +
            "atario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunic" +
            "ipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatari" +
            "o_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatari" +
            "o_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_Id" +
            "IndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Dest" +
            "inatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegime" +
            "Tributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];De" +
            "stinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFisca" +
            "lPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMun" +
            "icipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Des" +
            "tinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinata" +
            "rio_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndi" +
            "cadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPa" +
            "is=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTribut" +
            "ario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[De" +
            "stinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatari" +
            "o_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinat" +
            "ario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRe" +
            "gimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdC" +
            "ep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorF" +
            "iscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=De" +
            "stinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario" +
            ",Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep," +
            "Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_" +
            "IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Desti" +
            "natario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Desti" +
            "natario_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")]
        public string Pais
        {
            // The getter returns the stored text as it is; it never rebuilds the country from the
            // Destinatario_Id keys carried in the lookup mapping.
            get
            {
                return this._Pais;
            }
            // Setting the same content again is a no-op, because string != compares characters
            // rather than references, so repeated lookup picks of the same country raise no
            // events.
            set
            {
                // null and "" are different here: clearing the field from null to "" counts as a
                // change and runs validation and both notices.
                if ((this._Pais != value))
                {
                    // Validation runs before anything is announced or written, so if
                    // ValidateProperty throws, the field keeps its old value and neither notice is
                    // raised.
                    this.ValidateProperty("Pais", value);
                    // The changing notice goes out while _Pais still holds the old value, so
                    // listeners at this point can still read what is being replaced.
                    this.RaiseDataMemberChanging("Pais");
                    // The write happens strictly between the two notices; moving it before
                    // RaiseDataMemberChanging would let listeners see the new value too early.
                    this._Pais = value;
                    // The changed notice comes only after the field holds the new value, so a
                    // handler reading Pais here gets the updated country.
                    this.RaiseDataMemberChanged("Pais");
                }
            }
        }
        
        /// <summary>
        /// The plate is free text limited to 10 characters, with no lookup (LookUpInfo is empty).
        /// Keep BeltaroStringLength and Precision[10:0] in step.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="PlacaVeiculo")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Placa do Veículo", Order=15)]
        [BeltaroStringLength(10)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filt" +
            "erDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO", IsSuggestion=false, LookUpInfo="")]
        public string PlacaVeiculo
        {
            // The getter hands back the raw stored plate with no trimming or case folding, so the
            // value keeps whatever form the caller gave it.
            get
            {
                return this._PlacaVeiculo;
            }
            // EmitDefaultValue=true on this property means a null plate is still written when the
            // DataContract serializer runs, rather than being left out.
            set
            {
                // String != is an ordinal, case-sensitive comparison, so changing "abc1234" to
                // "ABC1234" counts as a change and goes through validation and both notices.
                if ((this._PlacaVeiculo != value))
                {
                    // The 10-character limit from BeltaroStringLength is presumably enforced in
                    // this call; a longer value would be caught here before the events fire.
                    this.ValidateProperty("PlacaVeiculo", value);
                    // The changing notice still sees the previous plate, which lets subscribers
                    // compare old and new before the swap.
                    this.RaiseDataMemberChanging("PlacaVeiculo");
                    this._PlacaVeiculo = value;
                    // Raised last, so handlers that recompute dependent data read the plate
                    // already stored.
                    this.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// The volume count is a nullable int shown in a NumericTextBox. Precision[12:0] allows up
        /// to twelve digits with no decimals, and IsNull[true] accepts an empty value. No
        /// BeltaroStringLength applies because the value is not text. The empty LookUpInfo means
        /// the number is typed directly rather than picked from a list.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="QtdeVolumes")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Qtde Volumes", Order=16)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<int> QtdeVolumes
        {
            // Returns null when no count has been entered; callers doing arithmetic must handle
            // that case rather than assume zero.
            get
            {
                return this._QtdeVolumes;
            }
            // The assignment accepts null as well as any int, so clearing the count is a normal
            // edit that follows the same path as entering a number.
            set
            {
                // The comparison is lifted over Nullable<int>. Going from null to null, or from 3
                // to 3, returns false and changes nothing. Going from null to 0 returns true, so
                // entering zero on an empty field is treated as a real change.
                if ((this._QtdeVolumes != value))
                {
                    // The boxed nullable value is passed by name to ValidateProperty, so rules
                    // registered for "QtdeVolumes" see null when the count is being cleared.
                    this.ValidateProperty("QtdeVolumes", value);
                    // The changing notice is raised with the old count still in place, keeping the
                    // same order as the other properties in this class.
                    this.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    // By the time this fires, _QtdeVolumes holds the new count, so subscribers
                    // reading QtdeVolumes get the updated number.
                    this.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }
        
        /// <summary>
        /// The document type code is the only property here whose DataMember has IsRequired=true.
        /// When deserializing with the DataContract serializer, a payload without
        /// SiglaDocumentoTipo is rejected. It is chosen through LookUpMvdDocumentoTipo, which shows
        /// the code and description and hides IdDocumentoTipo. Its filter key points at
        /// MVD_DOCUMENTO_TIPO rather than the STK_ROMANEIO_NF_LISTA table used by the other three
        /// properties. Order=9 places it first among them.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="SiglaDocumentoTipo")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Sigla Documento Tipo", Order=9)]
        [BeltaroStringLength(10)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookU" +
            "pName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla Documento Tipo)];Look" +
            "UpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoT" +
            "ipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla de Tipo de Documento\", \"" +
            "DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"" +
            "}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDoc" +
            "umentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMEN" +
            "TO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", IsSuggestion=false, LookUpInfo="System.String#SiglaDocumentoTipo#false##10:0##Sigla de Tipo de Documento#0" +
            "#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIP" +
            "O#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false")]
        public string SiglaDocumentoTipo
        {
            // The getter returns the code as stored; the related description and id from the
            // lookup are not held in this property.
            get
            {
                return this._SiglaDocumentoTipo;
            }
            // The lookup fills this code through its finalize step named in the attributes, and
            // the setter treats that assignment exactly like manual entry.
            set
            {
                // Because IsNull[false] marks the column as not nullable, a null set here still
                // passes this check when the old value differs; rejecting it is left to
                // ValidateProperty.
                if ((this._SiglaDocumentoTipo != value))
                {
                    // Validation gets the proposed code before any notice, so a rejected code
                    // never reaches listeners or the field.
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    // The changing notice fires while the old code is still stored, giving
                    // subscribers a chance to react before the document type switches.
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    this._SiglaDocumentoTipo = value;
                    // Raised after the write, so code reacting to a new document type reads the
                    // updated SiglaDocumentoTipo.
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
    }
}
