/*
 * Bundles a tax rule with its NCM and local records, plus score, operation and rate fields; it
 * only holds data and has no logic.
 */
namespace Beltaro.Administrativo.BM.Rules.Impostos
{
	public class LCF_IMPOSTO_REGRA_join_NCMs
	{
		public LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }
		public LCF_IMPOSTO_REGRA_NCM LCF_IMPOSTO_REGRA_NCM { get; set; }
		public LCF_IMPOSTO_REGRA_LOCAL LCF_IMPOSTO_REGRA_LOCAL { get; set; }
		/// <summary>
		/// Nullable, so a row may carry no overall score at all.
		/// </summary>
		public int? PONTUACAO_GERAL { get; set; }
		public int ID_OPERACAO_VALIDA { get; set; }
		public short? ID_FINALIDADE_OPERACAO_VALIDA { get; set; }
		public bool INDICA_OPERACAO_PRINCIPAL { get; set; }
		public short? LX_TIPO_ACEITE { get; set; }
		public decimal ALIQUOTA_IMPOSTO { get; set; }
	}
}
