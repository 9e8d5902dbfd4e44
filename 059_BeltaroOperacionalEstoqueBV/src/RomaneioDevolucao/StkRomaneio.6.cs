/*
 * Declares three string properties of the partial StkRomaneio entity: the destination depot
 * description, the document type description and the economic group description. Each property
 * reads and writes its own private backing field. Each setter runs the same sequence: it compares
 * the new value with the current one, validates it, raises a changing notification, stores it and
 * raises a changed notification. The attributes on each property hold its data-contract and XML
 * serialization settings, its length limit, its display order and the lookup configuration read by
 * the user interface.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao {
    using System.Linq;
    using Beltaro.Data;
    using System.ComponentModel.Composition;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Entity;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'StkRomaneio' business view class.
    /// </summary>
    public partial class StkRomaneio : Entity {

        /// <summary>
        /// Optional member: the DataMember is not IsRequired and the metadata says IsNull[true].
        /// The value is limited to 60 characters and is shown at Order 8 as a LookUpTextBox bound
        /// to LookUpLjvLojaDestino. The LookUpInfo maps CodDepositoDestino, DescDepositoDestino and
        /// IdStkDepositoDestino from the chosen store row back onto the properties of the same
        /// name.
        /// </summary>
        [DataMember(Name = "DescDepositoDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Depósito de Destino", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Depósito de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja de Destino\", \"DescLojaDestino\" : \"Loja de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestino\" : \"Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDestino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescDepositoDestino#false##600##Depósito#9#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#[IdPfj,IndicaFilial];IdPfj,IndicaFilial[IdPfj,IndicaFilial]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDepositoDestino {
            // The getter applies no formatting or loading, so it can return null, which this
            // member allows.
            get {
                // Returns the backing field exactly as the setter last stored it.
                return _DescDepositoDestino;
            }
            // Passes every write through the guard, validation and notification sequence below; a
            // direct write to the backing field would skip all of it.
            set {
                // String inequality compares by value. If the field holds "Central" and another
                // instance of "Central" arrives, the block is skipped, with no validation and no
                // events. A change from null to "" counts as a change and runs the full sequence.
                if ((this._DescDepositoDestino != value)) {
                    // Validation receives the incoming value before any notification is raised or
                    // the field is written, so the field only changes after the value has gone
                    // through ValidateProperty.
                    this.ValidateProperty("DescDepositoDestino", value);
                    // At this point the field still holds the previous value, so handlers of the
                    // changing notification see the old state.
                    this.RaiseDataMemberChanging("DescDepositoDestino");
                    // The assignment sits between the two notifications; moving it above the
                    // changing call would let those handlers see the new value.
                    this._DescDepositoDestino = value;
                    // Raised after the write, so a handler that reads DescDepositoDestino here
                    // gets the value just stored.
                    this.RaiseDataMemberChanged("DescDepositoDestino");
                }
            }
        }

        /// <summary>
        /// Required data member: DataContractSerializer rejects a payload that lacks it. The value
        /// is limited to 40 characters. The metadata marks it as a plain TextBox with
        /// IsNull[false]. Its lookup, LookUpMvdDocumentoTipo, shows only the SiglaDocumentoTipo and
        /// DescDocumentoTipo columns; IdDocumentoTipo is listed but hidden.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [Editable(true)]
        [Display(Name = "Desc Documento Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Desc Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla de Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##40:0##Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo {
            // Plain read of the backing field, with no fallback for null.
            get {
                return _DescDocumentoTipo;
            }
            // Uses the same guarded sequence as DescDepositoDestino, under the name
            // "DescDocumentoTipo".
            set {
                // Setting the value it already holds does nothing. This keeps reloading the same
                // document type from raising change notifications.
                if ((this._DescDocumentoTipo != value)) {
                    // Validation runs against the string limited to 40 characters before anything
                    // observable happens.
                    this.ValidateProperty("DescDocumentoTipo", value);
                    // Notifies while the old description is still stored.
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    // The only place in this property that writes the backing field.
                    this._DescDocumentoTipo = value;
                    // Signals completion after the new description is in place.
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Required member limited to 60 characters, with ConnectedField IdGpecon. It is filled
        /// through LookUpLjvLojaOrigem, whose grid shows only CodLoja and DescLoja. Choosing a row
        /// by CodLoja, DescLoja or IdLoja maps the whole listed set onto properties of the same
        /// name, including DescGrupoEconomico, IdGpecon, the depot and the address fields.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Desc Grupo Economico)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##600##Grupo Econômico#7#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico {
            // Returns whatever the lookup mapping or a caller last stored, without further checks.
            get {
                return _DescGrupoEconomico;
            }
            // A lookup selection writes this property through this setter, so the same guard,
            // validation and notifications apply to it.
            set {
                // Picking a store row with the same group description leaves the property
                // untouched and raises no events.
                if ((this._DescGrupoEconomico != value)) {
                    // The value is validated under its property name so that any per-property
                    // rules apply before the store.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    // Changing notification raised while the previous group description is still
                    // readable.
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    // Writes the new description between the two notifications.
                    this._DescGrupoEconomico = value;
                    // Completion notification; from here on the getter returns the new group
                    // description.
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
    }
}
