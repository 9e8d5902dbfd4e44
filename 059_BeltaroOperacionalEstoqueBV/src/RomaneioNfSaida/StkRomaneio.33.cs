/*
 * Adds five lookup-bound key properties to the StkRomaneio entity: IdBandeiraRede,
 * IdCadIntermediador, IdCondicaoPagamento, IdCrmPfj and IdDocumentoTipo. Each property keeps its
 * value in a backing field and uses the same setter sequence: return early when the value is
 * unchanged, validate the proposed value, raise the changing notification, store the value, then
 * raise the changed notification. The attributes carry the serialization settings (DataMember,
 * XmlAttribute) and the display and lookup metadata strings that the framework reads. The values
 * themselves pass through the getters and setters unchanged.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Implementação do objeto Romaneio
    /// </summary>
    public partial class StkRomaneio	: global::Beltaro.Data.Entity
    {
        #region Id Bandeira Rede
        /// <summary>
        /// Id Bandeira Rede 
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()] 
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#2#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public global::System.Nullable<int> IdBandeiraRede 
		{ 
			// Returns the stored value as is, including null, with no validation or notification;
			// only the setter takes part in the change pipeline.
			get { return _IdBandeiraRede; } 
			// Every write goes through the sequence below. Code that writes the backing field
			// directly skips validation and both notifications, so listeners would not learn of
			// the change.
			set 
			{ 
				// Boxed nullable ints compare by value, so writing 7 over 7, or null over null,
				// returns here with no validation and no events. Writing 7 over null, or null over
				// 7, counts as a change and runs the whole sequence.
				if (!Equals(_IdBandeiraRede, value))
                {
                    // Validation runs on the proposed value before anything else. If it throws,
                    // the notifications and the assignment below it never run, and the field keeps
                    // its old value.
                    this.ValidateProperty("IdBandeiraRede", value); 
                    // Listeners get the changing notification while the field still holds the old
                    // value, so a handler that reads IdBandeiraRede here sees the previous value.
                    this.RaiseDataMemberChanging("IdBandeiraRede"); 
                    // The assignment sits between the two notifications. This is the point where
                    // the getter starts returning the new value.
                    _IdBandeiraRede = value; 
                    // Raised only after the assignment, so a handler that reads the property sees
                    // the new value. The literal "IdBandeiraRede" must match the property name
                    // exactly, or listeners keyed on the name would miss the change.
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            } 
		}
		#endregion

		#region Id Cad Intermediador
        /// <summary>
        /// Id Cad Intermediador 
        /// </summary>
        [DataMember(Name = "IdCadIntermediador", EmitDefaultValue = true)]
        [XmlAttribute()] 
        [Editable(true)]
        [Display(Name = "Id Cad Intermediador", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcIntermediadorTransacao];LookUpTitle[Seleção de (Id Cad Intermediador)];LookUpQuery[executeLookUpTbcIntermediadorTransacao];LookUpFinalize[finalizeLookUpTbcIntermediadorTransacao];LookUpDisplayColumns[{\"CnpjIntermediador\" : \"Cnpj Intermediador\", \"IdCadIntermediador\" : \"Id Cad Intermediador\", \"IdFornecedor\" : \"Id Fornecedor\", \"IdIntermediadorTransacao\" : \"Id Intermediador Transacao\", \"NomeIntermediador\" : \"Nome Intermediador\"}];LookUpColumns[{\"CnpjIntermediador\" : true, \"IdCadIntermediador\" : true, \"IdFornecedor\" : false, \"IdIntermediadorTransacao\" : false, \"NomeIntermediador\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "string#IdCadIntermediador#false##60:0##Id Cad Intermediador#1#true##::LookUpTbcIntermediadorTransacao##false#false#TBC_INTERMEDIADOR_TRANSACAO#TBC_INTERMEDIADOR_TRANSACAO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
        public string IdCadIntermediador 
		{ 
			// Returns the stored string reference unchanged. A null value and an empty string stay
			// distinct, because the getter does no normalisation.
			get { return _IdCadIntermediador; } 
			// The value is a free-form string, unlike the numeric keys around it, so the equality
			// check and validation work on text rather than numbers.
			set 
			{ 
				// String equality here is ordinal and case-sensitive: "abc" over "ABC" counts as a
				// change, and so does "" over null. A write that differs only in case or in null
				// versus empty still runs validation and raises both notifications.
				if (!Equals(_IdCadIntermediador, value))
                {
                    // The setter never trims or truncates. A 61-character value reaches
                    // ValidateProperty exactly as given, even though the attributes declare a
                    // length of 60.
                    this.ValidateProperty("IdCadIntermediador", value); 
                    // Raised before the store, so handlers can still read the old text through the
                    // getter.
                    this.RaiseDataMemberChanging("IdCadIntermediador"); 
                    // Only reached when the value differs and validation has not thrown. This
                    // keeps the stored string in step with the notification pair around it.
                    _IdCadIntermediador = value; 
                    // Marks the end of the change. The name passed here must be the same literal
                    // used for validation and for the changing event, so all three refer to the
                    // same member.
                    this.RaiseDataMemberChanged("IdCadIntermediador");
                }
            } 
		}
		#endregion

		#region Id Condicao Pagamento
        /// <summary>
        /// Id Condicao Pagamento 
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()] 
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Condição de Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##Condição de Pagamento#2#false##::LookUpLnfCondicaoPagamento##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public global::System.Nullable<int> IdCondicaoPagamento 
		{ 
			// Returns the nullable payment-condition key as stored. Null means no value has been
			// assigned through this property or that null was set explicitly.
			get { return _IdCondicaoPagamento; } 
			// Same ordered sequence as the other properties, so any future side effect added here
			// should sit between the two notifications to stay consistent.
			set 
			{ 
				// Compares boxed int? values. For example, 12 replacing 12 is skipped, while 12
				// replacing 15 or null continues to validation.
				if (!Equals(_IdCondicaoPagamento, value))
                {
                    // Validation sees the new value while the field still holds the old one, so a
                    // rule that compares old and new can read both.
                    this.ValidateProperty("IdCondicaoPagamento", value); 
                    // The changing notification comes after validation has passed. A rejected
                    // value therefore never produces a changing event without a matching changed
                    // event.
                    this.RaiseDataMemberChanging("IdCondicaoPagamento"); 
                    // The store happens once per accepted change and only here.
                    _IdCondicaoPagamento = value; 
                    // The changed notification closes the pair. Reordering it before the
                    // assignment would let handlers read a stale IdCondicaoPagamento.
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            } 
		}
		#endregion

		#region Id Crm Pfj
        /// <summary>
        /// Id Crm Pfj 
        /// </summary>
        [DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
        [XmlAttribute()] 
        [Editable(true)]
        [Display(Name = "Id Crm Pfj", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCrmPfj];LookUpTitle[Seleção de (Id Crm Pfj)];LookUpQuery[executeLookUpCrmPfj];LookUpFinalize[finalizeLookUpCrmPfj];LookUpDisplayColumns[{\"CodigoCrmPfj\" : \"Código do Destinatário (loja)\", \"IdCrmPfj\" : \"Id Crm Pfj\", \"NomeCliente\" : \"Destinatário (loja)\", \"RazaoSocialNomeCompletoCliente\" : \"Razao Social Nome Completo\"}];LookUpColumns[{\"CodigoCrmPfj\" : true, \"IdCrmPfj\" : false, \"NomeCliente\" : true, \"RazaoSocialNomeCompletoCliente\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int64#IdCrmPfj#true##24:0##Id Crm Pfj#1#false##::LookUpCrmPfj##false#false##CRM_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep,Destinatario_Logradouro[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf,Destinatario_Municipio,Destinatario_IdMunicipio,Destinatario_IdCep,Destinatario_Logradouro];Destinatario_Municipio,Destinatario_IdMunicipio[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf,Destinatario_Municipio,Destinatario_IdMunicipio];Destinatario_IdUf,Destinatario_Uf[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf];Destinatario_Pais,Destinatario_IdPais[Destinatario_Pais,Destinatario_IdPais]##true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ")]
        public global::System.Nullable<long> IdCrmPfj 
		{ 
			// The key is a long? rather than an int?, matching the Int64 type named in the
			// publication metadata, so values above int range are held as is.
			get { return _IdCrmPfj; } 
			// The setter follows the same skip, validate, notify, store and notify order as the
			// other keys in this class.
			set 
			{ 
				// Boxed longs compare by value: 5000000000 over 5000000000 is skipped, while null
				// over any number counts as a change.
				if (!Equals(_IdCrmPfj, value))
                {
                    // The raw long? is passed to validation with the property name "IdCrmPfj".
                    this.ValidateProperty("IdCrmPfj", value); 
                    // The changing notification is raised while _IdCrmPfj still has its previous
                    // value.
                    this.RaiseDataMemberChanging("IdCrmPfj"); 
                    // The new value becomes visible through the getter from this line on.
                    _IdCrmPfj = value; 
                    // Listeners that reload dependent data on this notification will read the new
                    // IdCrmPfj, because the assignment has already happened.
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            } 
		}
		#endregion

        #region Id Documento Tipo
        /// <summary>
        /// Id Documento Tipo
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2004];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Código do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"DescDocumentoTipo\" : true, \"SiglaDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipo#true##6:0##Código do Tipo de Documento#0#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo
        {
            // A non-nullable short, so it can never be null. Before any assignment it holds
            // whatever the backing field was initialised to.
            get { return _IdDocumentoTipo; }
            // Because DataMember sits on the property with IsRequired = true,
            // DataContractSerializer requires this member in the payload and sets it through this
            // setter. Deserialization therefore also triggers validation and notifications
            // whenever the incoming value differs.
            set
            {
                // Both sides are boxed shorts, so the comparison is purely by value. For example,
                // 3 over 3 is skipped and 3 over 0 proceeds.
                if (!Equals(_IdDocumentoTipo, value))
                {
                    // Validation receives the short value. Since null is impossible here, a rule
                    // for this property only ever sees numeric values.
                    this.ValidateProperty("IdDocumentoTipo", value);
                    // Raised with the old short still stored, in the same position as for the
                    // other properties.
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    // Assigned only after validation succeeds and the changing notification has
                    // been raised.
                    _IdDocumentoTipo = value;
                    // Raised last, so the changed notification always refers to a value that is
                    // already stored.
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        #endregion
    } // Fim da Classe StkRomaneio
} // Fim do Namespace
