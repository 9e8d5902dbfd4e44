/*
 * Adds three string properties to the partial StkRomaneio entity: the destination deposit
 * description, the document type description and the economic group description. Each property
 * wraps a backing field of the class. Its setter does nothing when the value is unchanged.
 * Otherwise it validates the new value, raises a changing notification, stores the value and
 * raises a changed notification. The attributes on each property tell data-contract and XML
 * serializers, display code and the Beltaro framework how to handle the field: its length limit,
 * its editability and the lookup that fills it.
 */
#region Usings

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Documento.BM;
using Beltaro.Data;
#endregion

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneio : Entity
    {

        /// <summary>
        /// Label "Depósito de Destino", limited to 60 characters and marked nullable in the
        /// FunctionalPoint metadata. The lookup metadata names LookUpLjvLojaDestino. Choosing a row
        /// by CodLojaDestino, DescLojaDestino or IdLojaDestino maps CodDepositoDestino,
        /// DescDepositoDestino and IdStkDepositoDestino back onto the entity. So this description
        /// is normally filled together with the deposit code and id rather than typed alone.
        /// EmitDefaultValue = true means a null value is still written by the data-contract
        /// serializer. XmlAttribute means XmlSerializer writes it as an attribute, not an element.
        /// </summary>
        [DataMember(Name = "DescDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Depósito de Destino", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = (Type)null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Depósito de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja Destino\", \"DescLojaDestino\" : \"Loja Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestino\" : \"Código do Deposito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDestino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDepositoDestino#false##600##Depósito#9#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];Destinatario_IdCep[Destinatario_IdCep]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDepositoDestino
        {
            // Plain read of the backing field, with no validation or notification.
            get
            {
                return this._DescDepositoDestino;
            }
            // Every change goes through the same four-step sequence used by the other properties
            // here. Keep it intact when adding logic.
            set
            {
                // String != compares content, not reference. Assigning an equal string, or null
                // when the field is already null, skips validation and both notifications.
                // Assigning null over a non-null value counts as a change and goes through the
                // full sequence.
                if ((this._DescDepositoDestino != value))
                {
                    // Validation runs on the incoming value before anything is raised or stored.
                    // If the call rejects the value by throwing, neither the notifications nor the
                    // assignment take place.
                    this.ValidateProperty("DescDepositoDestino", value);
                    // Raised while the field still holds the old value, so changing listeners can
                    // read the previous description.
                    this.RaiseDataMemberChanging("DescDepositoDestino");
                    this._DescDepositoDestino = value;
                    // Raised only after assignment, so changed listeners read the new value from
                    // the getter.
                    this.RaiseDataMemberChanged("DescDepositoDestino");
                }
            }
        }

        /// <summary>
        /// IsRequired = true makes data-contract deserialization fail when the DescDocumentoTipo
        /// member is absent from the input. Its length limit is 40 characters. The FunctionalPoint
        /// metadata marks it not editable and not nullable, while EditableAttribute says true, so
        /// both readings exist on the same property. Its lookup, LookUpMvdDocumentoTipo, shows id,
        /// description and acronym columns. Unlike the other two properties, its LookUpInfo maps no
        /// extra columns back onto the entity.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Documento Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = (Type)null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Desc Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Código do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"DescDocumentoTipo\" : true, \"SiglaDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##40:0##Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
        {
            // Returns the stored description with no computation.
            get
            {
                return this._DescDocumentoTipo;
            }
            // Same pattern as DescDepositoDestino: skip when unchanged, else validate, notify
            // changing, assign, notify changed.
            set
            {
                // An equal string causes no notifications, so binding code sees no change event
                // for a repeated assignment.
                if ((this._DescDocumentoTipo != value))
                {
                    // Passes the property name as a string literal. Renaming the property requires
                    // updating this literal and the two notification calls below.
                    this.ValidateProperty("DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    // Assignment sits between the two notifications; moving it would change what
                    // listeners observe as old and new values.
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Also required on deserialization and limited to 60 characters. AutoGenerateField = false
        /// keeps it out of automatically generated UI fields, unlike the other two properties. Its
        /// ConnectedField is IdGpecon, and it is filled through LookUpLjvLojaOrigem. Selecting a
        /// store by CodLoja, DescLoja or IdLoja maps many columns onto the entity, including
        /// DescGrupoEconomico, IdGpecon, branch, deposit and address fields. Selecting by the other
        /// listed keys maps only the CNPJ and address columns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = (Type)null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Desc Grupo Economico)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##600##Grupo Econômico#7#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            // Returns the backing field directly; any value set by the lookup mapping is read back
            // here.
            get
            {
                return this._DescGrupoEconomico;
            }
            // Follows the shared setter sequence, so a lookup that writes many fields raises a
            // separate changing and changed pair for each field whose value actually differs.
            set
            {
                // Comparison is by string content. Writing the same economic group description
                // again during a lookup is silent.
                if ((this._DescGrupoEconomico != value))
                {
                    // Checked before the notifications, as in the other setters.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    // Notification uses the literal "DescGrupoEconomico", which must match the
                    // property name for listeners keyed by name.
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    // Completes the change; after this the getter and any listener agree on the
                    // new value.
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
    }
}
