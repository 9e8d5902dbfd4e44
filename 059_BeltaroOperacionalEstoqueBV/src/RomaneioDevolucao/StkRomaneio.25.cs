/*
 * Holds three lookup-backed foreign-key properties of the partial entity StkRomaneio: the origin
 * store IdLoja, the destination store IdLojaDestino and the required operation purpose
 * IdOperacaoFinalidade. Every setter follows the same sequence. It returns early when the value is
 * unchanged, then validates through ValidateProperty, raises RaiseDataMemberChanging, stores into
 * its backing field and finally raises RaiseDataMemberChanged. The attributes carry the
 * serialization names, display order and lookup metadata, and each EdmKey ties a property to a
 * column of a related table. Both store properties point at the LJV_LOJA table and are told apart
 * by the aliases LJV_LOJA and LJV_LOJA1, so one romaneio can reference two different stores.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class StkRomaneio : Beltaro.Data.Entity
    {
        #region [ Properties ]

        /// <summary>
        /// Id Loja.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [DataMember(EmitDefaultValue=true, Name="IdLoja")]
        [XmlAttribute]
        [DisplayAttribute(GroupName = "", Order = 24, Name="Id Loja", Description="", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#5#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
        public int? IdLoja
        {
            // Returns the backing field unchanged; null means no origin store is chosen, which the
            // IsNull[true] entry in the FunctionalPoint metadata permits.
            get
            {
                return this._IdLoja;
            }
            // The metadata binds this property to the LookUpLjvLojaOrigem lookup, with the
            // handlers executeLookUpLjvLojaOrigem and finalizeLookUpLjvLojaOrigem; of its listed
            // columns only CodLoja and DescLoja are flagged true in LookUpColumns, and both
            // FilterDataKey and EdmKey name STK_ROMANEIO.LJV_LOJA.ID_LOJA.
            set
            {
                // Uses the lifted int? comparison, so two nulls count as equal and skip the block,
                // while null against 7 or 7 against null counts as a change; clearing a chosen
                // store therefore still validates and notifies, and assigning 7 twice raises
                // events only the first time.
                if (this._IdLoja != value)
                {
                    // Validation runs before any event or assignment, so if ValidateProperty
                    // throws, _IdLoja keeps its old value and neither notification is raised.
                    this.ValidateProperty("IdLoja", value);
                    // Raised while _IdLoja still holds the old value, so handlers of the changing
                    // notification can still read the value being replaced.
                    this.RaiseDataMemberChanging("IdLoja");
                    // The field is written only after validation and the changing notification,
                    // which keeps the before and after states cleanly separated for listeners.
                    this._IdLoja = value;
                    // Raised only after the assignment, so a handler that reads IdLoja here
                    // already sees the new value.
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Id Loja.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja de Destino\", \"DescLojaDestino\" : \"Loja de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestino\" : \"Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDestino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.ID_LOJA];IsMeasure[false]")]
        [DataMember(EmitDefaultValue=true, Name="IdLojaDestino")]
        [XmlAttribute]
        [DisplayAttribute(GroupName = "", Order = 24, Name="Id Loja", Description="", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdLojaDestino#true##12:0##Id Loja#4#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#[IdPfj,IndicaFilial];IdPfj,IndicaFilial[IdPfj,IndicaFilial]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA1.ID_LOJA")]
        public int? IdLojaDestino
        {
            // Returns the destination store id, null when none is chosen; it serializes under the
            // DataMember name IdLojaDestino and its EdmKey goes through the LJV_LOJA1 alias, so it
            // joins the store table separately from IdLoja.
            get
            {
                return this._IdLojaDestino;
            }
            // Bound to the LookUpLjvLojaDestino lookup, whose display columns are the
            // Destino-suffixed store and deposit fields with only CodLojaDestino and
            // DescLojaDestino shown; its DisplayAttribute gives the same label Id Loja and Order
            // 24 as IdLoja.
            set
            {
                // As with IdLoja, null to a value and a value to null both pass this check, while
                // equal values, including two nulls, leave the entity untouched and raise nothing.
                if (this._IdLojaDestino != value)
                {
                    // Validation comes first so that a rejected destination store leaves
                    // _IdLojaDestino unchanged and raises no events.
                    this.ValidateProperty("IdLojaDestino", value);
                    // Raised before the store so changing handlers still see the previous
                    // destination store id.
                    this.RaiseDataMemberChanging("IdLojaDestino");
                    this._IdLojaDestino = value;
                    // Raised after the store so handlers observe the new destination store id.
                    this.RaiseDataMemberChanged("IdLojaDestino");
                }
            }
        }

        /// <summary>
        /// Id Operacao Finalidade.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Finalidade Operação\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdOperacaoFinalidade")]
        [XmlAttribute]
        [DisplayAttribute(GroupName = "", Order = 2, Name="Id Operacao Finalidade", Description="", AutoGenerateField = true)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#5#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]##true#false", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            // A non-nullable int, so an entity whose field was never set reads 0 here; DataMember
            // IsRequired=true makes DataContractSerializer fail on input that lacks an
            // IdOperacaoFinalidade member, and the metadata marks it IsNull[false].
            get
            {
                return this._IdOperacaoFinalidade;
            }
            // Bound to the LookUpLcfOperacaoFinalidade lookup, whose LookUpInfo also names
            // Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade; only
            // DescOperacaoFinalidade is flagged true in LookUpColumns, and EdmKey points at
            // LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.
            set
            {
                // Plain int comparison, so assigning 0 while the field already holds 0 skips
                // validation and raises no events, whereas changing 3 to 5 runs the full sequence
                // below.
                if (this._IdOperacaoFinalidade != value)
                {
                    // Validating before the events means a rejected operation purpose leaves
                    // _IdOperacaoFinalidade at its previous value.
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    // Raised while the old operation purpose is still stored, matching the order
                    // used by the two store properties.
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    // Raised last, after the new operation purpose is stored, so every listener
                    // reads the updated id.
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        #endregion
    }
}
