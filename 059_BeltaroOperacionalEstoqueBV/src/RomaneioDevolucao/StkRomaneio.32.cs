namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System;
using System.Xml;
using System.Xml.XPath;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.Transactions;

/// <summary>
/// Class that defines data entity (instances are corresponding to STK_ROMANEIO table in database)
/// </summary>
public partial class StkRomaneio : Entity
{
    #region Primitive Properties
    /// <summary>
    /// There are no comments for Transportadora_Logradouro in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora_Logradouro", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "LogradouroTransportadora", Description = "", Order = 23, AutoGenerateField = false, GroupName = "")]
    [BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (LogradouroTransportadora)];LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];LookUpDisplayColumns[{""CodigoTransportadora"" : ""Código da Transportadora"", ""NomeTransportadora"" : ""Trasnportadora"", ""IdTransportadora"" : ""Id Transportadora"", ""Inativo"" : ""Inativo"", ""Transportadora_Bairro"" : ""BairroTransportadora"", ""Transportadora_CEP"" : ""CEP Transportadora"", ""Transportadora_CNPJ"" : ""CNPJ Transportadora"", ""Transportadora_Complemento"" : ""ComplementoTransportadora"", ""Transportadora_DddFixo"" : ""Ddd Fixo Transportadora"", ""Transportadora_Email"" : ""Email Transportadora"", ""Transportadora_FoneFixo"" : ""Fone Fixo Transportadora"", ""Transportadora_IdCep"" : ""Id Cep Transportadora"", ""Transportadora_IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj"", ""Transportadora_IdMunicipio"" : ""Id Municipio Transportadora"", ""Transportadora_IdPais"" : ""Id Pais Transportadora"", ""Transportadora_IdRegimeTributario"" : ""Id Regime Tributario"", ""Transportadora_IdUf"" : ""Id Uf Transportadora"", ""Transportadora_InscrEstadual"" : ""Inscr Estadual Transportadora"", ""Transportadora_InscrMunicipal"" : ""Inscr Municipal Transportadora"", ""Transportadora_Logradouro"" : ""LogradouroTransportadora"", ""Transportadora_Municipio"" : ""Município Transportadora"", ""Transportadora_NomeFantasia"" : ""Nome Fantasia Transportadora"", ""Transportadora_Numero"" : ""Número Transportadora"", ""Transportadora_RazaoSocial"" : ""Razao Social Nome Completo Transportadora"", ""Transportadora_Rntc"" : ""Rntc Transportadora"", ""Transportadora_UF"" : ""Uf Transportadora""}];LookUpColumns[{""CodigoTransportadora"" : true, ""NomeTransportadora"" : true, ""IdTransportadora"" : false, ""Inativo"" : false, ""Transportadora_Bairro"" : false, ""Transportadora_CEP"" : false, ""Transportadora_CNPJ"" : false, ""Transportadora_Complemento"" : false, ""Transportadora_DddFixo"" : false, ""Transportadora_Email"" : false, ""Transportadora_FoneFixo"" : false, ""Transportadora_IdCep"" : false, ""Transportadora_IdIndicadorFiscalPfj"" : false, ""Transportadora_IdMunicipio"" : false, ""Transportadora_IdPais"" : false, ""Transportadora_IdRegimeTributario"" : false, ""Transportadora_IdUf"" : false, ""Transportadora_InscrEstadual"" : false, ""Transportadora_InscrMunicipal"" : false, ""Transportadora_Logradouro"" : false, ""Transportadora_Municipio"" : false, ""Transportadora_NomeFantasia"" : false, ""Transportadora_Numero"" : false, ""Transportadora_RazaoSocial"" : false, ""Transportadora_Rntc"" : false, ""Transportadora_UF"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Transportadora_Logradouro#false##60:0##LogradouroTransportadora#19#false##::L" +
        "ookUpTbcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro." +
        "Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Transportadora_Bairro,Trans" +
        "portadora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_Dd" +
        "dFixo,Transportadora_Email,Transportadora_FoneFixo,Transportadora_InscrEstadua" +
        "l,Transportadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Munic" +
        "ipio,Transportadora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSoc" +
        "ial,Transportadora_UF[CodigoTransportadora,NomeTransportadora,IdTransportadora" +
        ",Inativo,Transportadora_Bairro,Transportadora_CEP,Transportadora_CNPJ,Transport" +
        "adora_Complemento,Transportadora_DddFixo,Transportadora_Email,Transportadora_Fo" +
        "neFixo,Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj,Transportadora" +
        "_IdMunicipio,Transportadora_IdPais,Transportadora_IdRegimeTributario,Transporta" +
        "dora_IdUf,Transportadora_InscrEstadual,Transportadora_InscrMunicipal,Transporta" +
        "dora_Logradouro,Transportadora_Municipio,Transportadora_NomeFantasia,Transporta" +
        "dora_Numero,Transportadora_RazaoSocial,Transportadora_Rntc,Transportadora_UF];" +
        "Transportadora_IdCep[Transportadora_IdCep]#" +
        "CodigoTransportadora[" +
        "Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP," +
        "Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento," +
        "Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email," +
        "Transportadora_FoneFixo=Transportadora_FoneFixo," +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf," +
        "Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal," +
        "Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
        "Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero," +
        "Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];" +
        "NomeTransportadora[" +
        "Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP," +
        "Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento," +
        "Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email," +
        "Transportadora_FoneFixo=Transportadora_FoneFixo," +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf," +
        "Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal," +
        "Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
        "Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero," +
        "Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];" +
        "IdTransportadora[" +
        "Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP," +
        "Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento," +
        "Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email," +
        "Transportadora_FoneFixo=Transportadora_FoneFixo," +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf," +
        "Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal," +
        "Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
        "Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero," +
        "Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];" +
        "Inativo[" +
        "Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP," +
        "Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento," +
        "Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email," +
        "Transportadora_FoneFixo=Transportadora_FoneFixo," +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf," +
        "Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal," +
        "Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
        "Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero," +
        "Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];" +
        "Transportadora_Bairro[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_CEP[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_CNPJ[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_Complemento[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_DddFixo[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_Email[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_FoneFixo[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_InscrEstadual[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_InscrMunicipal[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_Logradouro[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_Municipio[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_NomeFantasia[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_Numero[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_RazaoSocial[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];" +
        "Transportadora_Rntc[" +
        "Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP," +
        "Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento," +
        "Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email," +
        "Transportadora_FoneFixo=Transportadora_FoneFixo," +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf," +
        "Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal," +
        "Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio," +
        "Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero," +
        "Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];" +
        "Transportadora_UF[" +
        "Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
        "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais," +
        "Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf]" +
        "#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO")]
    public string Transportadora_Logradouro
    {
        // The getter has no side effects and does no conversion or lazy loading. Because the
        // FunctionalPoint metadata marks the column IsNull[true], callers must expect null as well
        // as an empty or shorter-than-60 string.
        get
        {
            // This returns the stored reference exactly as the setter last assigned it. It is not
            // trimmed, padded or defaulted, so a value that was never set reads back as the
            // field's default.
            return _Transportadora_Logradouro;
        }
        // Writes follow one fixed order: compare, validate, raise the changing notice, assign,
        // then raise the changed notice. Changing this order alters what validators and listeners
        // observe, and whether a rejected value can leak into the field.
        set
        {
            // The string inequality operator compares values ordinally and case-sensitively, and
            // it handles null on either side. For example, writing "Rua A" over "Rua A" or null
            // over null does nothing: there is no validation and no notification. Writing "rua a"
            // over "Rua A" counts as a change and runs the full sequence. This keeps repeated
            // assignments of the same text from marking the entity as modified.
            if (_Transportadora_Logradouro != value)
            {
                // Validation runs against the incoming value before anything is changed, using the
                // property name that matches the DataMember Name above. If ValidateProperty
                // throws, execution stops here. The old value then stays in the field and neither
                // notification is raised, so a rejected value never becomes visible.
                ValidateProperty("Transportadora_Logradouro", value);
                // The changing notice is raised while the field still holds the previous value.
                // This lets listeners capture the original value, for example for change tracking
                // or undo, before it is overwritten. Moving it after the assignment would hand
                // them the new value instead.
                RaiseDataMemberChanging("Transportadora_Logradouro");
                // This is the only place the field is written, and only after validation has
                // succeeded. Direct writes to the field elsewhere would bypass both the validation
                // and the notifications.
                _Transportadora_Logradouro = value;
                // The changed notice comes after the assignment, so a listener reading
                // Transportadora_Logradouro through the getter at this point sees the new value.
                // The name string must match the one used for validation and for the changing
                // notice, or listeners will see mismatched property names.
                RaiseDataMemberChanged("Transportadora_Logradouro");
            }
        }
    }
    #endregion

}
}
