#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;
    
    
    public partial class StkRomaneio : Entity {

        /// <summary>
        /// DataMember serializes the value as Destinatario_CNPJ, and because EmitDefaultValue is
        /// true it is written even when null. XmlAttribute makes XmlSerializer write it as an
        /// attribute rather than an element. Display gives the caption CNPJ Destinatário at order
        /// 3, with AutoGenerateField false. Both FilterDataKey and EdmKey take TBC_PFJ.CNPJ_CPF
        /// from the romaneio's NF list, falling back to CRM_PFJ.CNPJ_CPF only when that is null. So
        /// a row with no TBC_PFJ CNPJ but a CRM_PFJ one is keyed by the CRM_PFJ value, and a row
        /// with both is keyed by TBC_PFJ.
        /// </summary>
        [DataMember(Name="Destinatario_CNPJ", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "CNPJ Destinatário",
            Description = "",
            Order = 3,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (CNPJ Destinatário)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Destinatário\", \"Destinatario_Bairro\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social ou Nome Completo do Destinatário\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : false, \"Destinatario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Destinatario_CNPJ#false##200##CNPJ Destinatário#3#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF")]
        public string Destinatario_CNPJ {
            // Returns the stored field without validation, copying or notification, so it yields
            // null until an accepted set writes something else, which the metadata permits through
            // IsNull[true].
            get {
                // Reading this property never triggers the changing or changed notices, so code
                // that only reads it cannot cause side effects through this accessor.
                return this._Destinatario_CNPJ;
            }
            // Every accepted write passes through the same four steps in a fixed order. Code that
            // assigns the backing field directly skips validation and both notices.
            set {
                // String inequality compares contents ordinally. Assigning an equal string, or
                // null over null, returns without validating or notifying. Changing null to an
                // empty string, or changing only letter case, counts as a change and runs every
                // step.
                if ((this._Destinatario_CNPJ != value)) {
                    // Validation runs before the changing notice and before the field is written,
                    // so a value rejected by the attributes on this property (for example, more
                    // than 20 characters under BeltaroStringLength) leaves the stored value and
                    // listeners untouched.
                    this.ValidateProperty("Destinatario_CNPJ", value);
                    // Raised only after validation has accepted the value but before the write, so
                    // anything it calls that reads Destinatario_CNPJ still sees the previous
                    // value. If this call throws, the field keeps that previous value and no
                    // changed notice follows.
                    this.RaiseDataMemberChanging("Destinatario_CNPJ");
                    // The only place the new value is stored, strictly between the two notices, so
                    // observers of either notice never see a half-applied state from this setter.
                    this._Destinatario_CNPJ = value;
                    // Raised last, so code it triggers reads the new value through the getter. The
                    // three calls in this setter and the DataMember name each use the literal
                    // Destinatario_CNPJ, and they are kept in step by hand rather than derived
                    // from the property.
                    this.RaiseDataMemberChanged("Destinatario_CNPJ");
                }
            }
        }
    }
}
#pragma warning restore 1591
