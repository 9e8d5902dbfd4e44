/*
 * Holds five change-tracked values of an inventory adjustment record: a price-table id, an
 * inactive flag and an initial-inventory flag that may be null, plus an adjusted flag and two
 * movement factors that may not. Each getter returns its backing field. Each setter follows the
 * same sequence: return early if the value is unchanged, validate, raise Changing, store, then
 * raise Changed. Listeners therefore hear only about real changes, always in that order.
 * Attributes give the serialization names, display labels and order, and metadata strings that
 * name lookups and key paths.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	public partial class StkRomaneioAjuste : Entity
	{
		/// <summary>
		/// DataContractSerializer writes this member as IdTabPreco, and EmitDefaultValue=true keeps
		/// a null value in the output instead of dropping it. AutoGenerateField=false keeps
		/// DataAnnotations-driven UI scaffolding from adding a field for it automatically; Order=7
		/// places it if it is shown. The metadata names the LookUpPrdTabelaPreco lookup and a key
		/// path ending in PRD_TABELA_PRECO.ID_TAB_PRECO.
		/// </summary>
		[DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Id Tab Preco", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdTabPreco#true##12:0##Id Tab Preco#2#false##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable###true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
		public Nullable<int> IdTabPreco
		{
		    get
		    {
		        // Returns the stored value directly with nothing computed, so null here simply
		        // means no price table id is held.
		        return _IdTabPreco;
		    }
		    set
		    {
		        // Nullable.Equals treats two nulls as equal and null versus any number as
		        // different. Assigning null over null, or 5 over 5, returns without validating or
		        // notifying. Going from null to 5 runs the full sequence.
		        if (!Nullable.Equals(_IdTabPreco, value))
		        {
		            // Validation comes before any notification or store. If ValidateProperty
		            // throws, the field keeps its old value and no change events fire.
		            ValidateProperty("IdTabPreco", value);
		            // Changing fires while the old value is still stored, so a handler that reads
		            // IdTabPreco here sees the previous id.
		            RaiseDataMemberChanging("IdTabPreco");
		            _IdTabPreco = value;
		            // Changed fires only after the store, so handlers read the new id. Moving the
		            // assignment below this call would hand them stale data.
		            RaiseDataMemberChanged("IdTabPreco");
		        }
		    }
		}
		
		/// <summary>
		/// Order=25 places this flag after every other field shown here, which use orders 3 to 10.
		/// Its key path runs through STK_ROMANEIO and LJV_LOJA instead of ending at a column of
		/// STK_ROMANEIO_AJUSTE. The metadata ties it to the LookUpLjvLoja lookup.
		/// </summary>
		[DataMember(Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Inativo", Description="", Order=25, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Boolean>#Inativo#false##0:0##Inativo#12#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.INATIVO")]
		public Nullable<bool> Inativo
		{
		    get
		    {
		        // Returns the stored three-state flag unchanged; callers must handle null
		        // separately from false.
		        return _Inativo;
		    }
		    set
		    {
		        // Nullable<bool> has three states. True to false, false to null and null to true
		        // each count as changes. Reassigning the current state, including null, does
		        // nothing.
		        if (!Nullable.Equals(_Inativo, value))
		        {
		            // The same validate-before-store order as IdTabPreco applies, so a rejected
		            // value leaves the old flag and raises no events.
		            ValidateProperty("Inativo", value);
		            RaiseDataMemberChanging("Inativo");
		            _Inativo = value;
		            // Raised after the store, so subscribers observe the flag's new state.
		            RaiseDataMemberChanged("Inativo");
		        }
		    }
		}
		
		/// <summary>
		/// IsRequired=true makes DataContractSerializer throw a SerializationException when the
		/// IndicaAjustado element is missing on read. This differs from the nullable members above,
		/// which may be absent. AutoGenerateField=true lets generated UI include it, and Order=3
		/// puts it first among the fields shown here.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaAjustado", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Indica Ajustado", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Indica Ajustado)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventario\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Boolean#IndicaAjustado#false##0##Indica Ajustado#3#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO")]
		public bool IndicaAjustado
		{
		    get
		    {
		        // Always true or false; there is no unset state to test for.
		        return _IndicaAjustado;
		    }
		    set
		    {
		        // Plain != is enough for a non-nullable bool. If the field still holds its default
		        // false, assigning false returns early with no validation or events. Only a switch
		        // to true runs the sequence.
		        if (_IndicaAjustado != value)
		        {
		            // Validation comes first, so if ValidateProperty throws, the flag stays as it
		            // was and neither notification fires.
		            ValidateProperty("IndicaAjustado", value);
		            RaiseDataMemberChanging("IndicaAjustado");
		            _IndicaAjustado = value;
		            // Announced only after the store, so handlers reading IndicaAjustado get the
		            // value just assigned.
		            RaiseDataMemberChanged("IndicaAjustado");
		        }
		    }
		}
		
		/// <summary>
		/// This is the only member here whose LookUpInfo is empty and whose metadata names no
		/// lookup. Like IndicaAjustado, its key path is a column of STK_ROMANEIO_AJUSTE itself.
		/// Without IsRequired, a payload lacking this element still deserializes.
		/// </summary>
		[DataMember(Name="IndicaInventarioInicial", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Inventário Inicial", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.INDICA_INVENTARIO_INICIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_AJUSTE.INDICA_INVENTARIO_INICIAL")]
		public Nullable<bool> IndicaInventarioInicial
		{
		    get
		    {
		        return _IndicaInventarioInicial;
		    }
		    set
		    {
		        // Null, true and false are all distinct here. Clearing a set flag to null counts
		        // as a change and is validated and announced like any other.
		        if (!Nullable.Equals(_IndicaInventarioInicial, value))
		        {
		            // If validation throws, the old state stays and no Changing or Changed event
		            // is raised.
		            ValidateProperty("IndicaInventarioInicial", value);
		            RaiseDataMemberChanging("IndicaInventarioInicial");
		            _IndicaInventarioInicial = value;
		            // Fires after the assignment, so listeners can read the new state directly
		            // from the property.
		            RaiseDataMemberChanged("IndicaInventarioInicial");
		        }
		    }
		}
		
		/// <summary>
		/// Int16 holds -32768 to 32767. IsRequired=true means a payload without this element fails
		/// to deserialize instead of leaving the value at 0. The metadata binds it to the
		/// LX_FATOR_STK_MOV domain and the LookUpOperacaoFinalidade lookup, the same domain and
		/// lookup used by LxFatorStkMovValor.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxFatorStkMovQtde", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Lx Fator Stk Mov Qtde", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Lx Fator Stk Mov Qtde)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#LxFatorStkMovQtde#false##60#LX_FATOR_STK_MOV#Lx Fator Stk Mov Qtde#8#false##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
		public Int16 LxFatorStkMovQtde
		{
		    get
		    {
		        // Returns the stored factor; there is no null, so 0 is an ordinary value rather
		        // than an unset marker.
		        return _LxFatorStkMovQtde;
		    }
		    set
		    {
		        // Equal values exit early. Setting 1 when the field holds 1 raises nothing. Going
		        // from 1 to -1 validates, raises Changing with 1 still stored, stores -1, then
		        // raises Changed.
		        if (_LxFatorStkMovQtde != value)
		        {
		            // A validation exception here stops the setter before either event, so the
		            // stored factor is unchanged.
		            ValidateProperty("LxFatorStkMovQtde", value);
		            RaiseDataMemberChanging("LxFatorStkMovQtde");
		            _LxFatorStkMovQtde = value;
		            // Handlers run after the store and see the new factor.
		            RaiseDataMemberChanged("LxFatorStkMovQtde");
		        }
		    }
		}
		
		/// <summary>
		/// Shares its domain, lookup, required flag and attribute layout with LxFatorStkMovQtde.
		/// Only the name, Order=10, lookup title and key path ending in LX_FATOR_STK_MOV_VALOR
		/// differ.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxFatorStkMovValor", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Lx Fator Stk Mov Valor", Description="", Order=10, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FATOR_STK_MOV];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Lx Fator Stk Mov Valor)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#LxFatorStkMovValor#false##60#LX_FATOR_STK_MOV#Lx Fator Stk Mov Valor#9#false##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey="STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
		public Int16 LxFatorStkMovValor
		{
		    get
		    {
		        // Returns the stored value factor, independent of the quantity factor's current
		        // value.
		        return _LxFatorStkMovValor;
		    }
		    set
		    {
		        // Same early-exit rule as the quantity factor. Changing this factor neither
		        // touches nor announces LxFatorStkMovQtde, so code that needs the two consistent
		        // must set both itself.
		        if (_LxFatorStkMovValor != value)
		        {
		            // Validation precedes notification and storage, so a rejected value leaves the
		            // old factor in place.
		            ValidateProperty("LxFatorStkMovValor", value);
		            RaiseDataMemberChanging("LxFatorStkMovValor");
		            _LxFatorStkMovValor = value;
		            // Raised after the store, so subscribers observe the updated value factor.
		            RaiseDataMemberChanged("LxFatorStkMovValor");
		        }
		    }
		}
	}
}
