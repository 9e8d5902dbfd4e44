/*
 * Adds one nullable decimal property, PorcDescontoVencto, to the partial entity class
 * LnfCondicaoPagamentoFiltro, which derives from Beltaro.Data.Entity. Most of the code is
 * attribute metadata: the serialized names, the display label and order, and long descriptor
 * strings that tie the property to a data key under LNF_CONDICAO_PAGAMENTO_FILTRO and to a lookup
 * over payment conditions with its title, query, finalizer and column lists. The getter reads a
 * backing field straight through. The setter runs a fixed sequence only when the value really
 * differs: ValidateProperty, then RaiseDataMemberChanging, then the field write, then
 * RaiseDataMemberChanged. All four calls are keyed by the same property name string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    #region Public Classes

    public partial class LnfCondicaoPagamentoFiltro : Beltaro.Data.Entity
    {
        #region Public Properties

        /// <summary>
        /// The serialized name is fixed as PorcDescontoVencto and EmitDefaultValue is true, so a
        /// null value is still written out and not left out of the payload. The XmlElement form
        /// means the value travels as an element, which is written as nil when the decimal is null.
        /// </summary>
        [DataMember(Name = "PorcDescontoVencto", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [EditableAttribute(true)]
        [Display(Name = @"Desconto Vencimento", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<System.Decimal>#PorcDescontoVencto#false##13:10##Desconto Vencimento (%)#23#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey = @"LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_VENCTO")]
        [FunctionalPoint(@"Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Desconto Vencimento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição de Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""UtilizaEmVendas"" : ""Utiliza Em Vendas"", ""UtilizaEmCompras"" : ""Utiliza Em Compras"", ""LxCondPagtoStatus"" : ""Status"", ""LxTipoCondPagto"" : ""Tipo"", ""IndicaVencimentoVariavel"" : ""Indica Vencimento Variável"", ""IdDocumentoTipo1"" : ""Código do Documento"", ""DescDocumentoTipo1"" : ""Documento"", ""IdDocumentoTipo"" : ""Código do Documento Financeiro"", ""DescDocumentoTipo"" : ""Documento Financeiro"", ""IdMoedaIndicador"" : ""Código da Moeda"", ""NomeMoeda"" : ""Moeda"", ""ParcelasMaximo"" : ""Parcelas Máximo"", ""ParcelasMinimo"" : ""Parcelas Mínimo"", ""ParcelasReparcelarAbaixo"" : ""Parcelas Reparcelar Abaixo"", ""ParcelasReparcelarAcima"" : ""Parcelas Reparcelar Acima"", ""ParcelasSugestao"" : ""Parcelas Sugestão"", ""ValorMaximo"" : ""Valor Maximo"", ""ValorMinimo"" : ""Valor Mínimo"", ""ValorReparcelarAbaixo"" : ""Valor Reparcelar Abaixo"", ""ValorReparcelarAcima"" : ""Valor Reparcelar Acima"", ""PorcDescontoVencto"" : ""Desconto Vencimento (%)"", ""PorcDescontoTotal"" : ""Desconto Total (%)"", ""ToleranciaPorcentagem"" : ""Tolerância (%)"", ""PorcEncargoTotal"" : ""Encargo Total (%)"", ""DiaFixo1"" : ""Dia Fixo 1"", ""DiaFixo2"" : ""Dia Fixo 2"", ""DiaFixoSemana1"" : ""Dia Fixo Semana 1"", ""DiaFixoSemana2"" : ""Dia Fixo Semana 2"", ""DiasDescontoVencto"" : ""Dias Desconto Vencimento"", ""DiasEntreParcelas"" : ""Dias Entre Parcelas"", ""DiasMedio"" : ""Dias Médio"", ""DiasVencimento"" : ""Dias Vencimento"", ""ToleranciaVencimento"" : ""Tolerância Vencimento"", ""DataAtivarCondicaoPagamento"" : ""Data Ativação"", ""DataCriacao"" : ""Data Criação"", ""DataDesativarCondicaoPagamento"" : ""Data Desativação""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""UtilizaEmVendas"" : true, ""UtilizaEmCompras"" : true, ""LxCondPagtoStatus"" : true, ""LxTipoCondPagto"" : true, ""IndicaVencimentoVariavel"" : true, ""IdDocumentoTipo1"" : true, ""DescDocumentoTipo1"" : true, ""IdDocumentoTipo"" : true, ""DescDocumentoTipo"" : true, ""IdMoedaIndicador"" : true, ""NomeMoeda"" : true, ""ParcelasMaximo"" : true, ""ParcelasMinimo"" : true, ""ParcelasReparcelarAbaixo"" : true, ""ParcelasReparcelarAcima"" : true, ""ParcelasSugestao"" : true, ""ValorMaximo"" : true, ""ValorMinimo"" : true, ""ValorReparcelarAbaixo"" : true, ""ValorReparcelarAcima"" : true, ""PorcDescontoVencto"" : true, ""PorcDescontoTotal"" : true, ""ToleranciaPorcentagem"" : true, ""PorcEncargoTotal"" : true, ""DiaFixo1"" : true, ""DiaFixo2"" : true, ""DiaFixoSemana1"" : true, ""DiaFixoSemana2"" : true, ""DiasDescontoVencto"" : true, ""DiasEntreParcelas"" : true, ""DiasMedio"" : true, ""DiasVencimento"" : true, ""ToleranciaVencimento"" : true, ""DataAtivarCondicaoPagamento"" : true, ""DataCriacao"" : true, ""DataDesativarCondicaoPagamento"" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_VENCTO];IsMeasure[false]")]

        public System.Nullable<decimal> PorcDescontoVencto
        {
            // Returns whatever the backing field holds, with no default put in its place. Null
            // means no discount percentage is set, so callers have to handle the nullable type and
            // cannot assume a number, not even zero.
            get
            {
                // The read has no side effects and raises no events. Handlers fired from the
                // setter can read the property here without re-entering the setter, and what they
                // see depends on where in the setter they run.
                return this._PorcDescontoVencto;
            }

            // The setter does no rounding or range checking of its own. A value with more digits
            // than the 13:10 precision named in the attributes is stored as given unless
            // ValidateProperty rejects it. The string literal "PorcDescontoVencto" appears four
            // times below and has to be kept in step with the property name by hand, since
            // renaming the property does not change these literals.
            set
            {
                // The lifted != on decimal? treats two nulls as equal and treats null and any
                // number as different. Clearing a value that is already null, or assigning the
                // number already stored, therefore does nothing: there is no validation and no
                // event. Decimal equality ignores scale. If 5.0 is stored and 5.00 is assigned,
                // the two compare equal, so this test is false, the block is skipped and the field
                // keeps 5.0 with its original scale.
                if(this._PorcDescontoVencto != value)
                {
                    // Validation runs on the incoming value before any notification or write. If
                    // this call throws, the changing notification is never raised and the field
                    // keeps its old value, so listeners never see a change that was started and
                    // then abandoned. Moving this call below the assignment would let a rejected
                    // value reach the field before the check.
                    this.ValidateProperty("PorcDescontoVencto", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // PorcDescontoVencto at this point sees the previous value, not the incoming
                    // one. Swapping this line with the assignment would hand such handlers the new
                    // value early and remove the before-and-after distinction between the two
                    // notifications.
                    this.RaiseDataMemberChanging("PorcDescontoVencto");
                    // The only place this member writes the backing field. Because it sits between
                    // the two notifications, the changing handlers see the old value and the
                    // changed handlers see the new one. Code elsewhere in the partial class that
                    // writes the field directly would bypass the guard, the validation and both
                    // notifications.
                    this._PorcDescontoVencto = value;
                    // Raised after the write, so a handler that reads the property gets the new
                    // value. For example, with null stored and 2.5 assigned, the guard passes
                    // because null differs from 2.5. Validation gets 2.5 while the field still
                    // holds null, the changing handlers also see null, the field becomes 2.5, and
                    // this call fires with 2.5 readable. Assigning 2.5 a second time then fires
                    // nothing, because the guard compares equal.
                    this.RaiseDataMemberChanged("PorcDescontoVencto");
                }
            }
        }

        #endregion
    }

    #endregion
}
