/*
 * Adds one string property to the partial StkRomaneio entity, holding the recipient's municipal
 * registration. Its attributes set how the value travels and shows: serialized as
 * Destinatario_InscrMunicipal even when it holds the default, written as an XML attribute, limited
 * to 20 characters, given display order 21, and bound to the LookUpTbcPfj lookup under the key
 * STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL. The getter returns the backing field
 * as stored. The setter acts only when the incoming value differs from the stored one, and then
 * runs four steps in a fixed order: validation, the Changing notification, assignment and the
 * Changed notification. The string literal passed to each of those calls equals both the property
 * name and the DataMember name, so a rename must update all of them together.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;


    /// <summary>
    /// Classe que representa o Romaneio
    /// </summary>
    public partial class StkRomaneio :Beltaro.Data.Entity
    {
        /// <summary>
        /// Valor atribuído ao campo INSCR_MUNICIPAL
        /// </summary>
        [DataMember(Name="Destinatario_InscrMunicipal", EmitDefaultValue=true), XmlAttribute, Editable(true), Display(Description="", Name="Inscr Municipal Destinatario", Order=21, AutoGenerateField=false, GroupName="", ResourceType=null), BeltaroStringLength(20), FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Inscr Municipal Destinatario)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código do Destinatário"", ""Destinatario_Bairro"" : ""Bairro Destinatario"", ""Destinatario_Cep"" : ""Cep Destinatario"", ""Destinatario_CNPJ"" : ""CNPJ Destinatário"", ""Destinatario_Complemento"" : ""Complemento Destinatario"", ""Destinatario_DddFixo"" : ""Ddd Fixo Destinatario_"", ""Destinatario_Email"" : ""Email Destinatario"", ""Destinatario_FoneFixo"" : ""Fone Fixo Destinatario_"", ""Destinatario_IdCep"" : ""Id Cep Destinatario_"", ""Destinatario_IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj Destinatario_"", ""Destinatario_IdMunicipio"" : ""Id Municipio Destinatario"", ""Destinatario_IdPais"" : ""Id Pais Destinatario"", ""Destinatario_IdRegimeTributario"" : ""Id Regime Tributario Destinatario"", ""Destinatario_IdUf"" : ""Id Uf Destinatario_"", ""Destinatario_InscrEstadual"" : ""Inscr Estadual Destinatario"", ""Destinatario_InscrMunicipal"" : ""Inscr Municipal Destinatario"", ""Destinatario_Logradouro"" : ""Logradouro Destinatario_"", ""Destinatario_Municipio"" : ""Municipio Destinatario"", ""Destinatario_NomeFantasiaApelido"" : ""Nome Fantasia Apelido Destinatario"", ""Destinatario_Numero"" : ""Numero Destinatario"", ""Destinatario_UF"" : ""Uf Destinatario_"", ""IdPfj"" : ""Id Pfj"", ""Destinatario_RazaoSocialNomeCompleto"" : ""Razao Social ou Nome Completo do Destinatário"", ""IndicaFilial"" : ""Indica Filial"", ""Destinatario_Pais"" : ""Pais Destinatario_""}];LookUpColumns[{""CodigoPfj"" : true, ""Destinatario_Bairro"" : false, ""Destinatario_Cep"" : false, ""Destinatario_CNPJ"" : false, ""Destinatario_Complemento"" : false, ""Destinatario_DddFixo"" : false, ""Destinatario_Email"" : false, ""Destinatario_FoneFixo"" : false, ""Destinatario_IdCep"" : false, ""Destinatario_IdIndicadorFiscalPfj"" : false, ""Destinatario_IdMunicipio"" : false, ""Destinatario_IdPais"" : false, ""Destinatario_IdRegimeTributario"" : false, ""Destinatario_IdUf"" : false, ""Destinatario_InscrEstadual"" : false, ""Destinatario_InscrMunicipal"" : false, ""Destinatario_Logradouro"" : false, ""Destinatario_Municipio"" : false, ""Destinatario_NomeFantasiaApelido"" : false, ""Destinatario_Numero"" : false, ""Destinatario_UF"" : false, ""IdPfj"" : false, ""Destinatario_RazaoSocialNomeCompleto"" : true, ""IndicaFilial"" : false, ""Destinatario_Pais"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]"), BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL", IsSuggestion=false, LookUpInfo="System.String#Destinatario_InscrMunicipal#false##200##Inscr Municipal Destinatario#15#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false")]
        public string Destinatario_InscrMunicipal
        {
            // Reads go straight to the backing field with no trimming, defaulting or validation.
            // Whatever the setter last stored, including null or an empty string, comes back
            // unchanged.
            get
            {
                // This reads only the local field and calls nothing else, so reading the property
                // never raises a notification or runs validation.
                return this._Destinatario_InscrMunicipal;
            }
            // Every write passes through here, including a deserializer that assigns this public
            // property through its setter, as DataContractSerializer and XmlSerializer do.
            // Deserialized values therefore meet the same equality check, validation and
            // notifications as values assigned in code.
            set
            {
                // On strings, != compares by value, ordinally and case-sensitively. For example,
                // if "12345" is stored and "12345" is assigned again, the whole block is skipped:
                // no validation runs and no event fires. Assigning "12345 " with a trailing space,
                // "ABC" over "abc", or null over "" counts as a change and runs every step. This
                // guard keeps repeated identical assignments from producing change notifications.
                if ((this._Destinatario_InscrMunicipal != value))
                {
                    // Validation runs before any notification or assignment, so a value that fails
                    // the attribute rules here (for example, more than 20 characters under
                    // BeltaroStringLength(20)) never reaches the backing field. Listeners also
                    // never see a Changing event for a rejected value. Moving this call after the
                    // assignment would store the value first and validate it afterwards.
                    this.ValidateProperty("Destinatario_InscrMunicipal", value);
                    // The Changing notification goes out before the field is written. A listener
                    // that reads the property while handling it still sees the old value. The name
                    // passed here is the same literal used for validation and for the Changed call
                    // that follows.
                    this.RaiseDataMemberChanging("Destinatario_InscrMunicipal");
                    // This is the only place the setter writes the backing field. It is reached
                    // only after validation has returned and the Changing notification has gone
                    // out, so the stored value always comes after those two steps.
                    this._Destinatario_InscrMunicipal = value;
                    // The Changed notification is raised after the assignment, so a listener
                    // reading the property at this point gets the new value. Swapping this line
                    // with the assignment would make listeners read the old value while being told
                    // it had changed.
                    this.RaiseDataMemberChanged("Destinatario_InscrMunicipal");
                }
            }
        }
    }
}
