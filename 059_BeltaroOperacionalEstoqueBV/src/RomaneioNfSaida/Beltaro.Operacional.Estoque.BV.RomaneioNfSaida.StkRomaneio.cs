/*
 * Defines the mapped data properties of the outbound goods romaneio entity. Each public property
 * wraps a private field and carries attributes that map it to a path under STK_ROMANEIO, cap its
 * length or precision, set its display order and, for three of them, attach a selection lookup.
 * Every setter runs the same steps in the same order. It returns early when the value is
 * unchanged, calls ValidateProperty with the incoming value, raises the changing event, writes the
 * field and then raises the changed event. The attribute strings are plain data read by the
 * surrounding framework, so their field names must match property names exactly.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;


    #region Classes

    /// <summary>
    /// Romaneio de saída de mercadoria
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// EdmKey picks the country in two steps. If the linked TBC_PFJ record has a null PAIS, the
        /// value comes from CRM_PFJ.DESC_PAIS, and otherwise TBC_PFJ.PAIS wins. For example, a null
        /// PAIS with DESC_PAIS set yields DESC_PAIS. FilterDataKey states the same choice in "is
        /// null" form. LookUpTbcPfj shows only CodigoPfj and Destinatario_RazaoSocialNomeCompleto.
        /// Every field listed in LookUpInfo carries the same bracketed set of six Destinatario_Id*
        /// keys. This is the only property in the file whose FunctionalPoint sets
        /// ExcludedAsFilter[true]; the others set it to false.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name="Pais")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Destinatario_Pais#false##600##Pais Destinatario_#24#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código do Destinatário"", ""Destinatario_Bairro"" : ""Bairro Destinatario"", ""Destinatario_Cep"" : ""Cep Destinatario"", ""Destinatario_CNPJ"" : ""CNPJ Destinatário"", ""Destinatario_Complemento"" : ""Complemento Destinatario"", ""Destinatario_DddFixo"" : ""Ddd Fixo Destinatario_"", ""Destinatario_Email"" : ""Email Destinatario"", ""Destinatario_FoneFixo"" : ""Fone Fixo Destinatario_"", ""Destinatario_IdCep"" : ""Id Cep Destinatario_"", ""Destinatario_IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj Destinatario_"", ""Destinatario_IdMunicipio"" : ""Id Municipio Destinatario"", ""Destinatario_IdPais"" : ""Id Pais Destinatario"", ""Destinatario_IdRegimeTributario"" : ""Id Regime Tributario Destinatario"", ""Destinatario_IdUf"" : ""Id Uf Destinatario_"", ""Destinatario_InscrEstadual"" : ""Inscr Estadual Destinatario"", ""Destinatario_InscrMunicipal"" : ""Inscr Municipal Destinatario"", ""Destinatario_Logradouro"" : ""Logradouro Destinatario_"", ""Destinatario_Municipio"" : ""Municipio Destinatario"", ""Destinatario_NomeFantasiaApelido"" : ""Nome Fantasia Apelido Destinatario"", ""Destinatario_Numero"" : ""Numero Destinatario"", ""Destinatario_UF"" : ""Uf Destinatario_"", ""IdPfj"" : ""Id Pfj"", ""Destinatario_RazaoSocialNomeCompleto"" : ""Razao Social ou Nome Completo do Destinatário"", ""IndicaFilial"" : ""Indica Filial"", ""Destinatario_Pais"" : ""Pais Destinatario_""}];LookUpColumns[{""CodigoPfj"" : true, ""Destinatario_Bairro"" : false, ""Destinatario_Cep"" : false, ""Destinatario_CNPJ"" : false, ""Destinatario_Complemento"" : false, ""Destinatario_DddFixo"" : false, ""Destinatario_Email"" : false, ""Destinatario_FoneFixo"" : false, ""Destinatario_IdCep"" : false, ""Destinatario_IdIndicadorFiscalPfj"" : false, ""Destinatario_IdMunicipio"" : false, ""Destinatario_IdPais"" : false, ""Destinatario_IdRegimeTributario"" : false, ""Destinatario_IdUf"" : false, ""Destinatario_InscrEstadual"" : false, ""Destinatario_InscrMunicipal"" : false, ""Destinatario_Logradouro"" : false, ""Destinatario_Municipio"" : false, ""Destinatario_NomeFantasiaApelido"" : false, ""Destinatario_Numero"" : false, ""Destinatario_UF"" : false, ""IdPfj"" : false, ""Destinatario_RazaoSocialNomeCompleto"" : true, ""IndicaFilial"" : false, ""Destinatario_Pais"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [DisplayAttribute(Name = "País", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)] 
        public string Pais
        {
            // The getter returns the stored text as it is, with no trimming, defaulting or
            // fallback between the two country sources. That fallback lives only in the EdmKey
            // mapping.
            get
            {
                return _Pais;
            }
            set
            {
                // String != compares by value and is case-sensitive. Assigning the same text again
                // skips validation and both events. A change in case, such as "Brasil" to
                // "BRASIL", or a change from null to "", counts as a change and runs the full
                // sequence.
                if (_Pais != value)
                {
                    // Validation sees the incoming value before the changing event fires and
                    // before the field is written. Checks such as the 60-character
                    // BeltaroStringLength see the new text while _Pais still holds the old one.
                    ValidateProperty("Pais", value);
                    // This runs only after ValidateProperty has returned. At the moment of this
                    // call, _Pais still holds the previous country, so anything handling the
                    // changing event reads the old value through the getter.
                    RaiseDataMemberChanging("Pais");
                    // If ValidateProperty throws, execution never reaches this write, and _Pais
                    // keeps its previous value.
                    _Pais = value;
                    // The changed event is raised after the write, so its handlers read the new
                    // country through the getter.
                    RaiseDataMemberChanged("Pais");
                }
            }
        }
    
        /// <summary>
        /// The plate comes straight from STK_ROMANEIO_NF_LISTA.PLACA_VEICULO. Its 10-character
        /// BeltaroStringLength matches Precision[10:0], and it is both editable and available as a
        /// filter.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name="PlacaVeiculo")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [DisplayAttribute(Name = "Placa do Veículo", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)] 
        public string PlacaVeiculo
        {
            get
            {
                return _PlacaVeiculo;
            }
            set
            {
                // The plate uses the same case-sensitive comparison as the other string
                // properties. Reassigning "ABC1D23" is a no-op, but changing it to "abc1d23" is
                // treated as an edit.
                if (_PlacaVeiculo != value)
                {
                    // The new plate is validated before anything is raised or stored. An
                    // 11-character value is checked against the 10-character limit while
                    // _PlacaVeiculo still holds the old plate.
                    ValidateProperty("PlacaVeiculo", value);
                    RaiseDataMemberChanging("PlacaVeiculo");
                    // Storing after both validation and the changing event keeps the field and its
                    // notifications in step: when the changed event fires, the getter already
                    // returns the new plate.
                    _PlacaVeiculo = value;
                    RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }
    
        /// <summary>
        /// This is the only numeric property in the file. Nullable&lt;int&gt; lets the count be
        /// absent, as IsNull[true] allows. Precision[12:0] means no decimal places. There is no
        /// BeltaroStringLength attribute because the value is not text. The value maps directly to
        /// STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES and is shown through a NumericTextBox.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name="QtdeVolumes")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
        [DisplayAttribute(Name = "Qtde Volumes", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)] 
        public Nullable<int> QtdeVolumes
        {
            get
            {
                return _QtdeVolumes;
            }
            set
            {
                // The lifted != operator on Nullable<int> treats null as a value of its own. Going
                // from null to 0 is a change. Going from 3 to 3, or from null to null, is not, and
                // those assignments skip validation and events.
                if (_QtdeVolumes != value)
                {
                    // Passing the nullable as an object boxes it. A count with no value arrives at
                    // ValidateProperty as a null reference, and 7 arrives as a boxed int 7.
                    ValidateProperty("QtdeVolumes", value);
                    RaiseDataMemberChanging("QtdeVolumes");
                    // The field is written only after the changing event, so handlers of that
                    // event still read the previous count.
                    _QtdeVolumes = value;
                    RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }
    
        /// <summary>
        /// The customer name comes from the invoice list's CRM_PFJ record and is picked through
        /// LookUpCrmPfj. That lookup shows CodigoCrmPfj and NomeCliente and hides IdCrmPfj and this
        /// field itself. LookUpInfo lists groups of Destinatario_ fields, each followed by a
        /// bracketed set of related fields. The names in those groups must match property names
        /// exactly. Precision[100:0] and BeltaroStringLength(100) both cap the text at 100
        /// characters.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name="RazaoSocialNomeCompletoCliente")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialNomeCompletoCliente#false##1000##Razao Social Nome Completo#3#false##::LookUpCrmPfj##false#false##CRM_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep,Destinatario_Logradouro[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf,Destinatario_Municipio,Destinatario_IdMunicipio,Destinatario_IdCep,Destinatario_Logradouro];Destinatario_Municipio,Destinatario_IdMunicipio[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf,Destinatario_Municipio,Destinatario_IdMunicipio];Destinatario_IdUf,Destinatario_Uf[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf];Destinatario_Pais,Destinatario_IdPais[Destinatario_Pais,Destinatario_IdPais]##true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCrmPfj];LookUpTitle[Seleção de (Razao Social Nome Completo1)];LookUpQuery[executeLookUpCrmPfj];LookUpFinalize[finalizeLookUpCrmPfj];LookUpDisplayColumns[{""CodigoCrmPfj"" : ""Código do Destinatário (loja)"", ""IdCrmPfj"" : ""Id Crm Pfj"", ""NomeCliente"" : ""Destinatário (loja)"", ""RazaoSocialNomeCompletoCliente"" : ""Razao Social Nome Completo""}];LookUpColumns[{""CodigoCrmPfj"" : true, ""IdCrmPfj"" : false, ""NomeCliente"" : true, ""RazaoSocialNomeCompletoCliente"" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroStringLength(100)]
        [DisplayAttribute(Name = "Razao Social Nome Completo1", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)] 
        public string RazaoSocialNomeCompletoCliente
        {
            // The getter returns the stored name without consulting CRM_PFJ. The EdmKey path
            // through STK_ROMANEIO_NF_LISTA.CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO only describes
            // where the value is mapped from.
            get
            {
                return _RazaoSocialNomeCompletoCliente;
            }
            set
            {
                // Customer names compare case-sensitively, so a name that differs only in case
                // from the stored one still triggers validation and both events.
                if (_RazaoSocialNomeCompletoCliente != value)
                {
                    // The incoming name is validated against the 100-character cap before the
                    // field changes. If validation throws, the previous name stays in place and no
                    // event is raised.
                    ValidateProperty("RazaoSocialNomeCompletoCliente", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoCliente");
                    _RazaoSocialNomeCompletoCliente = value;
                    // The changed event follows the write, so handlers reading
                    // RazaoSocialNomeCompletoCliente see the name that was just set.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoCliente");
                }
            }
        }
    
        /// <summary>
        /// This is the only property in the file with DataMember IsRequired = true and
        /// IsNull[false]. DataContractSerializer rejects a payload that lacks SiglaDocumentoTipo
        /// with a SerializationException. Unlike the other fields, its EdmKey goes from
        /// STK_ROMANEIO straight to MVD_DOCUMENTO_TIPO, not through STK_ROMANEIO_NF_LISTA. The
        /// LookUpMvdDocumentoTipo lookup shows DescDocumentoTipo and SiglaDocumentoTipo and hides
        /// IdDocumentoTipo.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name="SiglaDocumentoTipo")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaDocumentoTipo#false##10:0##Sigla do Tipo de Documento#2#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{""IdDocumentoTipo"" : ""Código do Tipo de Documento"", ""DescDocumentoTipo"" : ""Tipo de Documento"", ""SiglaDocumentoTipo"" : ""Sigla do Tipo de Documento""}];LookUpColumns[{""IdDocumentoTipo"" : false, ""DescDocumentoTipo"" : true, ""SiglaDocumentoTipo"" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [DisplayAttribute(Name = "Sigla Documento Tipo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)] 
        public string SiglaDocumentoTipo
        {
            get
            {
                return _SiglaDocumentoTipo;
            }
            set
            {
                // Reassigning the same abbreviation skips validation and events. The comparison is
                // case-sensitive, so "nf" and "NF" are different values.
                if (_SiglaDocumentoTipo != value)
                {
                    // Validation sees the new abbreviation before the changing event. Its inputs
                    // include the 10-character BeltaroStringLength cap, while _SiglaDocumentoTipo
                    // still holds the old value.
                    ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    // If ValidateProperty throws, this write and both events are skipped, and the
                    // previous abbreviation is kept.
                    _SiglaDocumentoTipo = value;
                    // The changed event comes last, after the new abbreviation is stored, which
                    // matches the order in every other setter in the class.
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        #endregion
    }

    #endregion

}
