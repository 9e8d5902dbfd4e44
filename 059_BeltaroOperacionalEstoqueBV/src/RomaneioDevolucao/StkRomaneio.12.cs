/*
 * Exposes a nullable integer, Destinatario_IdCep, on the StkRomaneio entity and keeps it in the
 * _Destinatario_IdCep field. Attributes describe it for data-contract and XML serialization, for
 * display, and for a lookup over TBC_PFJ records that fills related Destinatario_ fields. Reading
 * returns the stored field directly. Writing does nothing unless the value differs. Otherwise it
 * runs validation, a changing notification, the assignment and a changed notification, in that
 * order, so handlers see the old value during the first notification and the new one during the
 * second.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using System.Linq;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Documento.BM;
using Beltaro.Tools;
using Financ = Beltaro.Administrativo.BM;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
///Romaneio de Devolução
public partial class StkRomaneio : Entity
{
#region ESTOQUE
#region _Destinatario_IdCep
/// <summary>
/// The data-member name matches the property name. EmitDefaultValue is true, so a null CEP id is
/// still written out rather than omitted. XmlAttribute makes XmlSerializer write the value as an
/// attribute instead of a child element. In the LookUpInfo string, the property is a nullable Int32
/// with precision 12:0, the same as Precision in FunctionalPoint below. It names LookUpTbcPfj over
/// TBC_PFJ and lists the fields tied to the chosen row, from CodigoPfj through Pais. Each of those
/// fields carries the same six Destinatario_Id* pairings in brackets. EdmKey gives the path from
/// STK_ROMANEIO through STK_ROMANEIO_NF_LISTA and TBC_PFJ to GEO_CEP.ID_CEP, and FilterDataKey
/// repeats that same path.
/// </summary>
[DataMember(Name = "Destinatario_IdCep", EmitDefaultValue = true)][XmlAttribute]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#Destinatario_IdCep#true##12:0##Id Cep Destinatario_#8#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP")]
[DisplayAttribute(Name = "Id Cep Destinatario_", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
[EditableAttribute(true)]
[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Cep Destinatario_)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Cliente / Fornecedor"", ""Destinatario_Bairro"" : ""Bairro Destinatario"", ""Destinatario_Cep"" : ""Cep Destinatario"", ""Destinatario_CNPJ"" : ""CNPJ Destinatário"", ""Destinatario_Complemento"" : ""Complemento Destinatario"", ""Destinatario_DddFixo"" : ""Ddd Fixo Destinatario_"", ""Destinatario_Email"" : ""Email Destinatario"", ""Destinatario_FoneFixo"" : ""Fone Fixo Destinatario_"", ""Destinatario_IdCep"" : ""Id Cep Destinatario_"", ""Destinatario_IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj Destinatario_"", ""Destinatario_IdMunicipio"" : ""Id Municipio Destinatario"", ""Destinatario_IdPais"" : ""Id Pais Destinatario"", ""Destinatario_IdRegimeTributario"" : ""Id Regime Tributario Destinatario"", ""Destinatario_IdUf"" : ""Id Uf Destinatario_"", ""Destinatario_InscrEstadual"" : ""Inscr Estadual Destinatario"", ""Destinatario_InscrMunicipal"" : ""Inscr Municipal Destinatario"", ""Destinatario_Logradouro"" : ""Logradouro Destinatario_"", ""Destinatario_Municipio"" : ""Municipio Destinatario"", ""Destinatario_NomeFantasiaApelido"" : ""Nome Fantasia Apelido Destinatario"", ""Destinatario_Numero"" : ""Numero Destinatario"", ""Destinatario_UF"" : ""Uf Destinatario_"", ""IdPfj"" : ""Id Pfj"", ""Destinatario_RazaoSocialNomeCompleto"" : ""Razao Social / Nome Completo"", ""IndicaFilial"" : ""Indica Filial"", ""Destinatario_Pais"" : ""Pais Destinatario_""}];LookUpColumns[{""CodigoPfj"" : true, ""Destinatario_Bairro"" : false, ""Destinatario_Cep"" : false, ""Destinatario_CNPJ"" : false, ""Destinatario_Complemento"" : false, ""Destinatario_DddFixo"" : false, ""Destinatario_Email"" : false, ""Destinatario_FoneFixo"" : false, ""Destinatario_IdCep"" : false, ""Destinatario_IdIndicadorFiscalPfj"" : false, ""Destinatario_IdMunicipio"" : false, ""Destinatario_IdPais"" : false, ""Destinatario_IdRegimeTributario"" : false, ""Destinatario_IdUf"" : false, ""Destinatario_InscrEstadual"" : false, ""Destinatario_InscrMunicipal"" : false, ""Destinatario_Logradouro"" : false, ""Destinatario_Municipio"" : false, ""Destinatario_NomeFantasiaApelido"" : false, ""Destinatario_Numero"" : false, ""Destinatario_UF"" : false, ""IdPfj"" : false, ""Destinatario_RazaoSocialNomeCompleto"" : true, ""IndicaFilial"" : true, ""Destinatario_Pais"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
public System.Nullable<int> Destinatario_IdCep
{
    // Returns the stored value as is, with no validation and no notification. Callers must handle
    // null, because the type is Nullable<int> and the setter accepts null without special
    // treatment.
    get
    {
        // Reading the field directly keeps the getter free of side effects. Serializers and lookup
        // code can call it repeatedly without raising events.
        return _Destinatario_IdCep;
    }

    // Every write passes through the guard below, so assigning the current value again is a silent
    // no-op. Only a real change reaches validation and the change notifications.
    set
    {
        // The lifted != on Nullable<int> treats two nulls as equal and null versus any number as
        // different. For example, if the field holds 7, assigning 7 skips everything below, with
        // no validation and no events. Assigning null or 0 to a field holding 7 enters the block.
        // Assigning 0 when the field is null also enters it, because null is not equal to 0.
        if(_Destinatario_IdCep != value)
        {
            // Validation runs on the candidate value before any state changes. It uses the same
            // property name string as the data member, so messages and rules line up with the
            // serialized name. If this call throws, the steps below never run, the field keeps its
            // previous value and no change notification is raised.
            ValidateProperty("Destinatario_IdCep", value);
            // This is raised before the assignment, so a handler that reads Destinatario_IdCep
            // here still sees the old value. It can record the original or react before the change
            // lands. Moving the assignment above this line would make those handlers observe the
            // new value instead.
            RaiseDataMemberChanging("Destinatario_IdCep");
            // The assignment happens only after validation succeeded and the changing notification
            // went out. Within this setter, the field therefore never holds a value that was not
            // validated first.
            _Destinatario_IdCep = value;
            // The changed notification follows the assignment, so any handler that reads the
            // property now gets the new value. The name string must stay in step with the property
            // name and with the string passed to the two calls above, or listeners keyed on the
            // name will not match.
            RaiseDataMemberChanged("Destinatario_IdCep");
}
}
}
#endregion
#endregion
}
}
