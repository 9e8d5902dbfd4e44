/*
 * Declares three properties of the StkRomaneio entity: the nullable IdLojaDestino and the required
 * IdOperacao and IdOperacaoFinalidade. All three setters follow the same sequence: compare with
 * the stored value, validate, raise a changing notification, store, then raise a changed
 * notification. Their attributes carry metadata for data-contract and XML serialization, for
 * display, and for the lookup screens that fill them. Two of the properties share one lookup,
 * LookUpLcfOperacaoFinalidade, with the same executeLookUpLcfOperacaoFinalidade query and
 * finalizeLookUpLcfOperacaoFinalidade step.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneio : Beltaro.Data.Entity
    {
        /// <summary>
        /// Unlike the two operation fields below, this one is declared with IsNull[true] and
        /// without IsRequired, so null is a legal state for it. Its lookup, LookUpLjvLojaDestino,
        /// lists destination-deposit columns (CodDepositoDestino, DescDepositoDestino,
        /// IdStkDepositoDestino) next to the store columns. EdmKey and FilterDataKey both point at
        /// STK_ROMANEIO.LJV_LOJA1.ID_LOJA.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdLojaDestino#true##12:0##Id Loja#4#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais[IdPfj,IndicaFilial,CodigoPfj,Destinatario_NomeFantasiaApelido,Destinatario_RazaoSocialNomeCompleto,Destinatario_Bairro,Destinatario_Cep,Destinatario_CNPJ,Destinatario_Complemento,Destinatario_DddFixo,Destinatario_Email,Destinatario_FoneFixo,Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio,Destinatario_IdPais,Destinatario_IdRegimeTributario,Destinatario_IdUf,Destinatario_InscrEstadual,Destinatario_InscrMunicipal,Destinatario_Logradouro,Destinatario_Municipio,Destinatario_Numero,Destinatario_UF,Destinatario_Pais];Destinatario_IdCep[Destinatario_IdCep]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA1.ID_LOJA")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja Destino\", \"DescLojaDestino\" : \"Loja Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestino\" : \"Código do Deposito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDestino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.ID_LOJA];IsMeasure[false]")]
        [DataMember(Name = "IdLojaDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdLojaDestino
        {
            // Returns _IdLojaDestino with no lookup or side effect, so reads during a change
            // notification see whatever has been stored so far.
            get
            {
                return _IdLojaDestino;
            }
            // Writes only take effect when the value really differs, so repeated assignment of the
            // same id is free and silent.
            set
            {
                // Nullable comparison is lifted: null vs null counts as equal and skips
                // everything, while null vs 5 or 5 vs null counts as different. For example, with
                // _IdLojaDestino at null, setting 5 runs all four steps, and setting 5 again runs
                // none.
                if (_IdLojaDestino != value)
                {
                    // Validation runs before any notification or store, so a value that fails here
                    // never reaches _IdLojaDestino or the listeners.
                    this.ValidateProperty("IdLojaDestino", value);
                    // Raised while the getter still returns the old value, so handlers can read
                    // the value being replaced.
                    this.RaiseDataMemberChanging("IdLojaDestino");
                    _IdLojaDestino = value;
                    // Raised only after the store, so handlers reading IdLojaDestino here get the
                    // new value.
                    this.RaiseDataMemberChanged("IdLojaDestino");
                }
            }
        }

        /// <summary>
        /// Unlike IdLojaDestino, this short is marked IsNull[false] and DataMember IsRequired, so
        /// data-contract deserialization expects the IdOperacao element to be present.
        /// EmitDefaultValue = true means a zero is still written out. The lookup metadata maps
        /// DescOperacaoFinalidade, IdOperacaoFinalidade, LxFatorStkMovQtde, LxFatorStkMovValor and
        /// IndicaFinanceiro through IdOperacao=IdOperacao.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdOperacao#true##60##Id Operacao#4#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public short IdOperacao
        {
            // Plain read of _IdOperacao. Because the type is short, there is no null state, only a
            // numeric value.
            get
            {
                return _IdOperacao;
            }
            set
            {
                // Short values compare by number, so assigning the current value skips validation
                // and both notifications.
                if (_IdOperacao != value)
                {
                    // Same order as the other setters: validate first, so a rejected value leaves
                    // _IdOperacao and listeners untouched.
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    // The store sits between the two notifications; moving it before
                    // RaiseDataMemberChanging would let changing handlers see the new value.
                    _IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }

        /// <summary>
        /// Shares LookUpLcfOperacaoFinalidade and its query and finalize steps with IdOperacao, so
        /// one lookup selection feeds both fields. EdmKey points at the purpose table's own
        /// ID_OPERACAO_FINALIDADE column rather than the operation column. The field is required in
        /// data-contract form and not nullable.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#5#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int IdOperacaoFinalidade
        {
            // Returns _IdOperacaoFinalidade directly; an int, so it always holds a number.
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                // The int comparison means that writing, for example, 7 over 7 does nothing, while
                // 7 over 8 runs the full validate, notify, store and notify sequence.
                if (_IdOperacaoFinalidade != value)
                {
                    // The property name passed here must match the property itself, since the same
                    // string identifies it to validation and to both notifications.
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    // Fires last, after _IdOperacaoFinalidade holds the new value, completing the
                    // same changing/changed pair used by the other two properties.
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
    }
}
