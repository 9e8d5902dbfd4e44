/*
 * Holds two filter properties of a payment-condition filter entity: a boolean flag for a variable
 * due date and an integer status code for the default payment condition. Attributes on each
 * property control data-contract and XML serialization, the display label and order, the editor
 * kind, and a data key naming where the value maps. Both setters run the same sequence: return
 * early when the value is equal, validate, raise the changing notification, store the value, then
 * raise the changed notification. Listeners therefore see the old value during the changing
 * notification and the new one after it.
 */
#region

using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda;
using Beltaro.Tools;

#endregion

namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    public partial class LnfCondicaoPagamentoFiltro : Entity
    {
        /// <summary>
        /// IsRequired makes a data-contract payload without this member fail to deserialize, and
        /// EmitDefaultValue = true writes false rather than omitting it. The metadata describes a
        /// check box that opens the LookUpLnfCondicaoPagamento lookup, with its query and finalize
        /// hooks, a column caption map, and column flags where IdCondicaoPagamento alone is false.
        /// Its data key passes through an LNF_CONDICAO_PAGAMENTO segment, unlike the status
        /// property below. Display Order 15 places it after the status field, which has Order 5.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaVencimentoVariavel", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Vencimento Variável", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 15)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Vencimento Variável)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição de Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""UtilizaEmVendas"" : ""Utiliza Em Vendas"", ""UtilizaEmCompras"" : ""Utiliza Em Compras"", ""LxCondPagtoStatus"" : ""Status"", ""LxTipoCondPagto"" : ""Tipo"", ""IndicaVencimentoVariavel"" : ""Indica Vencimento Variável"", ""IdDocumentoTipo1"" : ""Código do Documento"", ""DescDocumentoTipo1"" : ""Documento"", ""IdDocumentoTipo"" : ""Código do Documento Financeiro"", ""DescDocumentoTipo"" : ""Documento Financeiro"", ""IdMoedaIndicador"" : ""Código da Moeda"", ""NomeMoeda"" : ""Moeda"", ""ParcelasMaximo"" : ""Parcelas Máximo"", ""ParcelasMinimo"" : ""Parcelas Mínimo"", ""ParcelasReparcelarAbaixo"" : ""Parcelas Reparcelar Abaixo"", ""ParcelasReparcelarAcima"" : ""Parcelas Reparcelar Acima"", ""ParcelasSugestao"" : ""Parcelas Sugestão"", ""ValorMaximo"" : ""Valor Maximo"", ""ValorMinimo"" : ""Valor Mínimo"", ""ValorReparcelarAbaixo"" : ""Valor Reparcelar Abaixo"", ""ValorReparcelarAcima"" : ""Valor Reparcelar Acima"", ""PorcDescontoVencto"" : ""Desconto Vencimento (%)"", ""PorcDescontoTotal"" : ""Desconto Total (%)"", ""ToleranciaPorcentagem"" : ""Tolerância (%)"", ""PorcEncargoTotal"" : ""Encargo Total (%)"", ""DiaFixo1"" : ""Dia Fixo 1"", ""DiaFixo2"" : ""Dia Fixo 2"", ""DiaFixoSemana1"" : ""Dia Fixo Semana 1"", ""DiaFixoSemana2"" : ""Dia Fixo Semana 2"", ""DiasDescontoVencto"" : ""Dias Desconto Vencimento"", ""DiasEntreParcelas"" : ""Dias Entre Parcelas"", ""DiasMedio"" : ""Dias Médio"", ""DiasVencimento"" : ""Dias Vencimento"", ""ToleranciaVencimento"" : ""Tolerância Vencimento"", ""DataAtivarCondicaoPagamento"" : ""Data Ativação"", ""DataCriacao"" : ""Data Criação"", ""DataDesativarCondicaoPagamento"" : ""Data Desativação""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""UtilizaEmVendas"" : true, ""UtilizaEmCompras"" : true, ""LxCondPagtoStatus"" : true, ""LxTipoCondPagto"" : true, ""IndicaVencimentoVariavel"" : true, ""IdDocumentoTipo1"" : true, ""DescDocumentoTipo1"" : true, ""IdDocumentoTipo"" : true, ""DescDocumentoTipo"" : true, ""IdMoedaIndicador"" : true, ""NomeMoeda"" : true, ""ParcelasMaximo"" : true, ""ParcelasMinimo"" : true, ""ParcelasReparcelarAbaixo"" : true, ""ParcelasReparcelarAcima"" : true, ""ParcelasSugestao"" : true, ""ValorMaximo"" : true, ""ValorMinimo"" : true, ""ValorReparcelarAbaixo"" : true, ""ValorReparcelarAcima"" : true, ""PorcDescontoVencto"" : true, ""PorcDescontoTotal"" : true, ""ToleranciaPorcentagem"" : true, ""PorcEncargoTotal"" : true, ""DiaFixo1"" : true, ""DiaFixo2"" : true, ""DiaFixoSemana1"" : true, ""DiaFixoSemana2"" : true, ""DiasDescontoVencto"" : true, ""DiasEntreParcelas"" : true, ""DiasMedio"" : true, ""DiasVencimento"" : true, ""ToleranciaVencimento"" : true, ""DataAtivarCondicaoPagamento"" : true, ""DataCriacao"" : true, ""DataDesativarCondicaoPagamento"" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.INDICA_VENCIMENTO_VARIAVEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Boolean#IndicaVencimentoVariavel#false##0:0##Indica Vencimento Variável#7#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey = @"LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.INDICA_VENCIMENTO_VARIAVEL")]
        [XmlAttribute]
        public bool IndicaVencimentoVariavel
        {
            // Returns the backing field directly; no computation or validation happens on reads.
            get { return this._IndicaVencimentoVariavel; }
            // The same ordered sequence appears in the status setter below, so a change to one
            // setter's order should be copied to the other to keep notifications consistent.
            set
            {
                // Assigning the current value does nothing: no validation and no events. Setting
                // false on a new instance, whose bool field starts as false, raises nothing.
                if (this._IndicaVencimentoVariavel != value)
                {
                    // Validation runs before any event or assignment. If ValidateProperty throws
                    // for a value, the field keeps its old value and neither notification is
                    // raised.
                    ValidateProperty("IndicaVencimentoVariavel", value);
                    // The changing notification fires while the field still holds the old value,
                    // so handlers can compare or record the previous state before it is
                    // overwritten.
                    RaiseDataMemberChanging("IndicaVencimentoVariavel");
                    // This write happens only after the value has passed validation and the
                    // changing notification has been raised.
                    this._IndicaVencimentoVariavel = value;
                    // Raised after the store, so a handler that reads IndicaVencimentoVariavel
                    // sees the new value. Moving this above the assignment would show handlers the
                    // stale value.
                    RaiseDataMemberChanged("IndicaVencimentoVariavel");
                }
            }
        }

        /// <summary>
        /// An int status code that the metadata binds to a combo box over the LX_COND_PAGTO_STATUS
        /// domain, with 12-digit integer precision and no lookup because LookUpInfo is empty. With
        /// EmitDefaultValue = true and IsRequired, the value 0 is still serialized and must be
        /// present when a data contract is read. Its filter key and EdmKey sit directly under
        /// LNF_CONDICAO_PAGAMENTO_FILTRO, and Display Order 5 puts it ahead of the
        /// variable-due-date flag.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxCondPagtoPadraoStatus", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Status Condição Pagamento Padrão", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 5)]
        [EditableAttribute(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_COND_PAGTO_STATUS];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS")]
        [XmlAttribute]
        public int LxCondPagtoPadraoStatus
        {
            // Returns the stored code unchanged; the getter does not map or check it against the
            // domain.
            get { return this._LxCondPagtoPadraoStatus; }
            // Uses the same compare, validate, notify and store order as the
            // IndicaVencimentoVariavel setter, keyed here by the name "LxCondPagtoPadraoStatus".
            set
            {
                // The integer compare skips duplicate assignments. Setting 3 twice validates and
                // notifies only on the first assignment, when the value actually changes.
                if (this._LxCondPagtoPadraoStatus != value)
                {
                    // Any range or domain check for the code happens here, before the value is
                    // stored. A value rejected by a throw leaves the previous code in place.
                    ValidateProperty("LxCondPagtoPadraoStatus", value);
                    // The name passed here and in the changed notification must match the property
                    // name so listeners keyed by name react to the right field.
                    RaiseDataMemberChanging("LxCondPagtoPadraoStatus");
                    // This is the only place in this setter that mutates the backing field, and it
                    // runs after validation and the changing notification.
                    this._LxCondPagtoPadraoStatus = value;
                    // Fired last so listeners that re-read LxCondPagtoPadraoStatus, such as a
                    // bound combo box, get the value just stored.
                    RaiseDataMemberChanged("LxCondPagtoPadraoStatus");
                }
            }
        }
    }
}
