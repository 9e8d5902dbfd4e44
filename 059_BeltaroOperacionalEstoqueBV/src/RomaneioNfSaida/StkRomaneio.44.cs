#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    public partial class StkRomaneio : Beltaro.Data.Entity
    {

        /// <summary>
        /// <para class="sm-metadata display-name">Id Municipio Transportadora</para>
        /// <para class="sm-metadata description"></para>
        /// </summary>
        [DataMember(Name="Transportadora_IdMunicipio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Municipio Transportadora", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (Id Municipio Transportadora)];LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"NomeTransportadora\" : \"Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"Inativo\" : \"Inativo\", \"Transportadora_Bairro\" : \"BairroTransportadora\", \"Transportadora_CEP\" : \"CEP Transportadora\", \"Transportadora_CNPJ\" : \"CNPJ Transportadora\", \"Transportadora_Complemento\" : \"ComplementoTransportadora\", \"Transportadora_DddFixo\" : \"Ddd Fixo Transportadora\", \"Transportadora_Email\" : \"Email Transportadora\", \"Transportadora_FoneFixo\" : \"Fone Fixo Transportadora\", \"Transportadora_IdCep\" : \"Id Cep Transportadora\", \"Transportadora_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"Transportadora_IdMunicipio\" : \"Id Municipio Transportadora\", \"Transportadora_IdPais\" : \"Id Pais Transportadora\", \"Transportadora_IdRegimeTributario\" : \"Id Regime Tributario\", \"Transportadora_IdUf\" : \"Id Uf Transportadora\", \"Transportadora_InscrEstadual\" : \"Inscr Estadual Transportadora\", \"Transportadora_InscrMunicipal\" : \"Inscr Municipal Transportadora\", \"Transportadora_Logradouro\" : \"LogradouroTransportadora\", \"Transportadora_Municipio\" : \"Município Transportadora\", \"Transportadora_NomeFantasia\" : \"Nome Fantasia Transportadora\", \"Transportadora_Numero\" : \"Número Transportadora\", \"Transportadora_RazaoSocial\" : \"Razao Social Nome Completo Transportadora\", \"Transportadora_Rntc\" : \"Rntc Transportadora\", \"Transportadora_UF\" : \"Uf Transportadora\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"NomeTransportadora\" : true, \"IdTransportadora\" : false, \"Inativo\" : false, \"Transportadora_Bairro\" : false, \"Transportadora_CEP\" : false, \"Transportadora_CNPJ\" : false, \"Transportadora_Complemento\" : false, \"Transportadora_DddFixo\" : false, \"Transportadora_Email\" : false, \"Transportadora_FoneFixo\" : false, \"Transportadora_IdCep\" : false, \"Transportadora_IdIndicadorFiscalPfj\" : false, \"Transportadora_IdMunicipio\" : false, \"Transportadora_IdPais\" : false, \"Transportadora_IdRegimeTributario\" : false, \"Transportadora_IdUf\" : false, \"Transportadora_InscrEstadual\" : false, \"Transportadora_InscrMunicipal\" : false, \"Transportadora_Logradouro\" : false, \"Transportadora_Municipio\" : false, \"Transportadora_NomeFantasia\" : false, \"Transportadora_Numero\" : false, \"Transportadora_RazaoSocial\" : false, \"Transportadora_Rntc\" : false, \"Transportadora_UF\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO", LookUpInfo="System.Nullable<Int32>#Transportadora_IdMunicipio#false##12:0##Id Municipio Transportadora#13" +
            "#false##::LookUpTbcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA" +
            "#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Transportadora_Bairro,Transporta" +
            "dora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_DddFixo,Tr" +
            "ansportadora_Email,Transportadora_FoneFixo,Transportadora_InscrEstadual,Transport" +
            "adora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Transport" +
            "adora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSocial,Transportador" +
            "a_UF[CodigoTransportadora,NomeTransportadora,IdTransportadora,Inativo,Transportadora_" +
            "Bairro,Transportadora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transpor" +
            "tadora_DddFixo,Transportadora_Email,Transportadora_FoneFixo,Transportadora_IdCep," +
            "Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio,Transportadora_IdPai" +
            "s,Transportadora_IdRegimeTributario,Transportadora_IdUf,Transportadora_InscrEstadua" +
            "l,Transportadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio" +
            ",Transportadora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSocial,Transportad" +
            "ora_Rntc,Transportadora_UF];Transportadora_IdCep[Transportadora_IdCep]#CodigoTransport" +
            "adora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_" +
            "CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportado" +
            "ra_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=T" +
            "ransportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_" +
            "IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndic" +
            "adorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_" +
            "IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdReg" +
            "imeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=T" +
            "ransportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunici" +
            "pal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Tra" +
            "nsportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transporta" +
            "dora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_Razao" +
            "Social,Transportadora_UF=Transportadora_UF];NomeTransportadora[Transportadora_Bairro=" +
            "Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Tra" +
            "nsportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportad" +
            "ora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transp" +
            "ortadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep," +
            "Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportad" +
            "ora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPa" +
            "is,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora" +
            "_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,T" +
            "ransportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro" +
            "=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transp" +
            "ortadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportado" +
            "ra_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Tr" +
            "ansportadora_UF];IdTransportadora[Transportadora_Bairro=Transportadora_Bairro,Transpor" +
            "tadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora" +
            "_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFix" +
            "o,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_F" +
            "oneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj" +
            "=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMuni" +
            "cipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Tr" +
            "ansportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportado" +
            "ra_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transport" +
            "adora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportad" +
            "ora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_No" +
            "meFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Tra" +
            "nsportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Inativo[Transportadora_B" +
            "airro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNP" +
            "J=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transpo" +
            "rtadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Tran" +
            "sportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep" +
            ",Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportado" +
            "ra_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais" +
            ",Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_Id" +
            "Uf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Trans" +
            "portadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Trans" +
            "portadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora" +
            "_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero" +
            ",Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportador" +
            "a_UF];Transportadora_Bairro[Transportadora_IdCep=Transportadora_IdCep,Transportadora_Id" +
            "IndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Tran" +
            "sportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRe" +
            "gimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_Id" +
            "Uf];Transportadora_CEP[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicad" +
            "orFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportad" +
            "ora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTrib" +
            "utario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Trans" +
            "portadora_CNPJ[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFisca" +
            "lPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMu" +
            "nicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=T" +
            "ransportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora" +
            "_Complemento[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPf" +
            "j=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunici" +
            "pio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transpo" +
            "rtadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_DddFix" +
            "o[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transporta" +
            "dora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transport" +
            "adora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegi" +
            "meTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Email[Transportadora_Id" +
            "Cep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFis" +
            "calPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transpo" +
            "rtadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transpo" +
            "rtadora_IdUf=Transportadora_IdUf];Transportadora_FoneFixo[Transportadora_IdCep=Transportado" +
            "ra_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transporta" +
            "dora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Tra" +
            "nsportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transp" +
            "ortadora_IdUf];Transportadora_InscrEstadual[Transportadora_IdCep=Transportadora_IdCep,Transpo" +
            "rtadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=T" +
            "ransportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegim" +
            "eTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transp" +
            "ortadora_InscrMunicipal[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorF" +
            "iscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMuni" +
            "cipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transp" +
            "ortadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Logradouro" +
            "[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_I" +
            "dIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPai" +
            "s=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,T" +
            "ransportadora_IdUf=Transportadora_IdUf];Transportadora_Municipio[Transportadora_IdCep=Transport" +
            "adora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportad" +
            "ora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transpo" +
            "rtadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_" +
            "IdUf];Transportadora_NomeFantasia[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdInd" +
            "icadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_Id" +
            "Municipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transpor" +
            "tadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Numero[Transpor" +
            "tadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicador" +
            "FiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transporta" +
            "dora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_" +
            "IdUf=Transportadora_IdUf];Transportadora_RazaoSocial[Transportadora_IdCep=Transportadora_IdCep,T" +
            "ransportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipi" +
            "o=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeT" +
            "ributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportado" +
            "ra_Rntc[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transport" +
            "adora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportad" +
            "ora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_Fon" +
            "eFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFis" +
            "calPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio" +
            ",Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_Id" +
            "RegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportado" +
            "ra_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro" +
            "=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantas" +
            "ia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=" +
            "Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Transportadora_UF[Transportadora_Id" +
            "Cep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalP" +
            "fj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_I" +
            "dPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf" +
            "=Transportadora_IdUf]#true#false")]
        public System.Nullable<int> Transportadora_IdMunicipio
        {
            // Reading has no side effects: no validation runs and no change notification is
            // raised, so callers may read the property as often as they like. A null result means
            // no municipality id is held, either because none was ever assigned or because null
            // was assigned later over an earlier number.
            get
            {
                // The stored Nullable<int> is returned as is, with HasValue and Value exactly as
                // the last accepted set left them, so a null stays null and is never turned into
                // zero on the way out.
                return _Transportadora_IdMunicipio;
            }
            // All change handling is guarded by the equality test below, so assigning the value
            // the property already holds does nothing: it skips validation, raises no events and
            // does not write the field. Only a real change reaches the validate, changing, write,
            // changed sequence, and that order must be kept for listeners to see consistent state.
            set
            {
                // GetValueOrDefault turns null into 0, so the first test alone would treat null
                // and 0 as equal; the HasValue test catches that case. Traces: stored null, new 0
                // gives 0 != 0 false but false != true true, so the change goes ahead. Stored 5,
                // new 5 gives false and false, so nothing happens. Stored 5, new null gives 5 != 0
                // true. Stored null, new null gives false and false, which is a no-op. Taken
                // together, the condition is true exactly when the two nullables differ in
                // presence or in number.
                if ((_Transportadora_IdMunicipio.GetValueOrDefault() != value.GetValueOrDefault()
                            || (_Transportadora_IdMunicipio.HasValue != value.HasValue)))
                {
                    // Validation runs on the incoming value before any event fires and before the
                    // field changes. If this call throws, the remaining lines never run, so the
                    // field keeps its old value and no changing or changed notification is sent.
                    // The name string passed here is the same literal as in the two event calls
                    // below and in the DataMember name, so renaming the property means updating
                    // every copy together.
                    base.ValidateProperty("Transportadora_IdMunicipio", value);
                    // The changing notification fires while _Transportadora_IdMunicipio still
                    // holds the old value, so anything that reads the property from a handler at
                    // this point sees the value from before the assignment. Raising it after the
                    // write would deny handlers that chance to see the old state.
                    this.RaiseDataMemberChanging("Transportadora_IdMunicipio");
                    // This is the only place the backing field is written. The accepted value is
                    // stored exactly as given, null included, after validation has passed and
                    // between the two notifications. Nothing here clamps or normalizes the number,
                    // so any int value the validation accepts, negative or zero, is stored
                    // unchanged.
                    _Transportadora_IdMunicipio = value;
                    // The changed notification fires only after the write, so handlers that read
                    // the property now get the new value. Because this line sits inside the
                    // inequality guard, repeatedly assigning the same value raises no events at
                    // all, which keeps listeners from reacting to assignments that change nothing.
                    this.RaiseDataMemberChanged("Transportadora_IdMunicipio");
                }
            }
        }
    }
}
#pragma warning restore 1591
