namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	// Classe de entidade para a tabela "CRM_FID_TIPO_LANCAMENTO"
	[Audit]
	[Table("CRM_FID_TIPO_LANCAMENTO", Schema = "LX_CRM")]
	public class CRM_FID_TIPO_LANCAMENTO : IBeltaro
	{
		#region Campos

		// Campo "ID_BELTARO: Identificador do cliente na base de dados do Beltaro."
		[Required]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		public Int32 ID_BELTARO { get; set; }

		// Campo "ID_TIPO_LANCAMENTO: Código sequencial, identificador único do tipo de lançamento."
		[Key]
		[Required]
		[Precision(10)]
		[Column("ID_TIPO_LANCAMENTO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Int32 ID_TIPO_LANCAMENTO { get; set; }

		// Campo "DESC_TIPO_LANCAMENTO: Descrição do tipo de lançamento (Compra, Devolução, etc)."
		[Required(AllowEmptyStrings = true)]
		[MaxLength(30)]
		[Column("DESC_TIPO_LANCAMENTO", Order = 2, TypeName = "varchar")]
		public String DESC_TIPO_LANCAMENTO { get; set; }

		// Campo "INDICA_CREDITO: Indica se o lançamento é de crédito ou não."
		[Required]
		[Precision(1)]
		[Column("INDICA_CREDITO", Order = 3, TypeName = "bit")]
		public Boolean INDICA_CREDITO { get; set; }

		// Campo "LX_TIPO_PONTO: Indica se o lançamento de pontos é por venda, troca ou transferencia"
		[Required]
		[Precision(3)]
		[Column("LX_TIPO_PONTO", Order = 4, TypeName = "tinyint")]
		public Byte LX_TIPO_PONTO { get; set; }

		#endregion

		#region Navegação

		// Relação "CRM_FID_LANCAMENTO_FK"
		[InverseProperty("CRM_FID_TIPO_LANCAMENTO")]
		public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }

		#endregion
	}

	/// <summary>
	/// Configuration class for entry types. ID_TIPO_LANCAMENTO is not database-generated, so each
	/// type's code is chosen by the caller and must be unique.
	/// </summary>
	public class CRM_FID_TIPO_LANCAMENTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CRM_FID_TIPO_LANCAMENTO>
	{
		/// <summary>
		/// The constructor adds no fluent rules, so the mapping comes from the attributes.
		/// INDICA_CREDITO marks whether the type is a credit. LX_TIPO_PONTO is a tinyint, which
		/// limits it to values from 0 to 255. DESC_TIPO_LANCAMENTO holds at most 30 characters.
		/// </summary>
		public CRM_FID_TIPO_LANCAMENTOConfiguration()
		{
		}
	}
}
