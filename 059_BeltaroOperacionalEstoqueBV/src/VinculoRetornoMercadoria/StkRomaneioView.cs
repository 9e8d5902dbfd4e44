/*
 * Holds seven serializable properties of the StkRomaneio entity. Each property wraps a private
 * backing field. The getter returns the field as is. The setter runs one fixed sequence: skip when
 * the value equals the stored one, call ValidateProperty with the incoming value, raise the
 * changing notification, assign, then raise the changed notification. The attributes on each
 * property drive data contract and XML serialization, caption and display order, and Beltaro
 * metadata strings in which EdmKey and FilterDataKey give the same dotted path from STK_ROMANEIO.
 * Four of those paths pass through STK_ROMANEIO_NF_LISTA, one through STK_ROMANEIO1, and one
 * through TBC_FILIAL and TBC_PFJ.
 */
#region Usings
using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml;
using System.Runtime.Serialization.Json;
using System.IO.Compression;

using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    #region Entities
    public partial class StkRomaneio : global::Beltaro.Data.Entity
    {
        #region Primitive Properties
    
    	/// <summary>
    	/// Numero is a string capped by BeltaroStringLength(60), which matches Precision[60:0] in
    	/// the FunctionalPoint string, and IsNull[true] marks it optional. Its lookup metadata
    	/// names LookUpLjvLoja and ConnectedField[Logradouro]. LookUpDisplayColumns and
    	/// LookUpColumns key the same 28 columns in the same order, and nine are flagged true:
    	/// CodLoja, DescLoja, DescGrupoEconomico, IdGpecon, CodigoFilial, NomeFilial, CodDeposito,
    	/// DescDeposito and CnpjCpf. A column added to one map therefore needs an entry in the
    	/// other. In LookUpInfo each bracketed pair names the same field on both sides of the
    	/// equals sign; CnpjCpf[...] lists six such pairs.
    	/// </summary>
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Numero", EmitDefaultValue = true)]
    	[global::System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Número", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#Numero#false##600##Numero#29#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.NUMERO")]
        public string Numero
        {
            // Reads return the backing field directly, so no validation or notification runs on a
            // get.
            get
            {
                return this._Numero;
            }
            set
            {
                // String != compares contents, so an equal string returns here with no validation
                // and no events, even if it is a separate instance. Null against null is also
                // skipped, while null against any string counts as a change.
                if (this._Numero != value)
                {
                    // Validation sees the new value while _Numero still holds the old one. If
                    // ValidateProperty throws, the exception leaves before the assignment, so the
                    // field is unchanged and no notification is raised.
                    this.ValidateProperty("Numero", value);
                    // The changing notification fires before the assignment and the changed one
                    // after it, so listeners see the old state and then the new. Moving the
                    // assignment above this line would give changing listeners the new value
                    // already in place.
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
    
    	/// <summary>
    	/// NumeroRomaneio is the only property here with IsRequired = true and IsNull[false]. It is
    	/// also the only one whose OrderBySequence is not -1; it uses 1. With IsRequired,
    	/// DataContractSerializer rejects a payload missing this member, and EmitDefaultValue =
    	/// true writes it even when it is 0. XmlAttribute, present on every property here, makes
    	/// XmlSerializer write the value as an attribute of the entity element rather than as a
    	/// child element. Its lookup, LookUpStkRomaneioOrigem, shows NumeroRomaneio and hides
    	/// IdStkRomaneio. It shares Display Order 5 with NumeroRomaneioOrigem.
    	/// </summary>
    	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
    	[global::System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Número do Documento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioOrigem];LookUpTitle[Seleção de (Número do Documento)];LookUpQuery[executeLookUpStkRomaneioOrigem];LookUpFinalize[finalizeLookUpStkRomaneioOrigem];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"Id Stk Romaneio\", \"NumeroRomaneio\" : \"Número do Romaneio\"}];LookUpColumns[{\"IdStkRomaneio\" : false, \"NumeroRomaneio\" : true}];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#NumeroRomaneio#false##12:0##Número do Romaneio#1#true##::LookUpStkRomaneioOrigem##false#true#STK_ROMANEIO1#STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable###true#false", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio
        {
            get
            {
                return this._NumeroRomaneio;
            }
            set
            {
                // Plain int comparison: setting 42 twice validates and notifies only on the first
                // call.
                if (this._NumeroRomaneio != value)
                {
                    this.ValidateProperty("NumeroRomaneio", value);
                    this.RaiseDataMemberChanging("NumeroRomaneio");
                    this._NumeroRomaneio = value;
                    // The changed notification is the last step, after _NumeroRomaneio already
                    // holds the new number, so handlers that read the property get the updated
                    // value.
                    this.RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }
    
    	/// <summary>
    	/// NumeroRomaneioOrigem is an int? whose EdmKey reaches NUMERO_ROMANEIO through
    	/// STK_ROMANEIO1 rather than from this row's own column. STK_ROMANEIO1 is the same alias
    	/// that appears in the LookUpInfo of NumeroRomaneio. Its LookUpInfo is empty and its
    	/// FunctionalPoint string has no lookup entries, as with the four NF_LISTA properties
    	/// below.
    	/// </summary>
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroRomaneioOrigem", EmitDefaultValue = true)]
    	[global::System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Número do Documento de Origem", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO")]
        public global::System.Nullable<int> NumeroRomaneioOrigem
        {
            get
            {
                return this._NumeroRomaneioOrigem;
            }
            set
            {
                // Lifted != on int?: null vs null is equal and skipped, null vs 7 or 7 vs null
                // differ and proceed, and 7 vs 7 is skipped. Clearing the field to null therefore
                // validates and notifies once, and clearing it again does nothing.
                if (this._NumeroRomaneioOrigem != value)
                {
                    // ValidateProperty receives the int? itself, so null reaches it as a value to
                    // check rather than being filtered out in this setter.
                    this.ValidateProperty("NumeroRomaneioOrigem", value);
                    this.RaiseDataMemberChanging("NumeroRomaneioOrigem");
                    this._NumeroRomaneioOrigem = value;
                    this.RaiseDataMemberChanged("NumeroRomaneioOrigem");
                }
            }
        }
    
    	/// <summary>
    	/// NumeroVolumes is text limited by BeltaroStringLength(60), separate from the numeric
    	/// QtdeVolumes further down, though both paths run through STK_ROMANEIO_NF_LISTA. Its
    	/// setter compares strings by content, as Numero's does.
    	/// </summary>
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroVolumes", EmitDefaultValue = true)]
    	[global::System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Nº de Volumes", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
        public string NumeroVolumes
        {
            get
            {
                return this._NumeroVolumes;
            }
            set
            {
                if (this._NumeroVolumes != value)
                {
                    // A string of any length reaches this call; the assignment two lines down runs
                    // only if ValidateProperty returns without throwing.
                    this.ValidateProperty("NumeroVolumes", value);
                    this.RaiseDataMemberChanging("NumeroVolumes");
                    this._NumeroVolumes = value;
                    this.RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }
    
    	/// <summary>
    	/// ObsNotaFiscal has no BeltaroStringLength attribute and has Precision[0:0], unlike the
    	/// other three string properties. Its ObjectClass is EditBox, where those three use
    	/// TextBox.
    	/// </summary>
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name = "ObsNotaFiscal", EmitDefaultValue = true)]
    	[global::System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Observações da Nota Fiscal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal
        {
            get
            {
                return this._ObsNotaFiscal;
            }
            set
            {
                // Equal contents, or null replacing null, end the setter here before any
                // validation.
                if (this._ObsNotaFiscal != value)
                {
                    this.ValidateProperty("ObsNotaFiscal", value);
                    // Changing fires only once ValidateProperty has returned normally.
                    this.RaiseDataMemberChanging("ObsNotaFiscal");
                    this._ObsNotaFiscal = value;
                    this.RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }
    
    	/// <summary>
    	/// The plate is limited to 10 characters by BeltaroStringLength(10). Any length check
    	/// happens inside ValidateProperty, before the value is stored.
    	/// </summary>
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name = "PlacaVeiculo", EmitDefaultValue = true)]
    	[global::System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Placa do Veículo", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO")]
        public string PlacaVeiculo
        {
            get
            {
                return this._PlacaVeiculo;
            }
            set
            {
                // An unchanged plate returns here, so a repeated assignment of the stored value is
                // not validated again.
                if (this._PlacaVeiculo != value)
                {
                    this.ValidateProperty("PlacaVeiculo", value);
                    this.RaiseDataMemberChanging("PlacaVeiculo");
                    // The assignment sits between the two notifications, as in every other setter
                    // here; listeners that compare before and after states rely on that order.
                    this._PlacaVeiculo = value;
                    this.RaiseDataMemberChanged("PlacaVeiculo");
                }
            }
        }
    
    	/// <summary>
    	/// QtdeVolumes is the numeric counterpart of NumeroVolumes: an int? with Precision[12:0]
    	/// and ObjectClass[NumericTextBox], the same precision and control class as the two
    	/// romaneio number properties. Like NumeroRomaneioOrigem, it has IsNull[true] and an empty
    	/// LookUpInfo.
    	/// </summary>
    	[global::System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeVolumes", EmitDefaultValue = true)]
    	[global::System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Quantidade Volumes", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES")]
        public global::System.Nullable<int> QtdeVolumes
        {
            // Reads hand back the nullable as stored, so callers get null whenever no count has
            // been set.
            get
            {
                return this._QtdeVolumes;
            }
            set
            {
                // Same lifted comparison as NumeroRomaneioOrigem: 3 to null and null to 3 are
                // changes, while 3 to 3 is not.
                if (this._QtdeVolumes != value)
                {
                    // A validation exception here leaves _QtdeVolumes at its previous value,
                    // including null.
                    this.ValidateProperty("QtdeVolumes", value);
                    this.RaiseDataMemberChanging("QtdeVolumes");
                    this._QtdeVolumes = value;
                    // After this final step, reading QtdeVolumes returns the value just stored.
                    this.RaiseDataMemberChanged("QtdeVolumes");
                }
            }
        }
        #endregion
    }
    #endregion
}
