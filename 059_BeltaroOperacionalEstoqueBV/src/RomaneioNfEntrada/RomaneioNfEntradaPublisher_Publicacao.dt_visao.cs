/*
 * Adds four publication fields to the partial StkRomaneio entity. Three of them hold the issuer's
 * state id, street and street number, and their EdmKey paths run from STK_ROMANEIO through
 * STK_ROMANEIO_NF_LISTA to the TBC_PFJ record. The fourth holds the volume type, which sits on the
 * list row itself. Every property pairs a backing field with a setter that returns early on an
 * equal value and otherwise validates, raises a changing notice, stores the value and raises a
 * changed notice, in that order. The FunctionalPoint and BeltaroPublicationField strings attach
 * the three issuer fields to the LookUpTbcPfj lookup and map its columns onto the Emissor fields.
 * The volume type has no lookup.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Adm.NF.BV;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    #region " Entidade StkRomaneio "

    public partial class StkRomaneio : Entity {
        #region " Atributos da Classe "

        /// <summary>
        /// Id Uf
        /// </summary>
        [DataMember(Name = "EmissorIdUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código do Emissor"", ""IdPfj"" : ""Id Pfj"", ""RazaoSocialNomeCompleto"" : ""Razao Social / Nome Completo"", ""CnpjCpfEmissor"" : ""Cnpj Cpf"", ""EmissorDescMunicipio"" : ""Desc Municipio"", ""EmissorIdMunicipio"" : ""Id Municipio"", ""EmissorDescPais"" : ""Desc Pais"", ""EmissorIdPais"" : ""Id Pais"", ""EmissorDescUf"" : ""Desc Uf"", ""EmissorIdUf"" : ""Id Uf"", ""EmissorBairro"" : ""Bairro"", ""EmissorCep"" : ""Cep"", ""EmissorComplemento"" : ""Complemento"", ""EmissorDddFixo"" : ""Ddd Fixo"", ""EmissorFoneFixo"" : ""Fone Fixo"", ""EmissorLogradouro"" : ""Logradouro"", ""EmissorNumero"" : ""Numero""}];LookUpColumns[{""CodigoPfj"" : true, ""IdPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""CnpjCpfEmissor"" : true, ""EmissorDescMunicipio"" : false, ""EmissorIdMunicipio"" : false, ""EmissorDescPais"" : false, ""EmissorIdPais"" : false, ""EmissorDescUf"" : false, ""EmissorIdUf"" : false, ""EmissorBairro"" : false, ""EmissorCep"" : false, ""EmissorComplemento"" : false, ""EmissorDddFixo"" : false, ""EmissorFoneFixo"" : false, ""EmissorLogradouro"" : false, ""EmissorNumero"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#EmissorIdUf#true##60##Id Uf#12#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> EmissorIdUf {
            // Returns the stored nullable value as is. Null means no state id has been set or
            // loaded, which the metadata allows through IsNull[true].
            get { return _EmissorIdUf; }
            // Assignments through this property always pass through validation and both
            // notifications. Writing _EmissorIdUf directly bypasses all of them, so code that must
            // stay observable should assign the property.
            set {
                // The lifted != on Nullable<short> treats null and 0 as different values. Setting
                // 0 when the field is null counts as a change. Setting 35 when the field already
                // holds 35 returns at once, without validating or raising anything.
                if (_EmissorIdUf != value) {
                    // Validation runs on the incoming value before any notice is raised or
                    // anything is stored. If it throws, _EmissorIdUf keeps its previous value and
                    // neither notification fires.
                    ValidateProperty("EmissorIdUf", value);
                    // Raised while the old value is still in the field, so a handler of the
                    // changing notice can still read what is about to be replaced.
                    RaiseDataMemberChanging("EmissorIdUf");
                    // Stored only after validation has passed and the changing notice has gone
                    // out. Reordering these lines would let listeners see a value that was never
                    // validated.
                    _EmissorIdUf = value;
                    // The changed notice comes last, after the getter already returns the new
                    // value, so handlers observe the final state.
                    RaiseDataMemberChanged("EmissorIdUf");
                }
            }
        }
        /// <summary>
        /// Logradouro
        /// </summary>
        [DataMember(Name = "EmissorLogradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Logradouro)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código do Emissor"", ""IdPfj"" : ""Id Pfj"", ""RazaoSocialNomeCompleto"" : ""Razao Social / Nome Completo"", ""CnpjCpfEmissor"" : ""Cnpj Cpf"", ""EmissorDescMunicipio"" : ""Desc Municipio"", ""EmissorIdMunicipio"" : ""Id Municipio"", ""EmissorDescPais"" : ""Desc Pais"", ""EmissorIdPais"" : ""Id Pais"", ""EmissorDescUf"" : ""Desc Uf"", ""EmissorIdUf"" : ""Id Uf"", ""EmissorBairro"" : ""Bairro"", ""EmissorCep"" : ""Cep"", ""EmissorComplemento"" : ""Complemento"", ""EmissorDddFixo"" : ""Ddd Fixo"", ""EmissorFoneFixo"" : ""Fone Fixo"", ""EmissorLogradouro"" : ""Logradouro"", ""EmissorNumero"" : ""Numero""}];LookUpColumns[{""CodigoPfj"" : true, ""IdPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""CnpjCpfEmissor"" : true, ""EmissorDescMunicipio"" : false, ""EmissorIdMunicipio"" : false, ""EmissorDescPais"" : false, ""EmissorIdPais"" : false, ""EmissorDescUf"" : false, ""EmissorIdUf"" : false, ""EmissorBairro"" : false, ""EmissorCep"" : false, ""EmissorComplemento"" : false, ""EmissorDddFixo"" : false, ""EmissorFoneFixo"" : false, ""EmissorLogradouro"" : false, ""EmissorNumero"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#EmissorLogradouro#false##600##Logradouro#18#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        public string EmissorLogradouro {
            get {
                // Returns the stored street, which may be null. The metadata marks the column as
                // nullable and declares a 60-character limit through both Precision[60:0] and
                // BeltaroStringLength(60).
                return _EmissorLogradouro;
            }
            // Follows the same guard, validate, notify, store and notify sequence as EmissorIdUf.
            // Each call here receives the literal "EmissorLogradouro", the property's own name, so
            // renaming the property means updating all four literals together.
            set {
                // String != compares content ordinally, so an equal string held in a different
                // instance is not a change. Null and an empty string do count as different:
                // setting "" on a null street runs validation and raises both notifications.
                if (_EmissorLogradouro != value) {
                    // Validation sees the new street before the changing notice. A rejected value
                    // therefore leaves both the field and the listeners untouched.
                    ValidateProperty("EmissorLogradouro", value);
                    RaiseDataMemberChanging("EmissorLogradouro");
                    _EmissorLogradouro = value;
                    // Raised only after the assignment above, so a handler reading
                    // EmissorLogradouro gets the new street.
                    RaiseDataMemberChanged("EmissorLogradouro");
                }
            }
        }
        /// <summary>
        /// Número
        /// </summary>
        [DataMember(Name = "EmissorNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorLogradouro];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código do Emissor"", ""IdPfj"" : ""Id Pfj"", ""RazaoSocialNomeCompleto"" : ""Razao Social / Nome Completo"", ""CnpjCpfEmissor"" : ""Cnpj Cpf"", ""EmissorDescMunicipio"" : ""Desc Municipio"", ""EmissorIdMunicipio"" : ""Id Municipio"", ""EmissorDescPais"" : ""Desc Pais"", ""EmissorIdPais"" : ""Id Pais"", ""EmissorDescUf"" : ""Desc Uf"", ""EmissorIdUf"" : ""Id Uf"", ""EmissorBairro"" : ""Bairro"", ""EmissorCep"" : ""Cep"", ""EmissorComplemento"" : ""Complemento"", ""EmissorDddFixo"" : ""Ddd Fixo"", ""EmissorFoneFixo"" : ""Fone Fixo"", ""EmissorLogradouro"" : ""Logradouro"", ""EmissorNumero"" : ""Numero""}];LookUpColumns[{""CodigoPfj"" : true, ""IdPfj"" : false, ""RazaoSocialNomeCompleto"" : true, ""CnpjCpfEmissor"" : true, ""EmissorDescMunicipio"" : false, ""EmissorIdMunicipio"" : false, ""EmissorDescPais"" : false, ""EmissorIdPais"" : false, ""EmissorDescUf"" : false, ""EmissorIdUf"" : false, ""EmissorBairro"" : false, ""EmissorCep"" : false, ""EmissorComplemento"" : false, ""EmissorDddFixo"" : false, ""EmissorFoneFixo"" : false, ""EmissorLogradouro"" : false, ""EmissorNumero"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#EmissorNumero#false##600##Numero#19#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")]
        public string EmissorNumero {
            get {
                // Returns the stored number as text, possibly null. FunctionalPoint names
                // EmissorLogradouro as this field's ConnectedField. Display order 28 places it
                // after the street, which has order 23.
                return _EmissorNumero;
            }
            // Uses the same sequence and the same string comparison rules as the street setter,
            // with "EmissorNumero" as the member name passed to every call.
            set {
                // The comparison is exact. Changing "12" to "12 " with a trailing space, or to
                // "12A", counts as a change and goes through validation and both notifications.
                // Assigning "12" again returns immediately.
                if (_EmissorNumero != value) {
                    // Runs before the value is stored, so a failing check leaves the previous
                    // number in place.
                    ValidateProperty("EmissorNumero", value);
                    RaiseDataMemberChanging("EmissorNumero");
                    _EmissorNumero = value;
                    // Fires after _EmissorNumero holds the new text. Listeners that rebuild the
                    // issuer address from street and number therefore read consistent values.
                    RaiseDataMemberChanged("EmissorNumero");
                }
            }
        }
        /// <summary>
        /// Espécie dos Volumes
        /// </summary>
        [DataMember(Name = "EspecieVolumes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Espécie dos Volumes", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        public string EspecieVolumes {
            get {
                // Returns the stored volume type. Unlike the three issuer fields, it has no lookup
                // entry (LookUpInfo is empty), and its EdmKey points at ESPECIE_VOLUMES on
                // STK_ROMANEIO_NF_LISTA rather than at TBC_PFJ. FunctionalPoint marks it
                // IsEditable[true], and Display order 1 lists it first among these fields.
                return _EspecieVolumes;
            }
            // Because no lookup writes to this field, values arrive only through this setter or
            // through a direct write to _EspecieVolumes. They still share the 60-character
            // declaration and the same guarded update sequence.
            set {
                // Null, empty and whitespace-only strings are all distinct under this comparison.
                // Moving from null to "" or from "" to " " each counts as a change.
                if (_EspecieVolumes != value) {
                    // Checks the proposed volume type before anything observable happens. If the
                    // check throws, the method leaves before the changing notice.
                    ValidateProperty("EspecieVolumes", value);
                    // Listeners receive the changing notice while _EspecieVolumes still holds the
                    // old text.
                    RaiseDataMemberChanging("EspecieVolumes");
                    _EspecieVolumes = value;
                    // The last step of the update. After it, the getter and every handler agree on
                    // the new volume type.
                    RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }
        #endregion
    }
    #endregion
}
