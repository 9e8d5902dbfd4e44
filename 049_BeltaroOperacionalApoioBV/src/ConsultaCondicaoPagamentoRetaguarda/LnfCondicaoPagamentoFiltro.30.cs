using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.Transactions;
using System.Xml.Serialization;
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    public partial class LnfCondicaoPagamentoFiltro : Entity
    {
        /// <summary>
        /// This is <see cref="ValorReparcelarAcima"/> property.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#ValorReparcelarAcima#false##14:2##Valor Reparcelar Acima#22#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ACIMA")]
        [FunctionalPoint(@"Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Reparcelar Acima)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição de Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""UtilizaEmVendas"" : ""Utiliza Em Vendas"", ""UtilizaEmCompras"" : ""Utiliza Em Compras"", ""LxCondPagtoStatus"" : ""Status"", ""LxTipoCondPagto"" : ""Tipo"", ""IndicaVencimentoVariavel"" : ""Indica Vencimento Variável"", ""IdDocumentoTipo1"" : ""Código do Documento"", ""DescDocumentoTipo1"" : ""Documento"", ""IdDocumentoTipo"" : ""Código do Documento Financeiro"", ""DescDocumentoTipo"" : ""Documento Financeiro"", ""IdMoedaIndicador"" : ""Código da Moeda"", ""NomeMoeda"" : ""Moeda"", ""ParcelasMaximo"" : ""Parcelas Máximo"", ""ParcelasMinimo"" : ""Parcelas Mínimo"", ""ParcelasReparcelarAbaixo"" : ""Parcelas Reparcelar Abaixo"", ""ParcelasReparcelarAcima"" : ""Parcelas Reparcelar Acima"", ""ParcelasSugestao"" : ""Parcelas Sugestão"", ""ValorMaximo"" : ""Valor Maximo"", ""ValorMinimo"" : ""Valor Mínimo"", ""ValorReparcelarAbaixo"" : ""Valor Reparcelar Abaixo"", ""ValorReparcelarAcima"" : ""Valor Reparcelar Acima"", ""PorcDescontoVencto"" : ""Desconto Vencimento (%)"", ""PorcDescontoTotal"" : ""Desconto Total (%)"", ""ToleranciaPorcentagem"" : ""Tolerância (%)"", ""PorcEncargoTotal"" : ""Encargo Total (%)"", ""DiaFixo1"" : ""Dia Fixo 1"", ""DiaFixo2"" : ""Dia Fixo 2"", ""DiaFixoSemana1"" : ""Dia Fixo Semana 1"", ""DiaFixoSemana2"" : ""Dia Fixo Semana 2"", ""DiasDescontoVencto"" : ""Dias Desconto Vencimento"", ""DiasEntreParcelas"" : ""Dias Entre Parcelas"", ""DiasMedio"" : ""Dias Médio"", ""DiasVencimento"" : ""Dias Vencimento"", ""ToleranciaVencimento"" : ""Tolerância Vencimento"", ""DataAtivarCondicaoPagamento"" : ""Data Ativação"", ""DataCriacao"" : ""Data Criação"", ""DataDesativarCondicaoPagamento"" : ""Data Desativação""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""UtilizaEmVendas"" : true, ""UtilizaEmCompras"" : true, ""LxCondPagtoStatus"" : true, ""LxTipoCondPagto"" : true, ""IndicaVencimentoVariavel"" : true, ""IdDocumentoTipo1"" : true, ""DescDocumentoTipo1"" : true, ""IdDocumentoTipo"" : true, ""DescDocumentoTipo"" : true, ""IdMoedaIndicador"" : true, ""NomeMoeda"" : true, ""ParcelasMaximo"" : true, ""ParcelasMinimo"" : true, ""ParcelasReparcelarAbaixo"" : true, ""ParcelasReparcelarAcima"" : true, ""ParcelasSugestao"" : true, ""ValorMaximo"" : true, ""ValorMinimo"" : true, ""ValorReparcelarAbaixo"" : true, ""ValorReparcelarAcima"" : true, ""PorcDescontoVencto"" : true, ""PorcDescontoTotal"" : true, ""ToleranciaPorcentagem"" : true, ""PorcEncargoTotal"" : true, ""DiaFixo1"" : true, ""DiaFixo2"" : true, ""DiaFixoSemana1"" : true, ""DiaFixoSemana2"" : true, ""DiasDescontoVencto"" : true, ""DiasEntreParcelas"" : true, ""DiasMedio"" : true, ""DiasVencimento"" : true, ""ToleranciaVencimento"" : true, ""DataAtivarCondicaoPagamento"" : true, ""DataCriacao"" : true, ""DataDesativarCondicaoPagamento"" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ACIMA];IsMeasure[false]")]
        [Editable(true)]
        [Display(Name = @"Reparcelar Acima", Description = @"", Order = 33, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = @"ValorReparcelarAcima", EmitDefaultValue = true)]
        [XmlElement]
        public decimal? ValorReparcelarAcima
        {
            // Returns the backing field as stored, with no side effects. Null is an allowed state,
            // since the type is decimal? and the FunctionalPoint metadata declares IsNull[true]
            // with precision 14:2, which callers rely on when they leave this filter value unset.
            get { return _ValorReparcelarAcima; }
            // The order of the steps below matters: validation runs first, listeners are told
            // before the field changes, and the new value is written before the changed
            // notification. Reordering them would let listeners see a half-applied or invalid
            // value.
            set
            {
                // Uses lifted nullable equality, so null to null is treated as no change and
                // raises nothing, while null to 0 is a change. Decimal equality ignores scale, so
                // assigning 1.5m when 1.50m is stored counts as equal: no events fire, and the
                // stored 1.50m keeps its scale.
                if (_ValorReparcelarAcima != value)
                {
                    // Validation runs before any notification or assignment. If this call throws,
                    // the field keeps its old value and neither changing nor changed is raised.
                    // The property name is passed as a string literal, so it must match the
                    // property exactly for the attributes on it to be found.
                    ValidateProperty("ValorReparcelarAcima", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // the property here sees the previous value, not the incoming one.
                    RaiseDataMemberChanging("ValorReparcelarAcima");
                    // Written only after validation has passed and the changing notification has
                    // been raised. This is the single place where the backing field changes
                    // through the public property.
                    _ValorReparcelarAcima = value;
                    // Raised after the assignment, so handlers that read ValorReparcelarAcima get
                    // the new value. If the property is renamed, the literals in this setter must
                    // be renamed with it, or notifications and validation will refer to a name the
                    // entity does not have.
                    RaiseDataMemberChanged("ValorReparcelarAcima");
                }
            }
        }

        /// <summary>
        /// This is <see cref="TemporaryIdCondicaoPagamentoFiltro"/> property.
        /// </summary>
        [DataMember(Name = @"TemporaryIdCondicaoPagamentoFiltro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código da Condição de Pagamento Filtro (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        public int TemporaryIdCondicaoPagamentoFiltro
        {
            // Worked example: suppose the real key's backing field holds 42 and the temporary
            // field is one that IsNullOrEmpty reports as empty. The first read stores 42 and
            // returns it. If the real key is then set to 7, reads still return 42, because the
            // temporary field is no longer reported as empty.
            get
            {
                // Reading this property can change state: when the Beltaro.Tools IsNullOrEmpty
                // extension reports the temporary key as null or empty, it is seeded from
                // _IdCondicaoPagamentoFiltro and kept, so later reads return that copied value
                // even if the real key changes afterwards.
                if (_TemporaryIdCondicaoPagamentoFiltro.IsNullOrEmpty()) _TemporaryIdCondicaoPagamentoFiltro = _IdCondicaoPagamentoFiltro;
                // Returns either a value assigned earlier through the setter or the copy seeded
                // just above. Two reads in a row therefore return the same value unless the setter
                // runs between them.
                return _TemporaryIdCondicaoPagamentoFiltro;
            }
            // Unlike ValorReparcelarAcima, this setter performs no validation and raises no
            // changing or changed notifications, so any binding or change tracking that relies on
            // those events does not see updates here. Assigning a value that IsNullOrEmpty reports
            // as empty makes the next read seed the key again from the real key.
            set
            {
                // The inequality check only skips writing a value that is already stored. Because
                // no events follow, removing the check would leave behaviour unchanged, but adding
                // notifications later would then need it to avoid firing on redundant writes.
                if (_TemporaryIdCondicaoPagamentoFiltro != value) _TemporaryIdCondicaoPagamentoFiltro = value;
            }
        }
    }
}
