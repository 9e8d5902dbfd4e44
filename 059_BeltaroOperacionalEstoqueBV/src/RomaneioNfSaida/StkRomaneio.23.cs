/*
 * Holds the recipient's country id on a shipping-list entity as a nullable short. Its attributes
 * tell the surrounding framework how to serialize, display and filter the value, and how to fill
 * it from a lookup of TBC_PFJ records. Reads come straight from a backing field. Writes go through
 * a setter that ignores unchanged values; otherwise it validates, announces the change, stores the
 * value and announces completion, in that order. The value is resolved by an expression that
 * prefers the country linked to the TBC_PFJ record and falls back to the country reached through
 * the CRM_PFJ record's postal code, municipality and federation unit.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneio :      Beltaro.Data.Entity
    {
        /// <summary>
        /// Serialized as Destinatario_IdPais and as an XML attribute. EmitDefaultValue true means a
        /// null is still written rather than omitted. Display order is 7, and AutoGenerateField
        /// false keeps generated forms from adding the field on their own. The FunctionalPoint
        /// string names LookUpTbcPfj, with executeLookUpTbcPfj and finalizeLookUpTbcPfj, for the
        /// selection dialog; CodigoPfj and the full name are the columns shown by default. The key
        /// expression takes the TBC_PFJ country unless it is null. For example, a null there and 5
        /// on the CEP path yields 5. LookUpInfo copies each chosen row onto the six
        /// Destinatario_Id* fields.
        /// </summary>
        [DataMember(Name = "Destinatario_IdPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pais Destinatario", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Pais Destinatario)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Destinatário\", \"Destinatario_Bairro\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social ou Nome Completo do Destinatário\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : false, \"Destinatario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS", LookUpInfo = @"System.Nullable<Int16>#Destinatario_IdPais#true##60##Id Pais Destinatario#11#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", IsSuggestion = false)]
        public short? Destinatario_IdPais
        {
            // Returns the backing field as stored, null included, with no validation or
            // notification on read.
            get
            {
                return _Destinatario_IdPais;
            }
            // Every real change follows one fixed sequence: compare, validate, raise changing,
            // assign, raise changed. Handlers and validation rely on that order, so new logic
            // belongs inside the guarded block and must not reorder its four steps.
            set
    		{
                // Both sides are widened to int?, so the comparison is lifted over nullables. Null
                // against null counts as equal and skips the body, null against 3 counts as
                // different, and 3 against 3 skips. Assigning the current value again therefore
                // triggers no validation and no events.
                if (((int?)this._Destinatario_IdPais) != ((int?)value))
                {
                    // Validation runs on the incoming value before any event fires or the field is
                    // touched, so whatever it does happens while the old value is still in place.
                    this.ValidateProperty("Destinatario_IdPais", value);
                    // Raised while the field still holds the previous country id, so handlers of
                    // the changing notification can still read the old value.
                    this.RaiseDataMemberChanging("Destinatario_IdPais");
                    // The store sits between the two notifications, after validation, so the field
                    // changes only once the incoming value has been checked and announced.
                    this._Destinatario_IdPais = value;
                    // Raised last, so handlers that read Destinatario_IdPais see the new value.
                    // Moving this call above the assignment would hand them the stale one.
                    this.RaiseDataMemberChanged("Destinatario_IdPais");
                }
            }
        }
    }
}
