/*
 * Adds four nullable properties to the StkRomaneio entity, which derives from Beltaro.Data.Entity:
 * the issuer's state id, street and street number, and the kind of packaging of the volumes. Each
 * setter runs the same sequence: it compares the incoming value with the stored one and, only on a
 * real change, calls ValidateProperty, raises the changing notice, stores the value and raises the
 * changed notice, passing the property's name as a string each time. The attributes supply the
 * data for serialization, display and filtering. The three issuer fields name the same
 * LookUpTbcPfj lookup, while the packaging field names none.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    #region [Usings]
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using global::Beltaro.Data;
    using global::Beltaro.Tools;
    #endregion

    public partial class StkRomaneio : Beltaro.Data.Entity
    {
        #region [Propriedades de Relacionamento]
        /// <summary>
        /// Issuer state id as a nullable short, with FunctionalPoint giving precision 6:0 and
        /// IsNull[true]. The DataMember name and the three strings in the setter are plain
        /// literals, so renaming the property does not update them, and change tracking and
        /// serialization would still use the old name. LookUpInfo binds the field to LookUpTbcPfj,
        /// whose rows can be picked by CodigoPfj, IdPfj, RazaoSocialNomeCompleto or CnpjCpfEmissor.
        /// Each of those entries maps municipality, country and state values into the Emissor
        /// properties of the same names.
        /// </summary>
        [DataMember(Name = "EmissorIdUf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#EmissorIdUf#true##60##Id Uf#12#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        public short? EmissorIdUf
        {
            get
            {
                // Returns the stored value unchanged, with no default filled in, so null means no
                // state id has been set.
                return _EmissorIdUf;
            }
            set
            {
                // Both values go into locals so the comparison reads the old value before anything
                // is written.
                short? emissorIdUfExistingValue, emissorIdUfNewValue;
                emissorIdUfExistingValue = this._EmissorIdUf;
                emissorIdUfNewValue = value;
                // This is a lifted comparison on short?. Null against null counts as equal and
                // skips the update, and 35 against 35 skips as well. Null against 35 differs, so
                // both clearing and filling the field take the full path. Skipping equal values
                // means a repeated assignment of the same id raises no notifications.
                if ((emissorIdUfExistingValue != emissorIdUfNewValue))
                {
                    // Validation sees the incoming value while the field still holds the old one
                    // and before any listener is told, so whatever ValidateProperty does about a
                    // bad value happens ahead of the notifications.
                    ValidateProperty("EmissorIdUf", value);
                    // Raised before the store, so a handler on the changing notice still reads the
                    // previous state id through the getter.
                    this.RaiseDataMemberChanging("EmissorIdUf");
                    // The only write to the backing field in this setter; it sits between the two
                    // notices so each one sees a consistent value.
                    this._EmissorIdUf = value;
                    // Raised after the store, so a handler reading EmissorIdUf here sees the new
                    // value. Moving this line above the assignment would hand listeners the stale
                    // id.
                    this.RaiseDataMemberChanged("EmissorIdUf");
                }
            }
        }

        /// <summary>
        /// Street of the issuer, capped at 60 characters by BeltaroStringLength and loaded through
        /// the same issuer lookup as the state id.
        /// </summary>
        [DataMember(Name = "EmissorLogradouro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#EmissorLogradouro#false##600##Logradouro#18#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        public string EmissorLogradouro
        {
            get
            {
                // Returns the stored text as is; no trimming or length check happens on read, so
                // any limit applies only through the setter's validation.
                return _EmissorLogradouro;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string does nothing.
                // Null and an empty string count as different, though, so switching between them
                // runs validation and both notifications.
                if (this._EmissorLogradouro != value) {
                    // Validation gets the incoming text before either notice and before the store,
                    // in the same order as the state id setter.
                    ValidateProperty("EmissorLogradouro", value);
                    // The changing notice fires while the getter still returns the previous
                    // street.
                    this.RaiseDataMemberChanging("EmissorLogradouro");
                    // Stores the new street; this is the only write to the field.
                    this._EmissorLogradouro = value;
                    // The changed notice follows the store, so listeners see the updated street.
                    this.RaiseDataMemberChanged("EmissorLogradouro");
                    }
                }
        }

        /// <summary>
        /// Issuer street number, kept as text of up to 60 characters with precision 60:0 rather
        /// than as a numeric type. Its FunctionalPoint names EmissorLogradouro as ConnectedField,
        /// tying it to the street property above, and it uses the same LookUpTbcPfj lookup and
        /// mapping as the other issuer fields. Its Display order is 28, so ordering by that value
        /// puts it after the street at 23.
        /// </summary>
        [DataMember(Name = "EmissorNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#EmissorNumero#false##600##Numero#19#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorLogradouro];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        public string EmissorNumero
        {
            get
            {
                // Returns the stored number text unchanged; null means no number has been set.
                return _EmissorNumero;
            }
            set
            {
                // Change check by string contents: assigning equal text does nothing, while null
                // against an empty string counts as a change.
                if (this._EmissorNumero != value) {
                    // Validation runs before anything else happens, with the field still holding
                    // the previous number.
                    ValidateProperty("EmissorNumero", value);
                    // Raised first so handlers can still read the old number through the getter.
                    this.RaiseDataMemberChanging("EmissorNumero");
                    // Assignment placed between the two notices, matching every other setter in
                    // this class.
                    this._EmissorNumero = value;
                    // Changed notice after the store, so listeners read the new number.
                    this.RaiseDataMemberChanged("EmissorNumero");
                    }
                }
        }

        /// <summary>
        /// Kind of packaging of the volumes, free text of up to 60 characters. Its LookUpInfo is
        /// empty and its FunctionalPoint names no lookup, so unlike the three issuer fields it is
        /// not bound to LookUpTbcPfj. Its EdmKey and FilterDataKey point at a column of
        /// STK_ROMANEIO_NF_LISTA itself rather than at a joined issuer table. Its Display order is
        /// 1.
        /// </summary>
        [DataMember(Name = "EspecieVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Espécie dos Volumes", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        public string EspecieVolumes
        {
            get
            {
                // Returns the stored text unchanged, with null when no packaging kind has been
                // set.
                return _EspecieVolumes;
            }
            set
            {
                // Comparison by string contents, so repeating the same text raises nothing, while
                // moving between null and an empty string is treated as a change.
                if (this._EspecieVolumes != value) {
                    // Validation runs on the incoming value before any notification or store, as
                    // in the other setters.
                    ValidateProperty("EspecieVolumes", value);
                    // Changing notice while the old packaging text is still in place.
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    // The only write to the backing field in this setter.
                    this._EspecieVolumes = value;
                    // Changed notice last, so any handler reading EspecieVolumes here sees the
                    // value just stored.
                    this.RaiseDataMemberChanged("EspecieVolumes");
                    }
                }
        }
        #endregion

    }
}
