/*
 * Carries one payment condition as a data contract with no logic of its own: text fields for code,
 * type and description, an installment count, two flags, a text field, then twelve numbered
 * integer slots and twelve numbered decimal slots. Every numeric and flag member is nullable, so a
 * value can be absent rather than zero or false.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto
{
	/// <summary>
	/// <para xml:lang="pt-BR">Responsável por representar os dados de retorno de uma condição de pagamento.</para>
	/// <para xml:lang="en-US">Responsible for representing the return data of a payment condition</para>
	/// </summary>
	[DataContract(Name = "CondicaoPgtoResponse", Namespace = "Beltaro.Adm.CadastroBase.BV.CrossCutting.CondicaoPgto")]
	public class CondicaoPgtoResponse
	{

		[DataMember]
		public String condicaoPgto { get; set; }
		[DataMember]
		public String tipoCondicao { get; set; }
		[DataMember]
		public String descCondPgto { get; set; }
		/// <summary>
		/// Nothing in this class ties this count to how many numbered slots below hold values.
		/// </summary>
		[DataMember]
		public int? numeroParcelas { get; set; }
		/// <summary>
		/// Null is a third state here, distinct from false, for both flags.
		/// </summary>
		[DataMember]
		public bool? exclusivoBeltaro { get; set; }
		[DataMember]
		public bool? inativo { get; set; }
		/// <summary>
		/// Held as text, so no date parsing or format check happens in this contract.
		/// </summary>
		[DataMember]
		public String dataParaTransferencia { get; set; }
		/// <summary>
		/// Fixed slots 1 to 12 rather than a list, so a thirteenth value has no member to go into.
		/// </summary>
		[DataMember]
		public int? parcela1 { get; set; }
		[DataMember]
		public int? parcela2 { get; set; }
		[DataMember]
		public int? parcela3 { get; set; }
		[DataMember]
		public int? parcela4 { get; set; }
		[DataMember]
		public int? parcela5 { get; set; }
		[DataMember]
		public int? parcela6 { get; set; }
		[DataMember]
		public int? parcela7 { get; set; }
		[DataMember]
		public int? parcela8 { get; set; }
		[DataMember]
		public int? parcela9 { get; set; }
		[DataMember]
		public int? parcela10 { get; set; }
		[DataMember]
		public int? parcela11 { get; set; }
		[DataMember]
		public int? parcela12 { get; set; }
		/// <summary>
		/// Decimal slots, numbered 1 to 12 like the integer slots above.
		/// </summary>
		[DataMember]
		public decimal? porcentagem1 { get; set; }
		[DataMember]
		public decimal? porcentagem2 { get; set; }
		[DataMember]
		public decimal? porcentagem3 { get; set; }
		[DataMember]
		public decimal? porcentagem4 { get; set; }
		[DataMember]
		public decimal? porcentagem5 { get; set; }
		[DataMember]
		public decimal? porcentagem6 { get; set; }
		[DataMember]
		public decimal? porcentagem7 { get; set; }
		[DataMember]
		public decimal? porcentagem8 { get; set; }
		[DataMember]
		public decimal? porcentagem9 { get; set; }
		[DataMember]
		public decimal? porcentagem10 { get; set; }
		[DataMember]
		public decimal? porcentagem11 { get; set; }
		[DataMember]
		public decimal? porcentagem12 { get; set; }
	}

}
