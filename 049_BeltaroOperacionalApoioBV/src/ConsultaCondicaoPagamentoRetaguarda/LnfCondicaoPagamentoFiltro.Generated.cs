/*
 * Holds part of an entity that pairs a row key with a reference to a payment condition. Both
 * values are plain ints exposed through properties carrying DataContract and XML serialization
 * attributes, data-annotation display and editing attributes, and Beltaro publication and
 * functional-point metadata strings. Each property keeps its value in its own backing field. Every
 * real change goes through the same sequence: validate the proposed value, announce the coming
 * change, store it, then announce the finished change. IdCondicaoPagamentoFiltro carries [Key], so
 * it identifies the row. IdCondicaoPagamento carries lookup metadata naming a query, a finalizer
 * and the display columns used to pick a payment condition. The two properties share no state, and
 * each setter writes only its own field.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
    using System.Runtime.Serialization;
	using System.ComponentModel.Composition;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>LNF_CONDICAO_PAGAMENTO_FILTRO</summary>
    public partial class LnfCondicaoPagamentoFiltro : Beltaro.Data.Entity
    {
        #region Propriedades

        #region Básicas

        /// <summary>Código / Condição de Pagamento</summary>
        /// <summary>Type[INT];Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código / Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{"IdCondicaoPagamento" : "Id Condição de Pagamento", "CodigoCondPagto" : "Código da Condição de Pagamento", "DescCondicaoPgto" : "Condição de Pagamento", "UtilizaEmVendas" : "Utiliza Em Vendas", "UtilizaEmCompras" : "Utiliza Em Compras", "LxCondPagtoStatus" : "Status", "LxTipoCondPagto" : "Tipo", "IndicaVencimentoVariavel" : "Indica Vencimento Variável", "IdDocumentoTipo1" : "Código do Documento", "DescDocumentoTipo1" : "Documento", "IdDocumentoTipo" : "Código do Documento Financeiro", "DescDocumentoTipo" : "Documento Financeiro", "IdMoedaIndicador" : "Código da Moeda", "NomeMoeda" : "Moeda", "ParcelasMaximo" : "Parcelas Máximo", "ParcelasMinimo" : "Parcelas Mínimo", "ParcelasReparcelarAbaixo" : "Parcelas Reparcelar Abaixo", "ParcelasReparcelarAcima" : "Parcelas Reparcelar Acima", "ParcelasSugestao" : "Parcelas Sugestão", "ValorMaximo" : "Valor Maximo", "ValorMinimo" : "Valor Mínimo", "ValorReparcelarAbaixo" : "Valor Reparcelar Abaixo", "ValorReparcelarAcima" : "Valor Reparcelar Acima", "PorcDescontoVencto" : "Desconto Vencimento (%)", "PorcDescontoTotal" : "Desconto Total (%)", "ToleranciaPorcentagem" : "Tolerância (%)", "PorcEncargoTotal" : "Encargo Total (%)", "DiaFixo1" : "Dia Fixo 1", "DiaFixo2" : "Dia Fixo 2", "DiaFixoSemana1" : "Dia Fixo Semana 1", "DiaFixoSemana2" : "Dia Fixo Semana 2", "DiasDescontoVencto" : "Dias Desconto Vencimento", "DiasEntreParcelas" : "Dias Entre Parcelas", "DiasMedio" : "Dias Médio", "DiasVencimento" : "Dias Vencimento", "ToleranciaVencimento" : "Tolerância Vencimento", "DataAtivarCondicaoPagamento" : "Data Ativação", "DataCriacao" : "Data Criação", "DataDesativarCondicaoPagamento" : "Data Desativação"}];LookUpColumns[{"IdCondicaoPagamento" : false, "CodigoCondPagto" : true, "DescCondicaoPgto" : true, "UtilizaEmVendas" : true, "UtilizaEmCompras" : true, "LxCondPagtoStatus" : true, "LxTipoCondPagto" : true, "IndicaVencimentoVariavel" : true, "IdDocumentoTipo1" : true, "DescDocumentoTipo1" : true, "IdDocumentoTipo" : true, "DescDocumentoTipo" : true, "IdMoedaIndicador" : true, "NomeMoeda" : true, "ParcelasMaximo" : true, "ParcelasMinimo" : true, "ParcelasReparcelarAbaixo" : true, "ParcelasReparcelarAcima" : true, "ParcelasSugestao" : true, "ValorMaximo" : true, "ValorMinimo" : true, "ValorReparcelarAbaixo" : true, "ValorReparcelarAcima" : true, "PorcDescontoVencto" : true, "PorcDescontoTotal" : true, "ToleranciaPorcentagem" : true, "PorcEncargoTotal" : true, "DiaFixo1" : true, "DiaFixo2" : true, "DiaFixoSemana1" : true, "DiaFixoSemana2" : true, "DiasDescontoVencto" : true, "DiasEntreParcelas" : true, "DiasMedio" : true, "DiasVencimento" : true, "ToleranciaVencimento" : true, "DataAtivarCondicaoPagamento" : true, "DataCriacao" : true, "DataDesativarCondicaoPagamento" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]</summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCondicaoPagamento#true##12:0##Id Condição de Pagamento#0#false##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [DataMember(IsRequired=true, Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código / Condição de Pagamento", Description="", Order= 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código / Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        public int IdCondicaoPagamento
        {
            // The getter hands back the stored int as is, with no check or conversion. Because the
            // type is a non-nullable int, "nothing chosen yet" can only appear as a number,
            // normally int's default of 0. With DataMember EmitDefaultValue=true and
            // IsRequired=true, that 0 is still written out by a DataContract serializer. A reader
            // expecting the member will not treat it as absent.
            get
            {
	            // Reads the backing field directly, so reading the property never runs validation
	            // or raises change notifications. Callers may read it as often as they like
	            // without side effects.
	            return _IdCondicaoPagamento;
            }
            // Every assignment lands here, including UI bindings and serializers that populate the
            // member through the property. A deserialized value that differs from the current one
            // therefore also runs validation and raises both notifications, just like a user edit.
            set
            {
                // The inequality guard makes assigning the current value a no-op. For example,
                // setting 7 when the field already holds 7 skips validation and both
                // notifications. Listeners therefore hear only about real changes, and writing
                // back an unchanged value from a form raises nothing.
                if ((_IdCondicaoPagamento != value))
                {
                    // Validation runs before any state changes and receives the proposed value,
                    // not the current one. If it throws, the remaining lines are skipped, so the
                    // field keeps its old value and no changing or changed notification is raised.
                    // The string literal must match the property name exactly. A rename that
                    // leaves this literal behind would validate under a name that no longer exists
                    // on the type.
                    ValidateProperty("IdCondicaoPagamento", value);
                    // Raised while the backing field still holds the old value, so anything
                    // reacting to this notification can still read the previous number through the
                    // getter. This call must stay before the assignment for that to hold.
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    // Performed only after validation has passed and the changing notification has
                    // gone out. At this point the new value becomes visible to every later read of
                    // the property.
                    _IdCondicaoPagamento = value;
                    // Raised only after the assignment, so handlers observing the change read the
                    // new value through the getter. Keep the order changing, assign, changed if
                    // this setter is edited. Swapping the assignment and either notification would
                    // show handlers the wrong value.
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>Código da Condição de Pagamento Filtro</summary>
        /// <summary>Type[INT];Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO];IsMeasure[false]</summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO")]
        [DataMember(IsRequired=true, Name="IdCondicaoPagamentoFiltro", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código da Condição de Pagamento Filtro", Description="", Order= 3, AutoGenerateField = true, GroupName = "")]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO];IsMeasure[false]")]
        public int IdCondicaoPagamentoFiltro
        {
            // The getter of the [Key] property returns the stored row identifier unchanged. Its
            // metadata marks IsAutomaticSequency[true], unlike the lookup property above, which
            // marks it false. Its Display Order of 3 places it before the lookup field, at Order
            // 14, wherever fields are generated in order.
            get
            {
	            // Reads the backing field directly with no side effects. Code that compares or
	            // groups entities by key can call it freely without triggering validation or
	            // notifications.
	            return _IdCondicaoPagamentoFiltro;
            }
            // Although this property is the entity's key, its setter is public and marked
            // Editable(true). Assignments from code, bindings or deserialization all pass through
            // the same validate-and-notify sequence as the lookup property.
            set
            {
                // Same guard as the lookup property: assigning the value already held, for example
                // 0 over 0 on a fresh instance, does nothing. Only a different number runs
                // validation and raises the pair of notifications.
                if ((_IdCondicaoPagamentoFiltro != value))
                {
                    // The proposed key is validated under the literal name
                    // "IdCondicaoPagamentoFiltro" before anything changes. If validation throws,
                    // the old key stays in place and no notification is raised, so the entity is
                    // never left half-updated by a rejected key.
                    ValidateProperty("IdCondicaoPagamentoFiltro", value);
                    // Announced while the old key is still stored. Anything keyed on this entity
                    // can still look it up under its previous identifier when the notification
                    // arrives.
                    RaiseDataMemberChanging("IdCondicaoPagamentoFiltro");
                    // The key changes only here, after validation and the changing notification.
                    // Whatever identifies this entity by [Key] will see the new number from this
                    // point on.
                    _IdCondicaoPagamentoFiltro = value;
                    // Raised after the new key is stored, completing the same changing, assign,
                    // changed order as the other property. Handlers reading
                    // IdCondicaoPagamentoFiltro at this moment get the new value, so the calls
                    // should stay in this order if the setter changes.
                    RaiseDataMemberChanged("IdCondicaoPagamentoFiltro");
                }
            }
        }
        #endregion

        #endregion
    }
}
