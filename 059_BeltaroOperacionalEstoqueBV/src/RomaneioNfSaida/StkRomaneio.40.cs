/*
 * Part of the StkRomaneio entity mapped to the STK_ROMANEIO table, holding four data members: the
 * branch address number, the romaneio's sequential number, the volume count and the invoice notes.
 * Each property keeps its value in a private backing field. Every setter follows one fixed
 * sequence: compare with the current value, validate, raise the changing notification, assign,
 * then raise the changed notification. The attributes on each property set how it is serialized by
 * DataContract and XmlSerializer, its display label and order, and the length, precision and
 * lookup metadata carried in BeltaroPublicationField, BeltaroStringLength and FunctionalPoint.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Classe que representa a tabela: STK_ROMANEIO no banco de dados.
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        #region Atributos

        /// <summary>
        /// Número do endereço da filial do romaneio.
        /// </summary>
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Número", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#Numero#false##60:0##Numero#24#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NUMERO")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];" +
        "IsEditable[false];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[TextBox];" +
        "ConnectedField[Logradouro];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "LookUpName[LookUpLjvLojaOrigem];" +
        "LookUpTitle[Seleção de (Número)];" +
        "LookUpQuery[executeLookUpLjvLojaOrigem];" +
        "LookUpFinalize[finalizeLookUpLjvLojaOrigem];" +
        @"LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdGpecon"" : ""Id Gpecon"", ""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial"", ""IdGpeconFilial"" : ""Id Gpecon"", ""Emissor_CNPJ"" : ""Cnpj Cpf"", ""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""Ddd"" : ""DDD"", ""Telefone"" : ""Telefone"", ""Logradouro"" : ""Logradouro"", ""Cidade"" : ""Cidade"", ""Numero"" : ""Numero"", ""DescUf"" : ""UF"", ""DescPais"" : ""País""}];" +
        @"LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : false, ""IdGpecon"" : false, ""CodigoFilial"" : false, ""NomeFilial"" : false, ""IdGpeconFilial"" : false, ""Emissor_CNPJ"" : false, ""CodDeposito"" : false, ""DescDeposito"" : false, ""IdStkDeposito"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""Ddd"" : false, ""Telefone"" : false, ""Logradouro"" : false, ""Cidade"" : false, ""Numero"" : false, ""DescUf"" : false, ""DescPais"" : false}];" +
        "FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NUMERO];" +
        "IsMeasure[false]")]
        public String Numero
        {
            // Numero is a string of at most 10 characters that may be null (IsNull[true]). Its
            // EdmKey path reaches NUMERO through LJV_LOJA, TBC_FILIAL and TBC_PFJ rather than a
            // column of STK_ROMANEIO itself. It is tied to the lookup named LookUpLjvLojaOrigem,
            // whose LookUpColumns mark only CodLoja and DescLoja as visible.
            get
            {
                // Returns the backing field as stored, with no trimming and no default applied, so
                // a value that was never assigned reads as null.
                return _Numero;
            }
            set
            {
                // String inequality compares contents, so assigning equal text from another string
                // instance does nothing. Null and an empty string count as different, so changing
                // null to "" still validates and raises both notifications.
                if (_Numero != value)
                {
                    // Validation runs before any notification or assignment. If it throws, for
                    // example on text longer than the 10 characters BeltaroStringLength allows,
                    // the old value stays and no events are raised.
                    ValidateProperty("Numero", value);
                    // Raised while _Numero still holds the old value, so handlers of the changing
                    // notification see the value that is about to be replaced.
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    // Raised only after the field is updated, so a handler that reads Numero gets
                    // the new value.
                    RaiseDataMemberChanged("Numero");
                }
            }
        }

        /// <summary>
        /// Número sequencial do romaneio.
        /// </summary>
        [DataMember(Name = "NumeroRomaneio", IsRequired = true, EmitDefaultValue = true)]

        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Número do Documento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
        [FunctionalPoint("Precision[12:0];" +
        "IsEditable[false];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[false];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];" +
        "IsMeasure[false]")]
        public int NumeroRomaneio
        {
            // Returns the backing int. On an instance where nothing was assigned, it reads 0.
            get { return _NumeroRomaneio; }
            // NumeroRomaneio is the only member here whose DataMember has IsRequired = true, so
            // the DataContract serializer rejects serialized input that lacks it. It is a
            // non-nullable int, matching IsNull[false] in its FunctionalPoint metadata.
            set
            {
                // Because int defaults to 0, assigning 0 to a fresh instance matches the current
                // value, so validation and both notifications are skipped. Assigning 42 instead
                // runs all four steps.
                if (_NumeroRomaneio != value)
                {
                    ValidateProperty("NumeroRomaneio", value);
                    // Validation and both notifications name the member only by this string, so
                    // the text passed to each call must match the property name exactly for
                    // listeners and validation to refer to NumeroRomaneio.
                    RaiseDataMemberChanging("NumeroRomaneio");
                    _NumeroRomaneio = value;
                    RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }

        /// <summary>
        /// Número de volumes de acordo com a nota fiscal.
        /// </summary>
        [DataMember(Name = "NumeroVolumes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Nº de Volumes", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[TextBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];" +
        "IsMeasure[false]")]
        public String NumeroVolumes
        {
            // The value is text, not a number, limited by BeltaroStringLength(60). It returns null
            // when nothing was entered, since IsNull is true.
            get
            {
                return _NumeroVolumes;
            }
            // The EdmKey path for NumeroVolumes names NUMERO_VOLUMES on STK_ROMANEIO_NF_LISTA,
            // reached from STK_ROMANEIO, rather than a column of the romaneio table itself. Its
            // FunctionalPoint marks it IsEditable[true], unlike Numero and NumeroRomaneio.
            set
            {
                // Re-entering the current text raises nothing. A change from "2" to "02" is
                // different text, though, so it goes through validation and both notifications.
                if (_NumeroVolumes != value)
                {
                    // The value checked here is limited to 60 characters by
                    // BeltaroStringLength(60). The check happens before any notification, so a
                    // 61-character string is examined while the old text is still in place.
                    ValidateProperty("NumeroVolumes", value);
                    RaiseDataMemberChanging("NumeroVolumes");
                    // The assignment sits between the changing and changed notifications, so in
                    // this setter the pair brackets exactly one field write.
                    _NumeroVolumes = value;
                    RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }

        /// <summary>
        /// Observações a serem impressas na parte de observações na NF
        /// </summary>
        [DataMember(Name = "ObsNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Observações da Nota Fiscal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
        [FunctionalPoint("Precision[0:0];" +
        "IsEditable[true];" +
        "CustomMediaTable[];" +
        "IsAutomaticSequency[false];" +
        "IsNull[true];" +
        "DomainName[];" +
        "KpiName[];" +
        "KpiRelatedAttribute[];" +
        "DefaultValue[];" +
        "DataFormatString[];" +
        "OrderByOrientation[Ascending];" +
        "OrderBySequence[-1];" +
        "AggregationFunction[None];" +
        "ObjectClass[EditBox];" +
        "ConnectedField[];" +
        "Mask[];" +
        "MaskType[];" +
        "ExcludedAsFilter[false];" +
        "FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];" +
        "IsMeasure[false]")]
        public String ObsNotaFiscal
        {
            // The text is returned unchanged and may be null. Precision[0:0] and no
            // BeltaroStringLength attribute mean this member sets no length limit.
            get
            {
                return _ObsNotaFiscal;
            }
            // ObsNotaFiscal uses ObjectClass[EditBox], while the other three members use TextBox
            // or NumericTextBox. Like NumeroVolumes, its EdmKey path points into
            // STK_ROMANEIO_NF_LISTA.
            set
            {
                // Setting null over existing notes counts as a change and runs the full sequence.
                // Setting null again afterwards matches the stored null and is ignored.
                if (_ObsNotaFiscal != value)
                {
                    // Validation runs for every real change even though no length limit is
                    // declared on this member, so any rule that applies to ObsNotaFiscal by name
                    // is checked here.
                    ValidateProperty("ObsNotaFiscal", value);
                    // Raised before the write, so handlers still read the previous notes through
                    // the getter.
                    RaiseDataMemberChanging("ObsNotaFiscal");
                    _ObsNotaFiscal = value;
                    // Raised last, so a handler reading ObsNotaFiscal at this point gets the text
                    // that was just assigned.
                    RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }

        #endregion
    }
}
