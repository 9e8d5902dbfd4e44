/*
 * Holds the carrier code of the StkRomaneio entity, together with the metadata that serialization,
 * display, validation and a TBC_TRANSPORTADORA lookup read from its attributes. Reads return the
 * stored string directly. A write runs in a fixed order: an equality check that drops no-op
 * assignments, then validation of the incoming value, a changing notification, the store, and a
 * changed notification. The setter's only collaborators are the inherited members
 * ValidateProperty, RaiseDataMemberChanging and RaiseDataMemberChanged, and it passes each of them
 * the literal property name. Only CodigoTransportadora and NomeTransportadora are marked true in
 * LookUpColumns.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entidade de Publicacao Romaneio
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// Several values are repeated across this attribute stack, so a change to one must be
        /// matched in the others. The length 18 in BeltaroStringLength matches Precision[18:0] in
        /// FunctionalPoint and the 18:0 inside LookUpInfo. The EdmKey path is the same text as
        /// FilterDataKey, and LookUpTbcTransportadora appears in both LookUpInfo and LookUpName.
        /// Column names such as Transportadora_Rntc are listed in LookUpInfo, LookUpDisplayColumns
        /// and LookUpColumns, so renaming or removing one means editing all three. EmitDefaultValue
        /// true writes the member even when it is null, and XmlAttribute makes XmlSerializer emit
        /// it as an attribute rather than an element.
        /// </summary>
        [DataMember(Name = "CodigoTransportadora", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Transportadora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoTransportadora#false##18:0##Código da Transportadora#0#true##::LookUpTbcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Transportadora_Bairro,Transportadora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_DddFixo,Transportadora_Email,Transportadora_FoneFixo,Transportadora_InscrEstadual,Transportadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Transportadora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSocial,Transportadora_UF" +

            "[CodigoTransportadora,NomeTransportadora,IdTransportadora,Inativo,Transportadora_Bairro,Transportadora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_DddFixo,Transportadora_Email,Transportadora_FoneFixo,Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio,Transportadora_IdPais,Transportadora_IdRegimeTributario,Transportadora_IdUf,Transportadora_InscrEstadual,Transportadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Transportadora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSocial,Transportadora_Rntc,Transportadora_UF]" +

            ";Transportadora_IdCep[Transportadora_IdCep]#CodigoTransportadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF]" +

            ";NomeTransportadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF]" +

            ";IdTransportadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF]" +

            ";Inativo[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF]" +

            ";Transportadora_Bairro[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_CEP[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_CNPJ[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_Complemento[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_DddFixo[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_Email[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_FoneFixo[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_InscrEstadual[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_InscrMunicipal[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_Logradouro[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_Municipio[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_NomeFantasia[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_Numero[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_RazaoSocial[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +

            ";Transportadora_Rntc[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF]" +

            ";Transportadora_UF[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA")]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (Código da Transportadora)];LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];" +
            "LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"NomeTransportadora\" : \"Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"Inativo\" : \"Inativo\", \"Transportadora_Bairro\" : \"BairroTransportadora\", \"Transportadora_CEP\" : \"CEP Transportadora\", \"Transportadora_CNPJ\" : \"CNPJ Transportadora\", \"Transportadora_Complemento\" : \"ComplementoTransportadora\", \"Transportadora_DddFixo\" : \"Ddd Fixo Transportadora\", \"Transportadora_Email\" : \"Email Transportadora\", \"Transportadora_FoneFixo\" : \"Fone Fixo Transportadora\", \"Transportadora_IdCep\" : \"Id Cep Transportadora\", \"Transportadora_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"Transportadora_IdMunicipio\" : \"Id Municipio Transportadora\", \"Transportadora_IdPais\" : \"Id Pais Transportadora\", \"Transportadora_IdRegimeTributario\" : \"Id Regime Tributario\", \"Transportadora_IdUf\" : \"Id Uf Transportadora\", \"Transportadora_InscrEstadual\" : \"Inscr Estadual Transportadora\", \"Transportadora_InscrMunicipal\" : \"Inscr Municipal Transportadora\", \"Transportadora_Logradouro\" : \"LogradouroTransportadora\", \"Transportadora_Municipio\" : \"Município Transportadora\", \"Transportadora_NomeFantasia\" : \"Nome Fantasia Transportadora\", \"Transportadora_Numero\" : \"Número Transportadora\", \"Transportadora_RazaoSocial\" : \"Razao Social Nome Completo Transportadora\", \"Transportadora_Rntc\" : \"Rntc Transportadora\", \"Transportadora_UF\" : \"Uf Transportadora\"}];" +
            "LookUpColumns[{\"CodigoTransportadora\" : true, \"NomeTransportadora\" : true, \"IdTransportadora\" : false, \"Inativo\" : false, \"Transportadora_Bairro\" : false, \"Transportadora_CEP\" : false, \"Transportadora_CNPJ\" : false, \"Transportadora_Complemento\" : false, \"Transportadora_DddFixo\" : false, \"Transportadora_Email\" : false, \"Transportadora_FoneFixo\" : false, \"Transportadora_IdCep\" : false, \"Transportadora_IdIndicadorFiscalPfj\" : false, \"Transportadora_IdMunicipio\" : false, \"Transportadora_IdPais\" : false, \"Transportadora_IdRegimeTributario\" : false, \"Transportadora_IdUf\" : false, \"Transportadora_InscrEstadual\" : false, \"Transportadora_InscrMunicipal\" : false, \"Transportadora_Logradouro\" : false, \"Transportadora_Municipio\" : false, \"Transportadora_NomeFantasia\" : false, \"Transportadora_Numero\" : false, \"Transportadora_RazaoSocial\" : false, \"Transportadora_Rntc\" : false, \"Transportadora_UF\" : false}];" +
            "FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA];IsMeasure[false]")]
        public string CodigoTransportadora
        {
            // The getter has no side effects: it does no validation, raises no notification and
            // loads nothing. If handlers run synchronously inside the setter's notification calls
            // and read this property, they see the old value during the changing call and the new
            // value during the changed call, because the field is assigned between the two.
            get
            {
                // The stored reference comes back unchanged, with no trimming, no length check and
                // no substitution of a default. A code assigned with surrounding spaces reads back
                // with those spaces. A field that was never set reads back as whatever it was
                // initialized with.
                return this._CodigoTransportadora;
            }
            // An assignment that goes through this property, whether from code, a binding or a
            // deserializer, passes through the guard, validate and notify sequence below. Writing
            // the backing field directly would skip validation and both notifications, so
            // listeners and validation would not see that change.
            set
            {
                // For strings, != compares contents ordinally, not references. A second instance
                // holding the same text as the current value therefore changes nothing: no
                // validation runs and no event fires. Assigning null over null is also a no-op.
                // Changing null to "" or "abc" to "ABC" counts as a difference and runs the full
                // sequence, because empty and null differ and case is significant.
                if (this._CodigoTransportadora != value)
                {
                    // Validation runs on the candidate value while the field still holds the old
                    // one, and before any notification. If ValidateProperty throws, execution
                    // stops here, so the field keeps its old value and neither notification is
                    // raised. The same literal name is passed to all three calls, which keeps
                    // validation and both notifications keyed to this one member.
                    this.ValidateProperty("CodigoTransportadora", value);
                    // The changing notification is raised only after the value has passed
                    // validation, so listeners are never told about a candidate that validation
                    // rejected. If this call throws, the assignment and the changed notification
                    // below do not happen and the old value remains.
                    RaiseDataMemberChanging("CodigoTransportadora");
                    // This is the only assignment of the backing field within the property. It
                    // sits between the two notifications, so the changing and changed calls
                    // bracket the actual mutation.
                    this._CodigoTransportadora = value;
                    // The changed notification fires only when the new value differed from the old
                    // one and both earlier calls returned normally. Each changed notification is
                    // therefore preceded by a changing notification for the same assignment, and
                    // the property already returns the new value when this call is made.
                    RaiseDataMemberChanged("CodigoTransportadora");
                }
            }
        }
    }
}
