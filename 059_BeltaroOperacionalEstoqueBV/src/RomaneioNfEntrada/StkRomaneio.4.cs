/*
 * Adds two string properties to the partial StkRomaneio entity, CodigoFilial and CodigoPfj, both
 * built the same way: a stack of attributes holding serialization, display and lookup metadata,
 * over a getter and setter on a private backing field. The setter is the only code that runs. When
 * the incoming value differs from the stored one, it validates the value through the inherited
 * ValidateProperty, raises a changing notification, stores the value and then raises a changed
 * notification. Each of these calls names the property with a literal string. Any rule on which
 * values are allowed therefore lives in the base Entity's validation and in whatever handles those
 * notifications, not in this code.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Data;
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    public partial class StkRomaneio : Beltaro.Data.Entity {
        /// <summary>
        /// DataMember with EmitDefaultValue true makes DataContractSerializer write CodigoFilial
        /// even when it is null, and XmlAttribute makes XmlSerializer write it as an attribute
        /// rather than an element. DisplayAttribute puts it first (Order 1). The FunctionalPoint
        /// string is a series of Key[value] pairs separated by semicolons. It names the lookup
        /// LookUpLjvLoja with its execute and finalize handlers, maps each lookup column to a
        /// caption, and marks each column true or false. Its FilterDataKey is the same path as the
        /// EdmKey on the publication attribute.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##180##Código da Filial#9#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial {
            // Returns the backing field exactly as stored; nothing here trims, converts or
            // substitutes a default.
            get {
                return this._CodigoFilial;
            }
            set {
                // On strings, != compares values ordinally and case-sensitively, so assigning an
                // equal value skips every step, including validation and both notifications. For
                // example, replacing "001" with "001" does nothing, while replacing "abc" with
                // "ABC" counts as a change. Null works without special handling: null to null is
                // skipped, and "001" to null goes through the full sequence.
                if ((this._CodigoFilial != value)) {
                    // Validation runs on the new value before anything is raised or stored. If
                    // ValidateProperty throws, the exception leaves the setter here, so the field
                    // keeps its old value and neither notification fires. Because the name is a
                    // literal, renaming the property means changing this string and the two below.
                    this.ValidateProperty("CodigoFilial", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so a handler that reads CodigoFilial at this point sees the previous
                    // value.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    // The store sits between the two notifications. Moving it before the changing
                    // call would let handlers of that notification see the new value early.
                    this._CodigoFilial = value;
                    // The changed notification comes after the store, so handlers that read the
                    // property here get the value just assigned.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Uses the same serialization attributes as CodigoFilial, but DisplayAttribute places
        /// CodigoPfj fourth, with a caption ending in an asterisk. Its FunctionalPoint string sets
        /// IsEditable[true] and names the lookup LookUpTbcPfj with its own execute and finalize
        /// handlers. The caption map labels the CodigoPfj column "Código do Emissor", which differs
        /// from this property's display name, and shows CnpjCpfEmissor as "Cnpj Cpf". Only
        /// CodigoPfj, RazaoSocialNomeCompleto and CnpjCpfEmissor are marked true. The EdmKey path
        /// passes through STK_ROMANEIO_NF_LISTA before TBC_PFJ, whereas the CodigoFilial key goes
        /// straight from STK_ROMANEIO to TBC_FILIAL.
        /// </summary>
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Terceiro *", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Código do Terceiro *)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false##180##Código do Emissor#0#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfj {
            // Returns the stored CodigoPfj value unchanged, following the same pattern as the
            // CodigoFilial getter.
            get {
                return this._CodigoPfj;
            }
            set {
                // Same ordinal, case-sensitive guard as CodigoFilial: equal strings, including
                // null against null, leave the field and listeners untouched, and any real
                // difference runs the four steps below in order.
                if ((this._CodigoPfj != value)) {
                    // The name passed is "CodigoPfj", so the base validation looks up this
                    // property's rules, not those of CodigoFilial. An exception here leaves
                    // _CodigoPfj unchanged and raises nothing.
                    this.ValidateProperty("CodigoPfj", value);
                    // Raised before the store, so handlers of the changing notification still read
                    // the previous CodigoPfj.
                    this.RaiseDataMemberChanging("CodigoPfj");
                    // Assigns the validated value. From here on, the getter returns it.
                    this._CodigoPfj = value;
                    // Raised last, after the field holds the new value. A handler that reads both
                    // properties here sees the new CodigoPfj beside whatever CodigoFilial
                    // currently holds, because the two setters do not depend on each other.
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
    }
}
