/*
 * Declares four editable string properties of the StkRomaneio entity: destination deposit code,
 * payment condition code, recipient PFJ code and branch code. Each getter returns its backing
 * field as stored. Each setter follows the same fixed sequence: leave early when the value is
 * equal, validate the candidate, raise a changing notification, store it, then raise a changed
 * notification. The backing fields are written only through these setters. The attributes carry
 * the serialization names, display labels, declared lengths of 6, 10, 20 and 18, and lookup
 * metadata that binds each value to a database column path.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

#region Auto-generated classes for Beltaro.Operacional.Estoque.BV


namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
    
    
    #region StkRomaneio
    public partial class StkRomaneio : Entity {
        /// <summary>
        /// Código do Depósito de Destino
        /// </summary>
        [DataMember(Name="CodDepositoDestino", EmitDefaultValue=true), XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cód. Depósito de Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodDepositoDestino#false##60##Código do Deposito#8#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];Destinatario_IdCep[Destinatario_IdCep]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Cód. Depósito de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja Destino\", \"DescLojaDestino\" : \"Loja Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestino\" : \"Código do Deposito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDestino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        public string CodDepositoDestino {
            // The getter does no computation, conversion or lookup, so reading it never raises
            // notifications or runs validation.
            get {
                // Hands back whatever the last setter call that passed the equality check stored,
                // with no trimming or padding to the declared length of 6.
                return this._CodDepositoDestino;
            }
            set {
                // String inequality in C# compares text, not references. Assigning the same code
                // again, for example "001" over "001", does nothing at all: no validation and no
                // notifications. Null over null is also a no-op, while null over "001", or "001"
                // over null, passes this check.
                if ((this._CodDepositoDestino != value)) {
                    // Validation sees the candidate before anything is stored or announced. If it
                    // rejects the value by throwing, the stored code and any listeners are left
                    // exactly as they were.
                    this.ValidateProperty("CodDepositoDestino", value);
                    // The changing notification is raised while the field still holds the old
                    // code, so a handler that reads CodDepositoDestino at this point sees the
                    // previous value.
                    this.RaiseDataMemberChanging("CodDepositoDestino");
                    // The store sits strictly between the two notifications. Moving it above the
                    // changing call would let listeners see the new code before they were told a
                    // change was starting.
                    this._CodDepositoDestino = value;
                    // The changed notification fires only after the store, so handlers reading the
                    // property here get the new code. It fires once per accepted assignment and
                    // never for an equal value.
                    this.RaiseDataMemberChanged("CodDepositoDestino");
                }
            }
        }

        /// <summary>
        /// Código da Condição de pagamento do Cliente (CRM)
        /// </summary>
        [DataMember(Name="CodigoCondPagto", EmitDefaultValue=true), XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código da Cond. Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoCondPagto#false##100##Código da Condição de Pagamento#0#true##::LookUpLnfCondicaoPagamento##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código da Cond. Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Condição de Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        public string CodigoCondPagto {
            // Returns the stored payment condition code as is. The EdmKey above ties this value to
            // CODIGO_COND_PAGTO, reached from STK_ROMANEIO through STK_ROMANEIO_NF_LISTA and
            // LNF_CONDICAO_PAGAMENTO.
            get {
                return this._CodigoCondPagto;
            }
            // Same sequence as the other setters in this class, applied to the payment condition
            // code declared with length 10.
            set {
                // An equal string, such as "10" assigned over "10", leaves the method at once, so
                // re-entering the same condition code triggers neither validation nor change
                // events.
                if ((this._CodigoCondPagto != value)) {
                    // The literal "CodigoCondPagto" here matches the DataMember name and both
                    // notification calls. Renaming the property without updating every one of
                    // these literals would leave validation, events and serialization out of step.
                    this.ValidateProperty("CodigoCondPagto", value);
                    // Raised before the assignment, so subscribers can still read the previous
                    // payment condition code through the getter.
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    // Assignment happens only after validation has returned normally.
                    this._CodigoCondPagto = value;
                    // Announces the new payment condition code after it is stored.
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        /// <summary>
        /// Código da PFJ do Cliente
        /// </summary>
        [DataMember(Name="CodigoCrmPfj", EmitDefaultValue=true), XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código do Destinatário (Loja)", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoCrmPfj#false##200##Código do Destinatário (loja)#0#true##::LookUpCrmPfj##false#false##CRM_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#Destinatario_IdCep,Destinatario_Logradouro[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf,Destinatario_Municipio,Destinatario_IdMunicipio,Destinatario_IdCep,Destinatario_Logradouro];Destinatario_Municipio,Destinatario_IdMunicipio[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf,Destinatario_Municipio,Destinatario_IdMunicipio];Destinatario_IdUf,Destinatario_Uf[Destinatario_Pais,Destinatario_IdPais,Destinatario_IdUf,Destinatario_Uf];Destinatario_Pais,Destinatario_IdPais[Destinatario_Pais,Destinatario_IdPais]##true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ")]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCrmPfj];LookUpTitle[Seleção de (Código do Destinatário (Loja))];LookUpQuery[executeLookUpCrmPfj];LookUpFinalize[finalizeLookUpCrmPfj];LookUpDisplayColumns[{\"CodigoCrmPfj\" : \"Código do Destinatário (loja)\", \"IdCrmPfj\" : \"Id Crm Pfj\", \"NomeCliente\" : \"Destinatário (loja)\", \"RazaoSocialNomeCompletoCliente\" : \"Razao Social Nome Completo\"}];LookUpColumns[{\"CodigoCrmPfj\" : true, \"IdCrmPfj\" : false, \"NomeCliente\" : true, \"RazaoSocialNomeCompletoCliente\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        public string CodigoCrmPfj {
            // Returns the stored recipient code. Unlike the other three properties, its Display
            // attribute uses Order 9 rather than 1, which affects where generated forms place it.
            get {
                return this._CodigoCrmPfj;
            }
            // Setter for the recipient code, declared with length 20. It follows the same
            // equality, validate, notify, store, notify order as the other setters.
            set {
                // Equal values, including null over null, end the setter here, so repeating an
                // assignment is cheap and silent.
                if ((this._CodigoCrmPfj != value)) {
                    // Validation runs with the property name and the candidate recipient code
                    // before any event, so rejected input never reaches listeners or the field.
                    this.ValidateProperty("CodigoCrmPfj", value);
                    // Listeners told of the pending change still observe the old recipient code.
                    this.RaiseDataMemberChanging("CodigoCrmPfj");
                    // The field is written exactly once per accepted assignment.
                    this._CodigoCrmPfj = value;
                    // From this point the getter returns the new recipient code to any handler
                    // that reads it.
                    this.RaiseDataMemberChanged("CodigoCrmPfj");
                }
            }
        }

        /// <summary>
        /// Código da Filial
        /// </summary>
        [DataMember(Name="CodigoFilial", EmitDefaultValue=true), XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoFilial#false##180##Codigo Filial#9#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        public string CodigoFilial {
            // Returns the stored branch code. Its EdmKey maps to CODIGO_FILIAL in TBC_FILIAL, and
            // its lookup metadata names LookUpLjvLojaOrigem as the selection source.
            get {
                return this._CodigoFilial;
            }
            // Setter for the branch code, declared with length 18. Like the others, it routes
            // every real change through validation and a pair of notifications.
            set {
                // Text comparison, not reference comparison, so a different string instance
                // holding the same branch code counts as unchanged and is ignored.
                if ((this._CodigoFilial != value)) {
                    // Validation of the branch code comes first, so a failure by exception leaves
                    // both the field and any subscribers untouched.
                    this.ValidateProperty("CodigoFilial", value);
                    // Raised while CodigoFilial still reports the previous branch.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    // The store follows the changing notification and precedes the changed
                    // notification. Keeping that order is what lets handlers tell the old value
                    // from the new.
                    this._CodigoFilial = value;
                    // Completes the change. Handlers now read the new branch code, and this event
                    // is not raised when the assigned value equalled the stored one.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
    }
    #endregion
}
#endregion
