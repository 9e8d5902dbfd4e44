/*
 * StkRomaneioAjuste is a partial entity class, derived from Beltaro.Data.Entity, that exposes
 * seven data-bound properties for the adjustment-romaneio record: two operation descriptions, a
 * price-table description, a typed SKU, and ids for bandeira rede, document type and filial. Every
 * setter runs the same four steps in the same order: it skips equal values, calls
 * ValidateProperty, raises RaiseDataMemberChanging, stores the value, then raises
 * RaiseDataMemberChanged. The properties share no state with each other, and each one reads and
 * writes only its own underscore-prefixed backing field. The attributes carry the serialization
 * name, display order, length cap and lookup/filter metadata, which the surrounding framework
 * consumes.
 */
using System;
using System.ComponentModel.Composition;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    public partial class StkRomaneioAjuste
       : Beltaro.Data.Entity
    {
        /// <summary>
        /// DescOperacao is required in the data contract and capped at 20 characters by
        /// BeltaroStringLength. Its FunctionalPoint marks it IsEditable[false] and binds it to the
        /// LookUpOperacaoFinalidade lookup. The EdmKey path walks STK_ROMANEIO to
        /// LCF_OPERACAO_FINALIDADE to LCF_OPERACAO, so the value describes the operation reached
        /// through the romaneio's operation-finality link.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DescOperacao")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Operacao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Desc Operacao)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescOperacao#false##20:0##Operação#2#true##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
        	
        public string DescOperacao
        {
			set
			{
			    // String != compares contents, not references. Assigning text equal to the current
			    // value, or null over null, returns without validating or raising any event, so
			    // repeated assignments cause no change notifications.
			    if (_DescOperacao != value)
			    {
			       	// Validation sees the incoming value while the field still holds the old one.
			       	// If ValidateProperty throws, the lines after it never run, so the field keeps
			       	// its old value and neither change event is raised.
			       	ValidateProperty("DescOperacao", value);
        			// Changing is raised before the assignment, so a handler that reads
        			// DescOperacao at this point still gets the previous value. Moving the
        			// assignment above this call would break that.
        			RaiseDataMemberChanging("DescOperacao");
        			_DescOperacao = value;
        			// Changed is raised only after the store, so handlers reading the property
        			// here see the new value.
        			RaiseDataMemberChanged("DescOperacao");
			    }
			}
			get
			{
        		// The getter returns the backing field as it is, with no validation or lazy
        		// loading; it is null until something assigns it.
        		return _DescOperacao;
			}
		}

        /// <summary>
        /// DescOperacaoFinalidade is required, capped at 60 characters and not editable. It uses
        /// the same LookUpOperacaoFinalidade lookup as DescOperacao, and both carry Display Order
        /// 1. Its EdmKey stops at LCF_OPERACAO_FINALIDADE rather than going on to LCF_OPERACAO.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="DescOperacaoFinalidade")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Operação Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Operação Finalidade)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        	
        public string DescOperacaoFinalidade
        {
			set
			{
			    // As with DescOperacao, an equal string, or null over null, leaves the entity
			    // untouched and raises nothing.
			    if (_DescOperacaoFinalidade != value)
			    {
			       	// The validate, changing, store, changed order matches every other setter
			       	// here. Keeping that order across properties means listeners can rely on the
			       	// same before/after semantics for each field.
			       	ValidateProperty("DescOperacaoFinalidade", value);
        			RaiseDataMemberChanging("DescOperacaoFinalidade");
        			_DescOperacaoFinalidade = value;
        			RaiseDataMemberChanged("DescOperacaoFinalidade");
			    }
			}
			get
			{
        		return _DescOperacaoFinalidade;
			}
		}

        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="DescTabelaPreco")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Tabela Preco", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodTabelaPreco];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Desc Tabela Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];IsMeasure[false]")]		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescTabelaPreco#false##250##Tabela de Preço#1#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        	
        public string DescTabelaPreco
        {
			set
			{
			    // Clearing the description to null from a non-null value counts as a change and
			    // goes through validation and both events.
			    if (_DescTabelaPreco != value)
			    {
			       	ValidateProperty("DescTabelaPreco", value);
        			RaiseDataMemberChanging("DescTabelaPreco");
        			_DescTabelaPreco = value;
        			RaiseDataMemberChanged("DescTabelaPreco");
			    }
			}
			get
			{
        		return _DescTabelaPreco;
			}
		}

        /// <summary>
        /// DigitacaoSKU is an optional, editable text property shown as "SKU" with Display Order 0.
        /// It has no BeltaroStringLength attribute, so this class sets no length cap on it. Its
        /// FunctionalPoint sets ExcludedAsFilter[true], names no lookup and carries no filter path,
        /// and its publication metadata names no lookup either.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="DigitacaoSKU")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="SKU", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        	
        public string DigitacaoSKU
        {
			set
			{
			    // The same equality short-circuit applies, so re-typing an identical SKU string
			    // raises no change notifications.
			    if (_DigitacaoSKU != value)
			    {
			       	// Any rule for the typed SKU can only act through ValidateProperty here. The
			       	// setter itself does no trimming or formatting, and stores the value exactly
			       	// as given.
			       	ValidateProperty("DigitacaoSKU", value);
        			RaiseDataMemberChanging("DigitacaoSKU");
        			_DigitacaoSKU = value;
        			RaiseDataMemberChanged("DigitacaoSKU");
			    }
			}
			get
			{
        		return _DigitacaoSKU;
			}
		}

        /// <summary>
        /// IdBandeiraRede is a nullable int and optional. It is not editable directly; its metadata
        /// ties it to the LookUpLjvLoja lookup, where it is one of the store columns carried along
        /// with the chosen loja. Its EdmKey runs STK_ROMANEIO to LJV_LOJA to TBC_BANDEIRA_REDE.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdBandeiraRede")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#5#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        	
        public System.Nullable<int> IdBandeiraRede
        {
			set
			{
			    // Nullable.Compare treats null as less than any value and two nulls as equal. For
			    // example, old null and new 5 gives a negative result, so the value is stored. Old
			    // 5 and new 5 gives 0, so nothing happens. Old 5 and new null gives a positive
			    // result, so the null is stored.
			    if (Nullable.Compare(_IdBandeiraRede, value) != 0)
			    {
			       	// The boxed nullable value, which may be null, is what ValidateProperty
			       	// receives, so validation rules for this property must accept the absent case.
			       	ValidateProperty("IdBandeiraRede", value);
        			RaiseDataMemberChanging("IdBandeiraRede");
        			_IdBandeiraRede = value;
        			RaiseDataMemberChanged("IdBandeiraRede");
			    }
			}
			get
			{
        		// The getter returns the nullable as it is; callers must check HasValue before
        		// using .Value.
        		return _IdBandeiraRede;
			}
		}

        /// <summary>
        /// IdDocumentoTipo is a required short shown as "Tipo de Documento", editable through the
        /// LookUpMvdDocumentoTipo lookup. Its LookUpInfo type Int16 matches the short property
        /// type. The DefaultValue in FunctionalPoint is metadata only: this setter never applies
        /// it, and a default would have to be set elsewhere.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdDocumentoTipo")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Tipo de Documento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[4029];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Tipo de Documento\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdDocumentoTipo#true##60##Tipo de Documento#1#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        	
        public short IdDocumentoTipo
        {
			set
			{
			    // Shorts compare by value. An assignment equal to the current number, including
			    // zero over zero, is a no-op.
			    if (_IdDocumentoTipo != value)
			    {
			       	// Casting a larger integer to short before calling this setter is the caller's
			       	// job. The property accepts only values that fit in a short.
			       	ValidateProperty("IdDocumentoTipo", value);
        			RaiseDataMemberChanging("IdDocumentoTipo");
        			_IdDocumentoTipo = value;
        			RaiseDataMemberChanged("IdDocumentoTipo");
			    }
			}
			get
			{
        		// The getter returns the stored short directly.
        		return _IdDocumentoTipo;
			}
		}

        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdFilialPfj")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"IdFilialPfj\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]		
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdFilialPfj#true##12:0##Id Filial Pfj#0#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
        	
        public int IdFilialPfj
        {
			set
			{
			    // Int comparison by value. Assigning the same filial id again raises nothing, so
			    // change tracking only records real switches of filial.
			    if (_IdFilialPfj != value)
			    {
			       	// Validation runs before the changing event, which keeps the rule shared by
			       	// every property here: no notification is raised for a value that
			       	// ValidateProperty rejects by throwing.
			       	ValidateProperty("IdFilialPfj", value);
        			RaiseDataMemberChanging("IdFilialPfj");
        			_IdFilialPfj = value;
        			RaiseDataMemberChanged("IdFilialPfj");
			    }
			}
			get
			{
        		// The getter returns the stored id with no lookup against TBC_FILIAL. Whether the
        		// id exists is not checked here.
        		return _IdFilialPfj;
			}
		}
		  }
}
