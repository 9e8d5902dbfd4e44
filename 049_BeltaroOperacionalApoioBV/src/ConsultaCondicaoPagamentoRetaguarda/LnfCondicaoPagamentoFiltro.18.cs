/*
 * Adds to the partial LnfCondicaoPagamentoFiltro entity one nullable 16-bit property,
 * ParcelasMinimo, which is displayed with the label "Mínimo". Its attributes hold data for the
 * serializers, generated forms, lookups and filtering, while its accessors hold the runtime
 * behaviour. Reading returns the stored field directly. Writing does work only when the new value
 * differs from the stored one, and then always in the same order: validate, raise a changing
 * notification, store, raise a changed notification. Anything those notification calls read
 * through the getter sees the old value in the first call and the new value in the second.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Xml;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;


    public partial class LnfCondicaoPagamentoFiltro : Entity
    {

        #region Propriedades

        
        
        
        
        /// <summary>
        /// DataMember with EmitDefaultValue = true tells a data contract serializer to write the
        /// member even when it holds its default, so a null is still emitted under the name
        /// ParcelasMinimo; XmlElement makes XmlSerializer write it as a child element. Display
        /// supplies the label and position 19 for generated forms. FunctionalPoint and
        /// BeltaroPublicationField pack framework settings into delimited strings: precision 6:0,
        /// the LookUpLnfCondicaoPagamento lookup with its query and finalize names, column titles,
        /// and LookUpColumns flags that mark IdCondicaoPagamento false and every other column true.
        /// FilterDataKey and EdmKey both name the same key,
        /// LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PARCELAS_MINIMO.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ParcelasMinimo")]
        [XmlElement()]        
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Mínimo", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Mínimo)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição de Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""UtilizaEmVendas"" : ""Utiliza Em Vendas"", ""UtilizaEmCompras"" : ""Utiliza Em Compras"", ""LxCondPagtoStatus"" : ""Status"", ""LxTipoCondPagto"" : ""Tipo"", ""IndicaVencimentoVariavel"" : ""Indica Vencimento Variável"", ""IdDocumentoTipo1"" : ""Código do Documento"", ""DescDocumentoTipo1"" : ""Documento"", ""IdDocumentoTipo"" : ""Código do Documento Financeiro"", ""DescDocumentoTipo"" : ""Documento Financeiro"", ""IdMoedaIndicador"" : ""Código da Moeda"", ""NomeMoeda"" : ""Moeda"", ""ParcelasMaximo"" : ""Parcelas Máximo"", ""ParcelasMinimo"" : ""Parcelas Mínimo"", ""ParcelasReparcelarAbaixo"" : ""Parcelas Reparcelar Abaixo"", ""ParcelasReparcelarAcima"" : ""Parcelas Reparcelar Acima"", ""ParcelasSugestao"" : ""Parcelas Sugestão"", ""ValorMaximo"" : ""Valor Maximo"", ""ValorMinimo"" : ""Valor Mínimo"", ""ValorReparcelarAbaixo"" : ""Valor Reparcelar Abaixo"", ""ValorReparcelarAcima"" : ""Valor Reparcelar Acima"", ""PorcDescontoVencto"" : ""Desconto Vencimento (%)"", ""PorcDescontoTotal"" : ""Desconto Total (%)"", ""ToleranciaPorcentagem"" : ""Tolerância (%)"", ""PorcEncargoTotal"" : ""Encargo Total (%)"", ""DiaFixo1"" : ""Dia Fixo 1"", ""DiaFixo2"" : ""Dia Fixo 2"", ""DiaFixoSemana1"" : ""Dia Fixo Semana 1"", ""DiaFixoSemana2"" : ""Dia Fixo Semana 2"", ""DiasDescontoVencto"" : ""Dias Desconto Vencimento"", ""DiasEntreParcelas"" : ""Dias Entre Parcelas"", ""DiasMedio"" : ""Dias Médio"", ""DiasVencimento"" : ""Dias Vencimento"", ""ToleranciaVencimento"" : ""Tolerância Vencimento"", ""DataAtivarCondicaoPagamento"" : ""Data Ativação"", ""DataCriacao"" : ""Data Criação"", ""DataDesativarCondicaoPagamento"" : ""Data Desativação""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""UtilizaEmVendas"" : true, ""UtilizaEmCompras"" : true, ""LxCondPagtoStatus"" : true, ""LxTipoCondPagto"" : true, ""IndicaVencimentoVariavel"" : true, ""IdDocumentoTipo1"" : true, ""DescDocumentoTipo1"" : true, ""IdDocumentoTipo"" : true, ""DescDocumentoTipo"" : true, ""IdMoedaIndicador"" : true, ""NomeMoeda"" : true, ""ParcelasMaximo"" : true, ""ParcelasMinimo"" : true, ""ParcelasReparcelarAbaixo"" : true, ""ParcelasReparcelarAcima"" : true, ""ParcelasSugestao"" : true, ""ValorMaximo"" : true, ""ValorMinimo"" : true, ""ValorReparcelarAbaixo"" : true, ""ValorReparcelarAcima"" : true, ""PorcDescontoVencto"" : true, ""PorcDescontoTotal"" : true, ""ToleranciaPorcentagem"" : true, ""PorcEncargoTotal"" : true, ""DiaFixo1"" : true, ""DiaFixo2"" : true, ""DiaFixoSemana1"" : true, ""DiaFixoSemana2"" : true, ""DiasDescontoVencto"" : true, ""DiasEntreParcelas"" : true, ""DiasMedio"" : true, ""DiasVencimento"" : true, ""ToleranciaVencimento"" : true, ""DataAtivarCondicaoPagamento"" : true, ""DataCriacao"" : true, ""DataDesativarCondicaoPagamento"" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PARCELAS_MINIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<System.Int16>#ParcelasMinimo#false##6:0##Parcelas Mínimo#15#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PARCELAS_MINIMO")]
        public System.Nullable<short> ParcelasMinimo
        {
        	
        	// The getter has no side effects and does no conversion. It returns whatever the
        	// backing field currently holds, whether the setter stored it or other code wrote the
        	// field directly.
        	get { 
        		return _ParcelasMinimo; 
        	}
        	// This setter is the only path shown that validates and notifies. Code that assigns
        	// _ParcelasMinimo directly changes the value without calling ValidateProperty or
        	// either notification method. The setter also does no range check of its own against
        	// the 6:0 precision in the metadata; any value a short can hold reaches
        	// ValidateProperty.
        	set
        	{
        		
        		// This uses the lifted inequality of Nullable<short>. Two nulls count as equal, a
        		// null and a number count as different, and two numbers are compared by value. For
        		// example, stored null and incoming 3 differ, so the block runs. Stored 3 and
        		// incoming 3 are equal, so nothing happens: no validation, no notifications, no
        		// write. Assigning the same value repeatedly is therefore free of side effects.
        		if ((_ParcelasMinimo != value))
				{
        			// Validation gets the incoming value before anything is raised or stored. If
        			// this call throws, the next lines do not run, so the field keeps its old
        			// value and neither notification is raised. The property name is passed as a
        			// literal, so it must stay in step with the property name if the property is
        			// renamed.
        			ValidateProperty("ParcelasMinimo", value);
					
                    // The field still holds the old value here. Any code reached from this call
                    // that reads ParcelasMinimo gets the value being replaced, not the incoming
                    // one.
                    RaiseDataMemberChanging("ParcelasMinimo");
                    // The store comes after the changing call and before the changed call. Moving
                    // it before the changing call would let readers in that call see the new
                    // value. Moving it after the changed call would let readers in that call see
                    // the old value.
                    _ParcelasMinimo = value;
                    // Tracing a write of 3 over a stored null: the comparison finds them
                    // different, ValidateProperty("ParcelasMinimo", 3) runs, the changing call
                    // runs while the field is null, the field becomes 3, and this changed call
                    // runs with the getter returning 3. A second write of 3 stops at the
                    // comparison and raises nothing.
                    RaiseDataMemberChanged("ParcelasMinimo");
                }
        	}
        }
        

        #endregion Propriedades
    }
}
