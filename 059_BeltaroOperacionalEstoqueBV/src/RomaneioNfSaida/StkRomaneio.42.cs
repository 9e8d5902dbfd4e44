/*
 * Adds one string property, Transportadora_CEP, to the partial StkRomaneio entity, along with the
 * attributes that describe it to serialization, display and lookup metadata. Reading the property
 * returns the backing field directly. Writing goes through a guarded sequence: values equal to the
 * stored one are skipped, and any other value is validated, announced as changing, stored, and
 * then announced as changed. The backing field and the ValidateProperty and RaiseDataMember calls
 * belong to the wider StkRomaneio class, which derives from Entity. Code that listens to the
 * entity's change notifications therefore sees writes to this property through those same calls.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    public partial class StkRomaneio : Entity
    {
        
        /// <summary>
        /// The attributes below are metadata only; the getter and setter never read them.
        /// DataMember exposes the value under the name Transportadora_CEP, and with
        /// EmitDefaultValue true DataContractSerializer writes it even when it is null.
        /// XmlAttribute makes XmlSerializer write it as an XML attribute rather than an element.
        /// The publication and FunctionalPoint strings name the LookUpTbcTransportadora lookup over
        /// TBC_TRANSPORTADORA and list its columns and paired names as plain text. Renaming any
        /// listed property therefore leaves these strings unchanged unless they are edited by hand.
        /// BeltaroStringLength and Precision both state a size of 10.
        /// </summary>
        [DataMemberAttribute(Name="Transportadora_CEP", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#Transportadora_CEP#false##10:0##CEP Transportadora#5#false##::LookUpT" +
            "bcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Operac" +
            "ional.Estoque.BV.RomaneioNfSaida#IQueryable#Transportadora_Bairro,Transportador" +
            "a_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_DddFixo,Tra" +
            "nsportadora_Email,Transportadora_FoneFixo,Transportadora_InscrEstadual,Transpor" +
            "tadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Transp" +
            "ortadora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSocial,Transpor" +
            "tadora_UF[CodigoTransportadora,NomeTransportadora,IdTransportadora,Inativo,Trans" +
            "portadora_Bairro,Transportadora_CEP,Transportadora_CNPJ,Transportadora_Complemen" +
            "to,Transportadora_DddFixo,Transportadora_Email,Transportadora_FoneFixo,Transport" +
            "adora_IdCep,Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio,Trans" +
            "portadora_IdPais,Transportadora_IdRegimeTributario,Transportadora_IdUf,Transport" +
            "adora_InscrEstadual,Transportadora_InscrMunicipal,Transportadora_Logradouro,Tran" +
            "sportadora_Municipio,Transportadora_NomeFantasia,Transportadora_Numero,Transport" +
            "adora_RazaoSocial,Transportadora_Rntc,Transportadora_UF];Transportadora_IdCep[Tr" +
            "ansportadora_IdCep]#CodigoTransportadora[Transportadora_Bairro=Transportadora_Ba" +
            "irro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CN" +
            "PJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=" +
            "Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_" +
            "FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Trans" +
            "portadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportador" +
            "a_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_Id" +
            "Pais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transpo" +
            "rtadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_Ins" +
            "crEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transport" +
            "adora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportado" +
            "ra_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportad" +
            "ora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_Razao" +
            "Social,Transportadora_UF=Transportadora_UF];NomeTransportadora[Transportadora_Ba" +
            "irro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_" +
            "CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,T" +
            "ransportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora" +
            "_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Tran" +
            "sportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFi" +
            "scalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdP" +
            "ais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdReg" +
            "imeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadua" +
            "l=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_Insc" +
            "rMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Mu" +
            "nicipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_Nome" +
            "Fantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=" +
            "Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];IdTransportadora" +
            "[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CE" +
            "P,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportado" +
            "ra_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email" +
            "=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportad" +
            "ora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportador" +
            "a_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Tran" +
            "sportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transpo" +
            "rtadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora" +
            "_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transpo" +
            "rtadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transpor" +
            "tadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportad" +
            "ora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_Razao" +
            "Social=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Inativo[Tr" +
            "ansportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Tr" +
            "ansportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Comp" +
            "lemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transport" +
            "adora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Tra" +
            "nsportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscal" +
            "Pfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transpor" +
            "tadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transpor" +
            "tadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual," +
            "Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradour" +
            "o=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transport" +
            "adora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Num" +
            "ero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportad" +
            "ora_UF];Transportadora_Bairro[Transportadora_IdCep=Transportadora_IdCep,Transporta" +
            "dora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMu" +
            "nicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Tr" +
            "ansportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_Id" +
            "Uf=Transportadora_IdUf];Transportadora_CEP[Transportadora_IdCep=Transportadora_I" +
            "dCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Trans" +
            "portadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportad" +
            "ora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Trans" +
            "portadora_IdUf=Transportadora_IdUf];Transportadora_CNPJ[Transportadora_IdCep=Transporta" +
            "dora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj" +
            ",Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transp" +
            "ortadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario" +
            ",Transportadora_IdUf=Transportadora_IdUf];Transportadora_Complemento[Transportadora" +
            "_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndica" +
            "dorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdP" +
            "ais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTr" +
            "ibutario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_DddFixo[Transportado" +
            "ra_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_Id" +
            "IndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transporta" +
            "dora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_I" +
            "dRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Email[Trans" +
            "portadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportado" +
            "ra_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transp" +
            "ortadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora" +
            "_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_FoneFixo" +
            "[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora" +
            "_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportado" +
            "ra_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdR" +
            "egimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_InscrEstadual" +
            "[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transport" +
            "adora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Trans" +
            "portadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora" +
            "_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_InscrMunici" +
            "pal[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transp" +
            "ortadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Tra" +
            "nsportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transporta" +
            "dora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Logradou" +
            "ro[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transpor" +
            "tadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transpor" +
            "tadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRe" +
            "gimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Municipio[Transp" +
            "ortadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_Id" +
            "IndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_I" +
            "dPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributa" +
            "rio,Transportadora_IdUf=Transportadora_IdUf];Transportadora_NomeFantasia[Transportadora_IdC" +
            "ep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscal" +
            "Pfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportad" +
            "ora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportador" +
            "a_IdUf=Transportadora_IdUf];Transportadora_Numero[Transportadora_IdCep=Transportadora_IdCep," +
            "Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMun" +
            "icipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportador" +
            "a_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_Id" +
            "Uf];Transportadora_RazaoSocial[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdI" +
            "ndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportad" +
            "ora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributari" +
            "o=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_" +
            "Rntc[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transpo" +
            "rtadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transpo" +
            "rtadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportad" +
            "ora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora" +
            "_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transpor" +
            "tadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario" +
            "=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_Insc" +
            "rEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal" +
            ",Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportad" +
            "ora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Num" +
            "ero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transport" +
            "adora_UF=Transportadora_UF];Transportadora_UF[Transportadora_IdCep=Transportadora_IdCep,Tr" +
            "ansportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMu" +
            "nicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transport" +
            "adora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportad" +
            "ora_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP")]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (CEP Transportadora)];L" +
            "ookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportad" +
            "ora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"" +
            "NomeTransportadora\" : \"Transportadora\", \"IdTransportadora\" : \"Id Transportadora\"," +
            " \"Inativo\" : \"Inativo\", \"Transportadora_Bairro\" : \"BairroTransportadora\", \"Transportadora" +
            "_CEP\" : \"CEP Transportadora\", \"Transportadora_CNPJ\" : \"CNPJ Transportadora\", \"Transpor" +
            "tadora_Complemento\" : \"ComplementoTransportadora\", \"Transportadora_DddFixo\" : \"Ddd Fixo" +
            " Transportadora\", \"Transportadora_Email\" : \"Email Transportadora\", \"Transportadora_Fone" +
            "Fixo\" : \"Fone Fixo Transportadora\", \"Transportadora_IdCep\" : \"Id Cep Transportadora\", \"Tr" +
            "ansportadora_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"Transportadora_IdMunicip" +
            "io\" : \"Id Municipio Transportadora\", \"Transportadora_IdPais\" : \"Id Pais Transportadora\", \"T" +
            "ransportadora_IdRegimeTributario\" : \"Id Regime Tributario\", \"Transportadora_IdUf\" : \"Id Uf" +
            " Transportadora\", \"Transportadora_InscrEstadual\" : \"Inscr Estadual Transportadora\", \"Trans" +
            "portadora_InscrMunicipal\" : \"Inscr Municipal Transportadora\", \"Transportadora_Logradouro\"" +
            " : \"LogradouroTransportadora\", \"Transportadora_Municipio\" : \"Município Transportadora\"" +
            ", \"Transportadora_NomeFantasia\" : \"Nome Fantasia Transportadora\", \"Transportadora_Numero\" :" +
            " \"Número Transportadora\", \"Transportadora_RazaoSocial\" : \"Razao Social Nome Completo Trans" +
            "portadora\", \"Transportadora_Rntc\" : \"Rntc Transportadora\", \"Transportadora_UF\" : \"Uf Transp" +
            "ortadora\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"NomeTransportadora\" : true," +
            " \"IdTransportadora\" : false, \"Inativo\" : false, \"Transportadora_Bairro\" : false, \"Transportadora_CEP\" :" +
            " false, \"Transportadora_CNPJ\" : false, \"Transportadora_Complemento\" : false, \"Transportadora_Ddd" +
            "Fixo\" : false, \"Transportadora_Email\" : false, \"Transportadora_FoneFixo\" : false, \"Transportadora" +
            "_IdCep\" : false, \"Transportadora_IdIndicadorFiscalPfj\" : false, \"Transportadora_IdMunicipio\" : false, \"T" +
            "ransportadora_IdPais\" : false, \"Transportadora_IdRegimeTributario\" : false, \"Transportadora_IdUf\"" +
            " : false, \"Transportadora_InscrEstadual\" : false, \"Transportadora_InscrMunicipal\" : false, \"Transport" +
            "adora_Logradouro\" : false, \"Transportadora_Municipio\" : false, \"Transportadora_NomeFantasia\" : fals" +
            "e, \"Transportadora_Numero\" : false, \"Transportadora_RazaoSocial\" : false, \"Transportadora_R" +
            "ntc\" : false, \"Transportadora_UF\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPOR" +
            "TADORA.TBC_PFJ.CEP];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CEP Transportadora", Description="", Order=2, AutoGenerateField=false, GroupName="")]
        [BeltaroStringLengthAttribute(10)]
        public string Transportadora_CEP
        {
            // Reading has no side effects: there is no validation, no notification and no lazy
            // loading. Event handlers raised by the setter below can therefore call this getter
            // without re-entering the setter or triggering further events. It returns whatever was
            // last stored, and nothing in this property gives the field a starting value.
            get
            {
                // Returns the backing field exactly as stored. The setter applies no trimming,
                // padding or normalisation. A value set to an empty string comes back empty rather
                // than null, null stays null, and a value with or without a hyphen comes back in
                // the form it was assigned. Callers that compare postal codes need to account for
                // those variants themselves.
                return this._Transportadora_CEP;
            }
            // The setter runs a fixed four-step sequence only when the incoming value differs from
            // the stored one. Notifications are therefore tied to real changes rather than to
            // every assignment, so repeated writes of the same value from bindings or mapping code
            // cost nothing and raise nothing.
            set
            {
                // The string != operator compares content rather than references, and it accepts
                // null on either side without throwing. Suppose "12345-678" is stored and a new
                // string with the same characters is assigned: the values are equal, so nothing
                // below runs and no events fire. Assigning "12345678" instead differs by the
                // hyphen, so all four steps run. A stored null and an assigned "" also count as
                // different, so that write raises both notifications.
                if ((this._Transportadora_CEP != value))
                {
                    // Validation receives the property name and the incoming value while the old
                    // value is still in the field. Keeping it first means that whatever
                    // ValidateProperty does happens before any listener hears of the change and
                    // before the store. Moving it after the assignment would let the field change
                    // before the new value was checked.
                    this.ValidateProperty("Transportadora_CEP", value);
                    // The changing notification is raised before the assignment, so a handler that
                    // reads Transportadora_CEP at this point still gets the previous value. Moving
                    // this call below the store would give such handlers the new value instead.
                    // The property name is passed as a literal string, so renaming the property
                    // does not update it here or in the three other calls that repeat the name.
                    this.RaiseDataMemberChanging("Transportadora_CEP");
                    // This is the only place the setter writes the backing field, and it is
                    // reached only after the inequality check and the validation call above. The
                    // setter itself does not compare the value against the ten-character size
                    // given in the attributes; any length rule has to come from the validation
                    // step or from the code that reads those attributes.
                    this._Transportadora_CEP = value;
                    // The changed notification is raised after the store, so handlers reading the
                    // property see the new value. Together with the changing call above, it
                    // brackets exactly one assignment, and both are skipped when the value is
                    // unchanged. Each changing/changed pair therefore corresponds to one real
                    // change of Transportadora_CEP, and a handler can rely on the value differing
                    // between the two events.
                    this.RaiseDataMemberChanged("Transportadora_CEP");
                }
            }
        }
    }
}
