/*
 * Adds to the partial StkRomaneio entity a nullable short property,
 * Transportadora_IdIndicadorFiscalPfj, whose attributes set its data-contract name, XML form,
 * display label and a block of lookup and publication metadata held as strings. Reads hand back
 * the backing field unchanged. Writes go through a setter that does nothing when the value is
 * equal, and otherwise runs validation, raises a changing notification, stores the value and
 * raises a changed notification, in that order. Every one of those calls names the property by the
 * literal "Transportadora_IdIndicadorFiscalPfj", so that string, the DataMember Name and the
 * property name must stay identical if any of them is renamed.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
    
    
    public partial class StkRomaneio : global::Beltaro.Data.Entity {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Transportadora_IdIndicadorFiscalPfj")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Do" +
            "mainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Orde" +
            "rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCla" +
            "ss[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Look" +
            "UpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (Id Indicador Fiscal Pfj)]" +
            ";LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTran" +
            "sportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora" +
            "\", \"NomeTransportadora\" : \"Transportadora\", \"IdTransportadora\" : \"Id Transportadora" +
            "\", \"Inativo\" : \"Inativo\", \"Transportadora_Bairro\" : \"BairroTransportadora\", \"Transport" +
            "adora_CEP\" : \"CEP Transportadora\", \"Transportadora_CNPJ\" : \"CNPJ Transportadora\", \"Tr" +
            "ansportadora_Complemento\" : \"ComplementoTransportadora\", \"Transportadora_DddFixo" +
            "\" : \"Ddd Fixo Transportadora\", \"Transportadora_Email\" : \"Email Transportadora\", \"Tran" +
            "sportadora_FoneFixo\" : \"Fone Fixo Transportadora\", \"Transportadora_IdCep\" : \"Id Cep" +
            " Transportadora\", \"Transportadora_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"" +
            "Transportadora_IdMunicipio\" : \"Id Municipio Transportadora\", \"Transportadora_IdPais\" : \"" +
            "Id Pais Transportadora\", \"Transportadora_IdRegimeTributario\" : \"Id Regime Tributario\"" +
            ", \"Transportadora_IdUf\" : \"Id Uf Transportadora\", \"Transportadora_InscrEstadual\" : \"Inscr" +
            " Estadual Transportadora\", \"Transportadora_InscrMunicipal\" : \"Inscr Municipal Transport" +
            "adora\", \"Transportadora_Logradouro\" : \"LogradouroTransportadora\", \"Transportadora_Muni" +
            "cipio\" : \"Município Transportadora\", \"Transportadora_NomeFantasia\" : \"Nome Fantasia Tr" +
            "ansportadora\", \"Transportadora_Numero\" : \"Número Transportadora\", \"Transportadora_Raza" +
            "oSocial\" : \"Razao Social Nome Completo Transportadora\", \"Transportadora_Rntc\" : \"Rntc Tr" +
            "ansportadora\", \"Transportadora_UF\" : \"Uf Transportadora\"}];LookUpColumns[{\"CodigoTrans" +
            "portadora\" : true, \"NomeTransportadora\" : true, \"IdTransportadora\" : false, \"Inativo\" : " +
            "false, \"Transportadora_Bairro\" : false, \"Transportadora_CEP\" : false, \"Transportadora_C" +
            "NPJ\" : false, \"Transportadora_Complemento\" : false, \"Transportadora_DddFixo\" : false, \"" +
            "Transportadora_Email\" : false, \"Transportadora_FoneFixo\" : false, \"Transportadora_IdCep" +
            "\" : false, \"Transportadora_IdIndicadorFiscalPfj\" : false, \"Transportadora_IdMunicipio\"" +
            " : false, \"Transportadora_IdPais\" : false, \"Transportadora_IdRegimeTributario\" : false" +
            ", \"Transportadora_IdUf\" : false, \"Transportadora_InscrEstadual\" : false, \"Transportad" +
            "ora_InscrMunicipal\" : false, \"Transportadora_Logradouro\" : false, \"Transportadora_Munic" +
            "ipio\" : false, \"Transportadora_NomeFantasia\" : false, \"Transportadora_Numero\" : false," +
            " \"Transportadora_RazaoSocial\" : false, \"Transportadora_Rntc\" : false, \"Transportadora_" +
            "UF\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_P" +
            "FJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LCF_INDICADOR_FISCAL" +
            "_PFJ.ID_INDICADOR_FISCAL_PFJ", IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#Transportadora_IdIndicadorFiscalPfj#false##6:0##Id" +
            " Indicador Fiscal Pfj#12#false##::LookUpTbcTransportadora##false#false#TBC_TRANSP" +
            "ORTADORA#TBC_TRANSPORTADORA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryabl" +
            "e#Transportadora_Bairro,Transportadora_CEP,Transportadora_CNPJ,Transportadora_Com" +
            "plemento,Transportadora_DddFixo,Transportadora_Email,Transportadora_FoneFixo,Tran" +
            "sportadora_InscrEstadual,Transportadora_InscrMunicipal,Transportadora_Logradouro," +
            "Transportadora_Municipio,Transportadora_NomeFantasia,Transportadora_Numero,Transp" +
            "ortadora_RazaoSocial,Transportadora_UF[CodigoTransportadora,NomeTransportadora,Id" +
            "Transportadora,Inativo,Transportadora_Bairro,Transportadora_CEP,Transportadora_CN" +
            "PJ,Transportadora_Complemento,Transportadora_DddFixo,Transportadora_Email,Transpo" +
            "rtadora_FoneFixo,Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj,Transpor" +
            "tadora_IdMunicipio,Transportadora_IdPais,Transportadora_IdRegimeTributario,Transpo" +
            "rtadora_IdUf,Transportadora_InscrEstadual,Transportadora_InscrMunicipal,Transporta" +
            "dora_Logradouro,Transportadora_Municipio,Transportadora_NomeFantasia,Transportador" +
            "a_Numero,Transportadora_RazaoSocial,Transportadora_Rntc,Transportadora_UF];Transpo" +
            "rtadora_IdCep[Transportadora_IdCep]#CodigoTransportadora[Transportadora_Bairro=Tra" +
            "nsportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Trans" +
            "portadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportador" +
            "a_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transpor" +
            "tadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,T" +
            "ransportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportado" +
            "ra_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPa" +
            "is,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportado" +
            "ra_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadu" +
            "al,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logra" +
            "douro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,T" +
            "ransportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transp" +
            "ortadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportador" +
            "a_UF=Transportadora_UF];NomeTransportadora[Transportadora_Bairro=Transportadora_Bai" +
            "rro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,T" +
            "ransportadora_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transpo" +
            "rtadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_FoneFixo=T" +
            "ransportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdI" +
            "ndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Tr" +
            "ansportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora" +
            "_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transport" +
            "adora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora" +
            "_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportad" +
            "ora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_Nome" +
            "Fantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Tr" +
            "ansportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportador" +
            "a_UF];IdTransportadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CE" +
            "P=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complem" +
            "ento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Trans" +
            "portadora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFix" +
            "o,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Tra" +
            "nsportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunici" +
            "pio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Tr" +
            "ansportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportado" +
            "ra_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transpor" +
            "tadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transporta" +
            "dora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_N" +
            "omeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=T" +
            "ransportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Inativo[Transportador" +
            "a_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_" +
            "CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Trans" +
            "portadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,T" +
            "ransportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_I" +
            "dCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transpor" +
            "tadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_Id" +
            "Pais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportado" +
            "ra_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,T" +
            "ransportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=" +
            "Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transport" +
            "adora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_N" +
            "umero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transpo" +
            "rtadora_UF];Transportadora_Bairro[Transportadora_IdCep=Transportadora_IdCep,Transporta" +
            "dora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicip" +
            "io=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportad" +
            "ora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transport" +
            "adora_IdUf];Transportadora_CEP[Transportadora_IdCep=Transportadora_IdCep,Transportador" +
            "a_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=T" +
            "ransportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_Id" +
            "RegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_I" +
            "dUf];Transportadora_CNPJ[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdInd" +
            "icadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transpor" +
            "tadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeT" +
            "ributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Tr" +
            "ansportadora_Complemento[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdInd" +
            "icadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transpor" +
            "tadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeT" +
            "ributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Tr" +
            "ansportadora_DddFixo[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicado" +
            "rFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora" +
            "_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributar" +
            "io=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transporta" +
            "dora_Email[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=" +
            "Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio" +
            ",Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transporta" +
            "dora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_FoneFixo" +
            "[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transporta" +
            "dora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transport" +
            "adora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRe" +
            "gimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_InscrEstadual[Tran" +
            "sportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_I" +
            "dIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_" +
            "IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTri" +
            "butario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_InscrMunicipal[Transporta" +
            "dora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndic" +
            "adorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais" +
            "=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributari" +
            "o,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Logradouro[Transportadora_IdCep" +
            "=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFisca" +
            "lPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transpor" +
            "tadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transp" +
            "ortadora_IdUf=Transportadora_IdUf];Transportadora_Municipio[Transportadora_IdCep=Transpor" +
            "tadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Tran" +
            "sportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_Id" +
            "Pais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_" +
            "IdUf=Transportadora_IdUf];Transportadora_NomeFantasia[Transportadora_IdCep=Transportadora" +
            "_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transporta" +
            "dora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,T" +
            "ransportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Tr" +
            "ansportadora_IdUf];Transportadora_Numero[Transportadora_IdCep=Transportadora_IdCep,Transp" +
            "ortadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunici" +
            "pio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora" +
            "_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_" +
            "IdUf];Transportadora_RazaoSocial[Transportadora_IdCep=Transportadora_IdCep,Transportadora" +
            "_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Tran" +
            "sportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegim" +
            "eTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Tr" +
            "ansportadora_Rntc[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transpor" +
            "tadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportad" +
            "ora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transp" +
            "ortadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transp" +
            "ortadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Tra" +
            "nsportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_Id" +
            "Pais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_I" +
            "dUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transpor" +
            "tadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportado" +
            "ra_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportadora_NomeFantasi" +
            "a=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_" +
            "RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Transportadora" +
            "_UF[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transpor" +
            "tadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transpor" +
            "tadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdReg" +
            "imeTributario,Transportadora_IdUf=Transportadora_IdUf]#true#false")]
        public System.Nullable<short> Transportadora_IdIndicadorFiscalPfj {
            // The getter does no computation or lazy loading; it returns whatever the setter last
            // stored, and null means no indicator has been assigned.
            get {
                // The raw field is returned, so a caller reading this during a changing
                // notification sees the old value, and during a changed notification sees the new
                // one.
                return this._Transportadora_IdIndicadorFiscalPfj;
            }
            // The setter keeps one rule: the validate, changing, assign and changed steps run
            // together, and only when the incoming value differs from the stored one. Writing the
            // value the property already holds is a silent no-op, so repeated assignments from
            // bindings or lookups raise no events.
            set {
                // The stored short? is widened to int? through the lifted implicit conversion. A
                // null stays null and a number keeps its value, for example 7 becomes 7, so the
                // comparison below works on the same values.
                System.Nullable<int> _x7 = _Transportadora_IdIndicadorFiscalPfj;
                // The incoming value is widened the same way, so both sides of the test have the
                // same type.
                System.Nullable<int> _x8 = value;
                // A value counts as changed when the underlying numbers differ or when exactly one
                // side is null. GetValueOrDefault alone cannot tell null from zero, and the
                // HasValue test covers that case. Old null and new 0 give 0 != 0 false but
                // HasValue false != true true, so the branch runs. Old 3 and new null give 3 != 0
                // true. Old 3 and new 3 give false on both tests, so nothing happens. The
                // non-short-circuit | evaluates both tests, which here is harmless because neither
                // has side effects.
                if ((_x7.GetValueOrDefault() != _x8.GetValueOrDefault() | _x7.HasValue != _x8.HasValue)) {
                    // Validation receives the incoming value while the field still holds the old
                    // one. It runs before any notification and before the store, so nothing is
                    // raised or written ahead of it.
                    this.ValidateProperty("Transportadora_IdIndicadorFiscalPfj", value);
                    // The changing notification goes out before the assignment. Anything that
                    // reads the property at this point still gets the old value.
                    this.RaiseDataMemberChanging("Transportadora_IdIndicadorFiscalPfj");
                    // The original short? value is stored, not the widened int? copy, so the field
                    // keeps its declared type and a null stays null.
                    _Transportadora_IdIndicadorFiscalPfj = value;
                    // The changed notification is raised only after the store, so listeners that
                    // read the property here see the new value. It fires once for each real change
                    // and never for an equal write.
                    this.RaiseDataMemberChanged("Transportadora_IdIndicadorFiscalPfj");
                }
            }
        }
    }
}
