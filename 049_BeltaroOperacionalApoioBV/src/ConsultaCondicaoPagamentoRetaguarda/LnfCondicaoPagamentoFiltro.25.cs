#pragma warning disable
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Xml.Serialization;


    public partial class LnfCondicaoPagamentoFiltro : Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// All of these settings are attribute literals, so the compiler checks none of their keys,
        /// column names or property names. Renaming the property means editing the name inside
        /// DataMember, FunctionalPoint, EdmKey and LookUpInfo by hand as well. With
        /// EmitDefaultValue=true, a data contract serializer still writes the member when it is
        /// null. XmlElement makes XmlSerializer write it as a child element rather than an XML
        /// attribute. DataFormatString[N10] is the standard .NET numeric format with ten decimal
        /// places, so 0.5 displays as 0.5000000000, which matches the 10 after the colon in
        /// Precision[13:10].
        /// </summary>
        [DataMember(Name = "ToleranciaPorcentagem", EmitDefaultValue=true)]
        [XmlElement]
        [Display(Name = @"Tolerância", AutoGenerateField=true, Order=26, Description = "", ResourceType=null, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Tolerância)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição de Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""UtilizaEmVendas"" : ""Utiliza Em Vendas"", ""UtilizaEmCompras"" : ""Utiliza Em Compras"", ""LxCondPagtoStatus"" : ""Status"", ""LxTipoCondPagto"" : ""Tipo"", ""IndicaVencimentoVariavel"" : ""Indica Vencimento Variável"", ""IdDocumentoTipo1"" : ""Código do Documento"", ""DescDocumentoTipo1"" : ""Documento"", ""IdDocumentoTipo"" : ""Código do Documento Financeiro"", ""DescDocumentoTipo"" : ""Documento Financeiro"", ""IdMoedaIndicador"" : ""Código da Moeda"", ""NomeMoeda"" : ""Moeda"", ""ParcelasMaximo"" : ""Parcelas Máximo"", ""ParcelasMinimo"" : ""Parcelas Mínimo"", ""ParcelasReparcelarAbaixo"" : ""Parcelas Reparcelar Abaixo"", ""ParcelasReparcelarAcima"" : ""Parcelas Reparcelar Acima"", ""ParcelasSugestao"" : ""Parcelas Sugestão"", ""ValorMaximo"" : ""Valor Maximo"", ""ValorMinimo"" : ""Valor Mínimo"", ""ValorReparcelarAbaixo"" : ""Valor Reparcelar Abaixo"", ""ValorReparcelarAcima"" : ""Valor Reparcelar Acima"", ""PorcDescontoVencto"" : ""Desconto Vencimento (%)"", ""PorcDescontoTotal"" : ""Desconto Total (%)"", ""ToleranciaPorcentagem"" : ""Tolerância (%)"", ""PorcEncargoTotal"" : ""Encargo Total (%)"", ""DiaFixo1"" : ""Dia Fixo 1"", ""DiaFixo2"" : ""Dia Fixo 2"", ""DiaFixoSemana1"" : ""Dia Fixo Semana 1"", ""DiaFixoSemana2"" : ""Dia Fixo Semana 2"", ""DiasDescontoVencto"" : ""Dias Desconto Vencimento"", ""DiasEntreParcelas"" : ""Dias Entre Parcelas"", ""DiasMedio"" : ""Dias Médio"", ""DiasVencimento"" : ""Dias Vencimento"", ""ToleranciaVencimento"" : ""Tolerância Vencimento"", ""DataAtivarCondicaoPagamento"" : ""Data Ativação"", ""DataCriacao"" : ""Data Criação"", ""DataDesativarCondicaoPagamento"" : ""Data Desativação""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""UtilizaEmVendas"" : true, ""UtilizaEmCompras"" : true, ""LxCondPagtoStatus"" : true, ""LxTipoCondPagto"" : true, ""IndicaVencimentoVariavel"" : true, ""IdDocumentoTipo1"" : true, ""DescDocumentoTipo1"" : true, ""IdDocumentoTipo"" : true, ""DescDocumentoTipo"" : true, ""IdMoedaIndicador"" : true, ""NomeMoeda"" : true, ""ParcelasMaximo"" : true, ""ParcelasMinimo"" : true, ""ParcelasReparcelarAbaixo"" : true, ""ParcelasReparcelarAcima"" : true, ""ParcelasSugestao"" : true, ""ValorMaximo"" : true, ""ValorMinimo"" : true, ""ValorReparcelarAbaixo"" : true, ""ValorReparcelarAcima"" : true, ""PorcDescontoVencto"" : true, ""PorcDescontoTotal"" : true, ""ToleranciaPorcentagem"" : true, ""PorcEncargoTotal"" : true, ""DiaFixo1"" : true, ""DiaFixo2"" : true, ""DiaFixoSemana1"" : true, ""DiaFixoSemana2"" : true, ""DiasDescontoVencto"" : true, ""DiasEntreParcelas"" : true, ""DiasMedio"" : true, ""DiasVencimento"" : true, ""ToleranciaVencimento"" : true, ""DataAtivarCondicaoPagamento"" : true, ""DataCriacao"" : true, ""DataDesativarCondicaoPagamento"" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM",LookUpInfo="System.Nullable<System.Decimal>#ToleranciaPorcentagem#false##13:10##Tolerância (%)#25#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false")]
        public System.Nullable<decimal> ToleranciaPorcentagem
        {
            // Reading has no side effects: no validation runs and no change notification is
            // raised, so the getter is cheap enough to call from bindings and lookups.
            get 
            { 
                // The stored value is returned as is, and null is a normal result here, not an
                // error.
                return _ToleranciaPorcentagem; 
            }
            // Every assignment, including null, goes through the same guarded path below, so there
            // is no separate way to clear the value.
            set
            {
                // This uses the lifted inequality for Nullable<decimal>: null versus null counts
                // as equal, and null versus 5 counts as different. Decimal comparison is by
                // numeric value, so assigning 1.00 when 1.0 is stored is treated as no change.
                // Such an assignment is skipped entirely, leaving the stored scale as it was and
                // raising no notifications.
                if (_ToleranciaPorcentagem != value)
                {
                    // Validation sees the incoming value before anything is raised or stored,
                    // keyed by the property name as a string literal. That literal has to match
                    // the property exactly, for the same reason as the notification calls that
                    // follow.
                    ValidateProperty("ToleranciaPorcentagem", value);
                    // The changing notification is raised before the assignment, so any handler
                    // that reads the property at this point still gets the old value.
                    RaiseDataMemberChanging("ToleranciaPorcentagem");
                    // This is the only statement in the file that writes the backing field. It
                    // sits between the two notifications, and that order is what gives handlers a
                    // clear before state and after state.
                    _ToleranciaPorcentagem = value;
                    // The changed notification comes after the store, so handlers reading the
                    // property now get the new value. If these two raise calls were swapped, or
                    // moved around the assignment, listeners would see the wrong value for each
                    // phase.
                    RaiseDataMemberChanged("ToleranciaPorcentagem");
                }
            }
        }

    	#endregion
    	
    }
}

#pragma warning restore
