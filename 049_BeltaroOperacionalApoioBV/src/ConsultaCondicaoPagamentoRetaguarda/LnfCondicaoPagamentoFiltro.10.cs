/*
 * Defines one nullable integer property, DiasDescontoVencto, on the partial entity class
 * LnfCondicaoPagamentoFiltro, which derives from Entity. Its attributes control data-contract and
 * XML serialization, its on-screen label and order, and the lookup metadata tying this filter
 * field to the LookUpLnfCondicaoPagamento selection. The getter returns the backing field
 * _DiasDescontoVencto directly. The setter runs a fixed sequence through inherited Entity members:
 * it ignores unchanged values, validates the new value, raises a changing notification, stores the
 * value, then raises a changed notification.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
	using System;
	using System.ComponentModel.Composition;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	/// <summary>
	/// Classe que mapeia a entidade LnfCondicaoPagamentoFiltro
	/// </summary>
	/// <remarks>Equivalência: LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO</remarks>
	public partial class LnfCondicaoPagamentoFiltro : Entity
	{
		#region Construtor
		
		#endregion
		
		#region Propriedades

		/// <summary>
		/// EmitDefaultValue = true keeps the DiasDescontoVencto member in data-contract output even
		/// when it holds null, and XmlElement writes it as an XML element. The publication-field
		/// string packs '#'-separated entries: the CLR type System.Nullable&lt;System.Int32&gt;,
		/// the property name, a 12:0 precision, the text "Dias Desconto Vencimento", the lookup
		/// name, the source table and namespace, and each lookup column with the fields it carries
		/// along. EdmKey here and FilterDataKey in the FunctionalPoint string use the same dotted
		/// key, so both must be changed together if the column mapping moves. IsNull[true] in
		/// FunctionalPoint matches the nullable property type.
		/// </summary>
		[DataMember(Name = "DiasDescontoVencto", EmitDefaultValue = true)]
		[XmlElement]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int32>#DiasDescontoVencto#false##12:0##Dias Desconto Vencimento#31#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryable#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVendas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPorcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEntreParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]#true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DIAS_DESCONTO_VENCTO")]
		[Display(Name = @"Desconto Vencimento", Description = @"", Order = 10, GroupName = "", AutoGenerateField = true)]
		[Editable(true, AllowInitialValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Desconto Vencimento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTipoCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\", \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\", \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Documento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\", \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"ParcelasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : \"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\" : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoVencto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"ToleranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"DiaFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Semana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Desconto Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Vencimento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criação\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmVendas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoTipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" : true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"ParcelasReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, \"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorReparcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"ToleranciaPorcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"DiaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreParcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DIAS_DESCONTO_VENCTO];IsMeasure[false]")]
		public System.Nullable<int> DiasDescontoVencto
		{
			// Reading the property has no side effects. It does not validate and raises no
			// notifications; only assignment through the setter does.
			get
			{
				// Returns the stored value unchanged, with no default substituted. A filter that
				// was never set, or was cleared, reads back as null rather than 0.
				return this._DiasDescontoVencto;
			}
			// Every assignment through the setter goes through the same guarded sequence. Writing
			// _DiasDescontoVencto directly bypasses validation and both notifications, so code
			// that changes the value should use the property.
			set
			{
				// The nullable inequality is lifted. Current 30 and new 30 compare equal, so
				// nothing runs. Current null and new null also compare equal, so nothing runs.
				// Current 30 and new null, or current null and new 0, are unequal and pass into
				// the block. As a result, repeated assignments of the same value never validate or
				// notify.
				if (this._DiasDescontoVencto != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, neither event fires and the field keeps its old value. The property
					// name is passed as a string literal, as it is in both Raise calls below, so
					// renaming the property means updating all three literals.
					this.ValidateProperty("DiasDescontoVencto", value);
					// The changing notification fires while _DiasDescontoVencto still holds the
					// old value. Listeners that read the property at this point see the value that
					// is about to be replaced.
					RaiseDataMemberChanging("DiasDescontoVencto");
					// The field is written only after validation has been called and the changing
					// notification has fired. This is the single place in the setter where the
					// stored value changes.
					this._DiasDescontoVencto = value;
					// The changed notification fires after the assignment, so listeners reading
					// the property now get the new value. For example, changing 15 to 20 reports
					// 15 during the changing notification and 20 during the changed one.
					RaiseDataMemberChanged("DiasDescontoVencto");
				}
			}
		}

		#endregion
	}
}
