 /*
  * Defines two properties of a payment-condition filter entity: a required sales-use flag and an
  * optional maximum amount. Each getter returns its backing field with no side effects. Each
  * setter follows the same fixed sequence: skip if the new value equals the stored one, validate,
  * raise a changing notification, store, then raise a changed notification. If validation throws,
  * the field keeps its old value and no notification goes out. The attributes drive data-contract
  * and XML serialization and display metadata: the flag is written as an XML attribute and the
  * amount as an XML element.
  */
 namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
 {
 
     using System;
     using System.ComponentModel;
     using System.ComponentModel.Composition;
     using System.ComponentModel.DataAnnotations;
     using System.Linq;
     using System.Linq.Expressions;
     using System.Runtime.Serialization;
     using System.ServiceModel.DomainServices.Hosting;
     using System.ServiceModel.DomainServices.Server;
     using System.Xml.Serialization;
     using Beltaro.Tools;
     using Beltaro.Data;
 
     /// <summary>
     /// Classe que representa um Filtro de Condição de Pagamento do retaguarda.
     /// </summary>
         public partial class LnfCondicaoPagamentoFiltro : Entity
         {
			
			/// <summary>
            /// Representa o campo 'Utiliza em Vendas'. A propriedade representada por este objeto é: UtilizaEmVendas.
            /// </summary>
			[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Utiliza Em Vendas)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#UtilizaEmVendas#false##0:0##Utiliza Em Vendas#3#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS")]
			[DataMember(IsRequired = true, Name = "UtilizaEmVendas", EmitDefaultValue = true)]
			[Display(Name = "Utiliza Em Vendas", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[XmlAttribute]
			
            public bool UtilizaEmVendas
            {
                // The getter does no validation and raises no notification, so only the setter
                // takes part in change tracking and reads can be repeated freely.
                get
                {
                    // The stored flag is returned as it is, with no coercion or fallback.
                    return this._UtilizaEmVendas;
                }
                // The data contract marks this member IsRequired, so a payload that omits
                // UtilizaEmVendas makes DataContractSerializer throw on deserialization instead of
                // keeping the current value. EmitDefaultValue is true, so false is still written
                // out.
                set
                {
                    // Assigning the current value does nothing. For example, setting true when the
                    // flag is already true runs no validation and raises no Changing/Changed pair.
                    // Repeated assignments from bindings or resets therefore produce no spurious
                    // notifications.
                    if( !this._UtilizaEmVendas.Equals(value))
                    {
						// Validation runs before anything is raised or stored. If it throws, the
						// field keeps its old value and listeners are told nothing, so a rejected
						// assignment leaves no half-applied state.
						base.ValidateProperty("UtilizaEmVendas", value);
                        // Changing is raised while the field still holds the old value, so
                        // handlers can read the value from before the change. This has to come
                        // before the assignment below.
                        this.RaiseDataMemberChanging("UtilizaEmVendas");
                        // The field is written only after validation has passed and the Changing
                        // notification has been raised.
                        this._UtilizaEmVendas = value;
                        // Changed is raised after the assignment, so a handler that reads
                        // UtilizaEmVendas sees the new value. Raising it before the store would
                        // show handlers the stale flag.
                        this.RaiseDataMemberChanged("UtilizaEmVendas");
                    }
                }
            }			
			
			/// <summary>
            /// Representa o campo 'Máximo'. A propriedade representada por este objeto é: ValorMaximo.
            /// </summary>
			[FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_MAXIMO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_MAXIMO")]
			[DataMember(Name = "ValorMaximo", EmitDefaultValue = true)]
			[Display(Name = "Máximo", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[Editable(true)]
			[XmlElement]
			
            public System.Nullable<decimal> ValorMaximo
            {
                // The getter returns the nullable amount exactly as stored, and null is a legal
                // result. The Precision[14:2] and N2 format in the metadata are not applied here;
                // the getter neither rounds nor formats.
                get
                {
                    // Null passes straight through, so callers must handle a missing maximum
                    // themselves.
                    return this._ValorMaximo;
                }
                // Unlike the flag, this member is not marked IsRequired in its data contract, so a
                // payload without ValorMaximo deserializes without error.
                set
                {
                    // Nullable<decimal>.Equals treats two nulls as equal and compares present
                    // values numerically. Replacing null with null, or 10.50 with 10.5, is
                    // therefore skipped: no notification fires and the stored decimal keeps its
                    // original scale. Going from null to 0, or from 0 to null, does count as a
                    // change and goes through the full sequence.
                    if( !this._ValorMaximo.Equals(value))
                    {
						// Validation receives the nullable value itself, null included. An
						// exception here stops the setter before any notification or store, so the
						// previous amount stays in place.
						base.ValidateProperty("ValorMaximo", value);
                        // Changing is raised while the old amount is still stored, matching the
                        // order used by UtilizaEmVendas.
                        this.RaiseDataMemberChanging("ValorMaximo");
                        // The new amount, possibly null, is stored only after validation and the
                        // Changing notification.
                        this._ValorMaximo = value;
                        // Changed follows the store, so handlers reading ValorMaximo see the new
                        // amount. It is raised only for assignments that got past the equality
                        // check and validation.
                        this.RaiseDataMemberChanged("ValorMaximo");
                    }
                }
            }			
			
        }
      
    }
