/*
 * Three string properties on the partial StkRomaneio entity, which derives from Entity, each
 * holding a description text in a private backing field. Every property uses the same setter
 * sequence: compare with the current value, call ValidateProperty, raise the changing
 * notification, store, then raise the changed notification. No property reads or writes another,
 * so they can be set in any order. The attributes give serializers and generated forms their
 * hints: the Display name and order, a 60-character length, and metadata strings that name a
 * lookup, its columns and a data key for each field.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;

	#region Entidades referenciadas
	using Beltaro.Administrativo.BM;
	using Beltaro.Documento.BM;
	using Beltaro.Operacional.BM;
	#endregion



    /// <summary>
    /// This class represents the domains object STK_ROMANEIO of the entity type STK_ROMANEIO.
    /// </summary>
        public partial class StkRomaneio : global::Beltaro.Data.Entity
        {
        	#region Primitive Properties

			/// <summary>
			/// No documentation available.
			/// </summary>
			[DataMember(EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[DisplayAttribute(Name = "Loja" , Description = "", Order = 14, AutoGenerateField = true ,  GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Grupo Econômico"", ""IdGpecon"" : ""Id Gpecon"", ""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial"", ""IdGpeconFilial"" : ""Id Gpecon"", ""Emissor_CNPJ"" : ""Cnpj Cpf"", ""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""Ddd"" : ""DDD"", ""Telefone"" : ""Telefone"", ""Logradouro"" : ""Logradouro"", ""Cidade"" : ""Cidade"", ""Numero"" : ""Numero"", ""DescUf"" : ""UF"", ""DescPais"" : ""País""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : false, ""IdGpecon"" : false, ""CodigoFilial"" : false, ""NomeFilial"" : false, ""IdGpeconFilial"" : false, ""Emissor_CNPJ"" : false, ""CodDeposito"" : false, ""DescDeposito"" : false, ""IdStkDeposito"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""Ddd"" : false, ""Telefone"" : false, ""Logradouro"" : false, ""Cidade"" : false, ""Numero"" : false, ""DescUf"" : false, ""DescPais"" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false",EdmKey=@"STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
            public string DescLoja
            {
                // Returns the backing field as it is, with no computing or loading, so a read
                // gives the last value the setter stored. This property and DescLojaDestino both
                // carry Display Order 14, so that number alone does not set which of the two comes
                // first.
                get
                {
                    // Can be null, because the metadata string marks this field IsNull[true] and
                    // nothing here sets a starting value.
                    return this._DescLoja;
                }
                // Values go through the change guard, validation and two notifications; writing
                // the backing field directly inside the class skips all four steps.
                set
                {
                    // C# string inequality compares text, not references, so assigning equal text
                    // held in a different string instance does nothing: no validation and no
                    // notifications. For example, with "Loja A" stored, setting "Loja A" again
                    // returns at once, while "Loja B" runs the four steps below. Null to null is
                    // also skipped, but null to an empty string counts as a change.
                    if (this._DescLoja != value)
                    {
                        // Runs while the old value is still stored. If this call throws, the lines
                        // after it never run, so the field keeps its old value and no notification
                        // is raised.
                        this.ValidateProperty("DescLoja", value);
                        // Raised before the assignment, so a listener called from here still reads
                        // the old value through the getter.
                        this.RaiseDataMemberChanging("DescLoja");
                        // The only place the setter writes the field, and it is reached only after
                        // validation returns normally.
                        this._DescLoja = value;
                        // Raised after the assignment, so a listener called from here reads the
                        // new value; the property name string must match the property exactly for
                        // listeners that filter by name.
                        this.RaiseDataMemberChanged("DescLoja");
                    }
                }
            }
			/// <summary>
			/// No documentation available.
			/// </summary>
			[DataMember(EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[DisplayAttribute(Name = "Loja de Destino" , Description = "", Order = 14, AutoGenerateField = true ,  GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLojaDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Loja de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{""CodLojaDestino"" : ""Código da Loja Destino"", ""DescLojaDestino"" : ""Loja Destino"", ""IdLojaDestino"" : ""Id Loja"", ""CodDepositoDestino"" : ""Código do Deposito"", ""DescDepositoDestino"" : ""Depósito"", ""IdStkDepositoDestino"" : ""Id Stk Deposito""}];LookUpColumns[{""CodLojaDestino"" : true, ""DescLojaDestino"" : true, ""IdLojaDestino"" : false, ""CodDepositoDestino"" : false, ""DescDepositoDestino"" : false, ""IdStkDepositoDestino"" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.DESC_LOJA];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"System.String#DescLojaDestino#false##600##Loja Destino#1#true##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];Destinatario_IdCep[Destinatario_IdCep]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false",EdmKey=@"STK_ROMANEIO.LJV_LOJA1.DESC_LOJA")]
            public string DescLojaDestino
            {
                // Same pattern as DescLoja, but the metadata ties it to CodLojaDestino and to the
                // LookUpLjvLojaDestino lookup, which shows fewer columns (code, description, id
                // and deposit fields). Its data key points at LJV_LOJA1, a second join to the same
                // LJV_LOJA table, which keeps the destination store apart from the origin store.
                get
                {
                    // Returns the stored value; may be null, since the metadata marks it
                    // IsNull[true].
                    return this._DescLojaDestino;
                }
                // Setter sequence matches DescLoja; only the property name passed to each call is
                // different.
                set
                {
                    // Text comparison as in DescLoja: setting the text that is already stored
                    // raises nothing.
                    if (this._DescLojaDestino != value)
                    {
                        // The name passed here and to both notifications below must stay
                        // "DescLojaDestino"; copying the DescLoja setter without changing all
                        // three strings would validate and report the wrong property.
                        this.ValidateProperty("DescLojaDestino", value);
                        // Listeners see the old destination text at this point.
                        this.RaiseDataMemberChanging("DescLojaDestino");
                        // Stored only after validation and the changing notification have both
                        // returned.
                        this._DescLojaDestino = value;
                        // Listeners now read the new destination text.
                        this.RaiseDataMemberChanged("DescLojaDestino");
                    }
                }
            }
			/// <summary>
			/// No documentation available.
			/// </summary>
			[DataMember(IsRequired = true, EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[DisplayAttribute(Name = "Finalidade da Operação" , Description = "", Order = 1, AutoGenerateField = true ,  GroupName = "")]
			[BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacao"" : ""Id Operacao"", ""IdOperacaoFinalidade"" : ""Id Operacao Finalidade"", ""LxFatorStkMovQtde"" : ""Lx Fator Stk Mov Qtde"", ""LxFatorStkMovValor"" : ""Lx Fator Stk Mov Valor"", ""IndicaFinanceiro"" : ""Indica Financeiro""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacao"" : false, ""IdOperacaoFinalidade"" : false, ""LxFatorStkMovQtde"" : false, ""LxFatorStkMovValor"" : false, ""IndicaFinanceiro"" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"System.String#DescOperacaoFinalidade#false##600##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false",EdmKey=@"STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
            public string DescOperacaoFinalidade
            {
                // The only one of these properties with DataMember IsRequired = true and
                // IsNull[false] in its metadata. With DataContractSerializer, a payload that
                // leaves this member out fails to deserialize; EmitDefaultValue = true still
                // writes it when null. Its Display Order is 1, ahead of the two store fields at
                // 14.
                get
                {
                    // Nothing here stops the backing field from being null even though the
                    // metadata marks it not nullable; any such check would have to come from
                    // ValidateProperty or from code outside this property.
                    return this._DescOperacaoFinalidade;
                }
                // Same guarded sequence as the two store descriptions.
                set
                {
                    // Setting null when the field is already null is skipped here and never
                    // reaches validation; only a real change in value is checked.
                    if (this._DescOperacaoFinalidade != value)
                    {
                        // Where a null or over-long value can be rejected before it is stored,
                        // since the property has no check of its own.
                        this.ValidateProperty("DescOperacaoFinalidade", value);
                        // Old value still visible to listeners.
                        this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                        // Assignment follows the changing notification, so listeners are told
                        // before the value changes.
                        this._DescOperacaoFinalidade = value;
                        // Raised last; after it returns the setter is finished and the getter
                        // reads the new value.
                        this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                    }
                }
            }
        	#endregion
        }
}
