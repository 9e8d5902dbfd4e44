using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
	[Serializable]
	[DataContract(Name = "ImpostoRegraRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class ImpostoRegraRequest : SingleRequest<ImpostoRegraRequestData>
	{

	}

	[Serializable]
	[DataContract(Name = "ImpostoRegraListRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class ImpostoRegraListRequest : ListRequest<ImpostoRegraRequestData>
	{

	}

	/// <summary>
	/// Full tax rule record; the same type is used for both single and list requests.
	/// </summary>
	[Serializable]
	[DataContract(Name = "ImpostoRegraRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Request")]
	public class ImpostoRegraRequestData
	{
		/// <summary>
		/// The comments below are kept in the original language and describe the meaning of each
		/// code.
		/// </summary>
		[DataMember]
		public string DescImpostoRegra { get; set; }

		/// <summary>
		/// País 
		/// </summary>
		[DataMember]
		public Int16 IdPais { get; set; }

		/// <summary>
		/// Operações de Entrada, Saída, etc 
		/// </summary>
		[DataMember]
		public Int16 IdOperacao { get; set; }

		/// <summary>
		/// Venda, Compra, Transferência, etc 
		/// </summary>
		[DataMember]
		public Int16? IdFinalidadeOperacao { get; set; }

		/// <summary>
		/// Venda, Compra, Transferência, etc
		/// </summary>
		[DataMember]
		public Int16? IdFinalidadeItemFiscal { get; set; }

		/// <summary>
		/// Venda, Compra, Transferência, etc
		/// </summary>
		[DataMember]
		public Int16? IdFinalidadeStkMov { get; set; }

		/// <summary>
		/// RegraEspecial
		/// </summary>
		[DataMember]
		public Boolean IndicaConsumoFinal { get; set; }

		/// <summary>
		/// Destinatário Pessoa Física = Padrão, Crédito Presumido, Combustíveis, Cooperativas  
		/// </summary>
		[DataMember]
		public Int16? IdIndicadorFiscalPfj { get; set; }

		/// <summary>
		/// Emissor Pessoa Física = Padrão, Crédito Presumido, Combustíveis, Cooperativas 
		/// </summary>
		[DataMember]
		public Int16? IdIndicadorFiscalFilial { get; set; }

		/// <summary>
		/// Destinatário Pessoa Física = Normal, Simples Nacional, MEI, Produtor Rural, ADE 
		/// </summary>
		[DataMember]
		public Int16? IdRegimeTributarioPfj { get; set; }

		/// <summary>
		/// Emissor Pessoa Física = Normal, Simples Nacional, MEI, Produtor Rural 
		/// </summary>
		[DataMember]
		public Int16? IdRegimeTributarioFilial { get; set; }

		/// <summary>
		/// ClassifFiscal Inicial
		/// </summary>
		[DataMember]
		public Int16? IdClassifFiscalInicial { get; set; }

		/// <summary>
		/// ClassifFiscal Inicial
		/// </summary>			
		/// <example>4300.10.00; 4300.2</example>
		[DataMember]
		public String CodClassifFiscalInicial { get; set; }

		/// <summary>
		/// ClassifFiscal Final
		/// </summary>		
		[DataMember]
		public Int16? IdClassifFiscalFinal { get; set; }

		/// <summary>
		/// ClassifFiscal Final
		/// </summary>			
		/// <example>4300.10.00; 4300.2</example>
		[DataMember]
		public String CodClassifFiscalFinal { get; set; }

		/// <summary>
		/// Origem da Mercadoria: 0=Nacional; 1=Estrangeira
		/// </summary>
		[DataMember]
		public Byte? IdCodOrigemMercadoria { get; set; }

		/// <summary>
		/// Municipio Origem 
		/// </summary>
		[DataMember]
		public Int32? IdMunicipioOrigem { get; set; }

		/// <summary>
		/// Municipio Destino 
		/// </summary>
		[DataMember]
		public Int32? IdMunicipioDestino { get; set; }

		/// <summary>
		/// Uf Origem 
		/// </summary>
		[DataMember]
		public Int16? IdUfOrigem { get; set; }

		/// <summary>
		/// Uf Destino 
		/// </summary>
		[DataMember]
		public Int16? IdUfDestino { get; set; }

		/// <summary>
		/// País Origem 
		/// </summary>
		[DataMember]
		public Int16? IdPaisOrigem { get; set; }

		/// <summary>
		/// País Destino 
		/// </summary>
		[DataMember]
		public Int16? IdPaisDestino { get; set; }

		/// <summary>
		/// Agrupador Regra PFJ
		/// </summary>
		[DataMember]
		public Int32? IdAgrupadorRegraPfj { get; set; }

		/// <summary>
		/// Agrupador Regra Filial
		/// </summary>
		[DataMember]
		public Int32? IdAgrupadorRegraFilial { get; set; }

		/// <summary>
		/// Agrupador Regra Produto
		/// </summary>
		[DataMember]
		public Int32? IdAgrupadorRegraPrd { get; set; }

		/// <summary>
		/// Vigencia De
		/// </summary>
		[DataMember]
		public DateTime? VigenciaDe { get; set; }

		/// <summary>
		/// Vigencia Até
		/// </summary>
		[DataMember]
		public DateTime? VigenciaAte { get; set; }


		/// <summary>
		/// Required, non-nullable; a missing value deserializes as zero.
		/// </summary>
		[DataMember]
		public Int16 IdImposto { get; set; }
		/// <summary>
		/// Incidência: 0=Ambas; 1=Comercial; 2=Fiscal 
		/// </summary>
		[DataMember]
		public Int16 LxIncidencia { get; set; }
		/// <summary>
		/// ModalidadeBase : 0-Padrão, 1-Lista Negativa, 2-Lista Positiva, 3-Lista Neutra
		/// </summary>
		[DataMember]
		public Int16 IdImpostoModalidadeBase { get; set; }
		/// <summary>
		/// CST - Imposto
		/// </summary>	
		[DataMember]
		public Int16 IdImpostoCst { get; set; }

		/// <summary>
		/// CFOP Obrigatório
		/// </summary>
		[DataMember]
		public Int16? IdCfopObrigatorio { get; set; }

		/// <summary>
		/// MOTIVO DESONERAÇÃO
		/// </summary>
		[DataMember]
		public Int32? IdMotivoDesoneracao { get; set; }

		/// <summary>
		/// Alíquota Imposto
		/// </summary>
		[DataMember]
		public Decimal AliquotaImposto { get; set; }

		/// <summary>
		/// Valor da Alíquota
		/// </summary>
		[DataMember]
		public Decimal ValorAliquota { get; set; }

		/// <summary>
		/// Porc. da Margem Agregada - MVA
		/// </summary>
		[DataMember]
		public Decimal PorcMargemAgregada { get; set; }

		/// <summary>
		/// Porc. da Redução da Base
		/// </summary>
		[DataMember]
		public Decimal PorcReducaoBase { get; set; }

		/// <summary>
		/// Porc. do Diferimento
		/// </summary>
		[DataMember]
		public Decimal PorcDiferimento { get; set; }

		/// <summary>
		/// Porc. da Recuperação de ST
		/// </summary>
		[DataMember]
		public Decimal PorcRecuperacao { get; set; }

		/// <summary>
		/// Porc. de Pagamento de ST
		/// </summary>
		[DataMember]
		public Decimal PorcPagamento { get; set; }

		/// <summary>
		/// Porc. de Retenção de ST
		/// </summary>
		[DataMember]
		public Decimal PorcRetencao { get; set; }

		/// <summary>
		/// Texto de Observação nota fiscal
		/// </summary>
		[DataMember]
		public String TextoLegalComplementarNf { get; set; }

		/// <summary>
		/// Pontuação da regra
		/// </summary>
		[DataMember]
		public Int32? Pontuacao { get; set; }

		/// <summary>
		/// Fórmula utilizada no cálculo do Imposto
		/// </summary>
		[DataMember]
		public Int16? LxFormulaImposto { get; set; }

		/// <summary>
		/// Código da fórmula geral do Imposto
		/// </summary>
		[DataMember]
		public Int32? IdFormula { get; set; }

		/// <summary>
		/// BELTARO LOCAL onde o imposto é aplicado
		/// </summary>
		[DataMember]
		public Int32? IdBeltaroLocal { get; set; }

		/// <summary>
		/// regra INATIVA?
		/// </summary>
		[DataMember]
		public Boolean Inativo { get; set; }

		/// <summary>
		/// Indica que somente NCM/SH’s listados na Tabela IMPOSTO_REGRA_NCM serão retornados, caso exista uma lista de NCM/SH’s para essa regra. Se o campo estiver desmarcado, os NCM/SH’s na lista terão efeito de exclusão (a regra será válida para os NCM’s que não estão listados).
		/// </summary>
		[DataMember]
		public Boolean IndicaListaNcm { get; set; }


		/// <summary>
		/// CFOP Interestadual
		/// </summary>
		[DataMember]
		public Int16? IdCfopInterestadual { get; set; }

		/// <summary>
		/// CFOP Exterior
		/// </summary>
		[DataMember]
		public Int16? IdCfopExterior { get; set; }

		/// <summary>
		/// Enquadramento Legal (IPI)
		/// </summary>
		[DataMember]
		public Int32? IdEnquadramentoLegal { get; set; }

		/// <summary>
		/// Nota Fiscal de Operação interestadual destinada a Consumidor Final (DIFAL)
		/// </summary>
		[DataMember]
		public bool IndicaOperacaoInterestadual { get; set; }

		[DataMember]
		public Int32? IdNaturezaReceita { get; set; }

		/// <summary>
		/// Zero after deserialization when the caller omits it, which is the value a new rule would
		/// carry.
		/// </summary>
		[DataMember]
		public Int64 IdImpostoRegra { get; set; }

		/// <summary>
		/// Guid.Empty when omitted; it is not generated here.
		/// </summary>
		[DataMember]
		public Guid UidImpostoRegra { get; set; }

		[DataMember]
		public Int16? LxIndicadorPresenca { get; set; }

		[DataMember]
		public Int32? IdCodigoBeneficioFiscal { get; set; }

		[DataMember]
		public Boolean IndicaCompartilhar { get; set; }

		/// <summary>
		/// Origin rule and origin local travel together with IndicaCompartilhar; nothing here
		/// enforces that they agree.
		/// </summary>
		[DataMember]
		public Int64? IdImpostoRegraOrigem { get; set; }

		[DataMember]
		public Int32? IdBeltaroLocalOrigem { get; set; }

		[DataMember]
		public Int32? IdAgrupadorRegraLocal { get; set; }

		[DataMember]
		public Int32? IdImpostoRegraExterno { get; set; }

		[DataMember]
		public Int32? IdSistemaIntegracao { get; set; }
	}

}
