namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{

    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System;

    #region Ajuda
    //LNF_CONDICAO_PAGAMENTO Condição de Pagamento
    //DataAtivarCondicaoPagamento Data Ativação
    //DataCriacao Data Criação
    //DataDesativarCondicaoPagamento Data Desativação
    //DiaFixo1 Dia Fixo 1 -	Dia do mês para vencimento do pagamento.
    //DiaFixo2 Dia Fixo 2 -	Dia do mês para vencimento do pagamento.
    //DiaFixoSemana1 Dia Fixo Semana 1 - Dia da semana para vencimento do pagamento.
    //DiaFixoSemana2 Dia Fixo Semana 2 -	Dia da semana para vencimento do pagamento.
    //DiasDescontoVencto Dias Desconto Vencimento -	Quantidade de dias para o desconto do vencimento.
    //DiasEntreParcelas Dias Entre Parcelas	- Distância em quantidade de dias entre as vencimento.
    //DiasMedio Dias Médio - Número de dias entre o pagamento e o vencimento.
    //DiasVencimento Dias Vencimento - Dias de vencimento.
    //IdCondicaoPagamento Id Condição de Pagamento
    //IdDocumentoTipo Código do Documento Financeiro - Chave interna do tipo de documento financeiro de faturamento (nota fiscal, cupom fiscal, etc).
    //IdDocumentoTipo1 Código do Documento	- Chave interna do tipo de Documento financeiro.
    //IdMoedaIndicador Código da Moeda - Código da moeda que será recebida como pagamento.
    //IndicaVencimentoVariavel Indica Vencimento Variável - Determina se as parcelas desta condição de pagamento terão seus vencimentos alterados ao serem editadas, caso esta propriedade seja marcada como “Sim” (processo conhecido como vencimento variável). Caso contrário, e se nenhum processo de cálculo de vencimento for configurado (vencimento FIXO, MÉDIO ou ENTRE PARCELAS), os vencimentos ficarão travados ao editar as parcelas.[Tabela de Valores]:TRUE]: As parcelas desta condição de pagamento terão seus vencimentos alterados ao serem editadas.FALSE]: As parcelas desta condição de pagamento terão seus vencimentos travados ao serem editadas, até que sejam salvas. Após salvar, todas as parcelas são recalculadas.
    //LxCondPagtoStatus Status
    //LxTipoCondPagto Tipo
    //ParcelasMaximo Parcelas Máximo - Quantidade máxima de parcelas na condição de pagamento.
    //ParcelasMinimo Parcelas Mínimo - Quantidade mínima de parcelas na condição de pagamento.
    //ParcelasReparcelarAbaixo Parcelas Reparcelar Abaixo - Permite informar a quantidade máxima de parcelas para a qual o reparcelamento automático será realizado. (Exemplo: quando a tela de vencimentos for disparada, com menor ou igual a quantidade informada em Parcelas Reparcelar Abaixo e, com Valor em Vencimentos abaixo do informado no campo Valor Reparcelar Abaixo, a condição será reparce. informada em Parcelas Reparcelar Abaixo).
    //ParcelasReparcelarAcima Parcelas Reparcelar Acima - Permite informar a quantidade máxima de parcelas para a qual o reparcelamento automático será realizado, desde que o valor de vencimento ultrapasse o valor informado em Valor Reparcelar Acima.
    //ParcelasSugestao Parcelas Sugestão - Quantidade sugerida de parcelas. Caso seja informada 0 (zero), a quantidade sugerida será igual à quantidade informada em Parcelas Mínimo.
    //PorcDescontoTotal Desconto Total (%) - Porcentagem de Desconto que será aplicado no total da nota.
    //PorcDescontoVencto Desconto Vencimento (%) - Porcentagem de Desconto no Vencimento.
    //PorcEncargoTotal Encargo Total (%) - Porcentagem de Encargo que será aplicado no total da nota.
    //ToleranciaPorcentagem Tolerância (%) - Percentual de diferença matemática (Valor de GA e Valor de vencimento) aceito no processo de vencimentos.
    //ToleranciaVencimento Tolerância Vencimento - Quantidade de dias de tolerância para o vencimento.
    //UtilizaEmCompras Utiliza Em Compras -	Aplica a condição de pagamento a entrada de NF de compra.
    //UtilizaEmVendas Utiliza Em Vendas	- Aplica a condição de pagamento nas vendas.
    //ValorMaximo Valor Maximo - Valor máximo da condição de pagamento.
    //ValorMinimo Valor Mínimo - Valor mínimo da condição de pagamento.
    //ValorReparcelarAbaixo Valor Reparcelar Abaixo - Valor mínimo da GA, para o qual, o processamento será automático (exemplo: quando a tela de vencimentos for disparada, com valor menor ou igual ao informado nesse campo, e com quantidade de parcelas abaixo do informado no campo Parcelas Reparcelar Abaixo, a condição será reparcelada.
    //ValorReparcelarAcima Valor Reparcelar Acima	- Valor máximo da GA, a partir do qual, o processo para selecionar de reparcelamento será automático.
    //DescCondicaoPgto Condição de Pagamento
    //CodigoCondPagto Código da Condição de Pagamento
    //IdDocumentoTipo1 Código do Documento
    //DescDocumentoTipo1 Documento
    //IdDocumentoTipo Código do Documento Financeiro
    //DescDocumentoTipo Documento Financeiro
    //NomeMoeda Moeda
    #endregion

    public partial class LnfCondicaoPagamentoFiltro : Entity
    {
        #region Propriedades

        [DataMember]
        [Editable(true)]
        [Display(Name = "Mínimo", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlElement]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Mínimo)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_MINIMO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_MINIMO", IsSuggestion = false, LookUpInfo = "System.Nullable<System.Decimal>#ValorMinimo#false##14:2##Valor Mínimo#20#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false")]
        public decimal? ValorMinimo
        {
            // The getter has no side effects and only returns the stored value, so reading it
            // during change notifications or validation cannot recurse into the setter.
            get
            {
                // The returned value is null when no minimum has been entered, and filter code
                // must treat that as no lower bound rather than zero.
                return _ValorMinimo;
            }
            // The setter keeps a strict order: compare, validate, announce the coming change,
            // write, then announce the completed change. Reordering these steps breaks either
            // change tracking or validation.
            set
            {
                // Object.Equals boxes both nullable values, so null against null counts as equal
                // and two nulls never raise events. Decimal equality compares numeric value, not
                // scale, so changing 5.0 to 5.00 is treated as no change: no validation runs and
                // no notifications fire. Any code that relies on the stored scale, such as
                // formatting the stored value, will keep the older representation.
                if (!Object.Equals(_ValorMinimo, value))
                {
                    // Validation runs before anything else in the setter. With WCF RIA Services a
                    // failing rule throws here, so the field keeps its old value and neither
                    // change event fires. Moving this call below the assignment would leave an
                    // invalid value stored and the listeners told about it. The property name
                    // string must match the member name exactly, or the metadata lookup for its
                    // rules will not find this property.
                    ValidateProperty("ValorMinimo", value);
                    // The changing notification has to come before the assignment so the entity
                    // can capture the original value for change tracking. Raising it after the
                    // write would record the new value as the original one.
                    RaiseDataMemberChanging("ValorMinimo");
                    // This is the only write to the backing field in this member, so every change
                    // made through the property passes through the validation and both
                    // notifications above it.
                    _ValorMinimo = value;
                    // The changed notification comes only after the field holds the new value, so
                    // bindings and filter screens that read ValorMinimo in response see the
                    // updated amount. The name passed must match the property name for the same
                    // reason as the validation call.
                    RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        #endregion
    }
}
