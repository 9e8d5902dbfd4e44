/*
 * MVD_AGENDADOR_ARQ_DIGITAL is an EF row in LX_MVD for one file entry per branch and date range.
 * It records the file's name and bytes, a processed flag, a generation time and a return message.
 * It links to TBC_FILIAL through ID_FILIAL_PFJ, and its configuration adds no fluent rules.
 */
#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	using System;
	using System.Linq.Expressions;
	using System.Data.EntityClient;
	using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Operacional.BM.Contracts;

	[Audit(AuditType.Addon)]
	[Table("MVD_AGENDADOR_ARQ_DIGITAL", Schema = "LX_MVD")]
	public class MVD_AGENDADOR_ARQ_DIGITAL
	{
		/// <summary>
		/// ID_BELTARO is required but is not part of the key, so the identity column alone
		/// identifies a row.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
	public int ID_BELTARO { get; set; }		

		[Key]
		[Column("ID_MVD_AGENDADOR_ARQ_DIGITAL", Order = 1, TypeName = "int")]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "Id Mvd Agendador Arq Digital")]
		public int ID_MVD_AGENDADOR_ARQ_DIGITAL { get; set; }		

		[Column("ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
		[Required]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		public int ID_FILIAL_PFJ { get; set; }		

		/// <summary>
		/// Both range dates are non-nullable and typed SQL Server datetime, whose range cannot hold
		/// default(DateTime), so leaving either unset makes SaveChanges fail.
		/// </summary>
		[Column("DATA_INICIAL", Order = 3, TypeName = "datetime")]
		[Required]
	public System.DateTime DATA_INICIAL { get; set; }		

		[Column("DATA_FINAL", Order = 4, TypeName = "datetime")]
		[Required]
	public System.DateTime DATA_FINAL { get; set; }		

		[Column("NOME_ARQUIVO", Order = 5, TypeName = "varchar")]
		[MaxLength(255)]
		public string NOME_ARQUIVO { get; set; }		

		/// <summary>
		/// Typed varbinary(max) and nullable, so a row can exist without file bytes.
		/// </summary>
		[Column("ARQUIVO", Order = 6, TypeName = "varbinary(max)")]
	public byte[] ARQUIVO { get; set; }		

		[Column("INDICA_PROCESSADO", Order = 7, TypeName = "bit")]
		[Required]
	public bool INDICA_PROCESSADO { get; set; }		

		/// <summary>
		/// Unlike the range dates, DATA_GERACAO is nullable, so a row can be stored before any
		/// generation time is known.
		/// </summary>
		[Column("DATA_GERACAO", Order = 8, TypeName = "datetime")]
		public System.DateTime? DATA_GERACAO { get; set; }		

		[Column("MENSAGEM_RETORNO", Order = 9, TypeName = "varchar")]
		public string MENSAGEM_RETORNO { get; set; }		

		public virtual TBC_FILIAL TBC_FILIAL { get; set; }

	}

	public class MVD_AGENDADOR_ARQ_DIGITALConfiguration : EntityTypeConfiguration<MVD_AGENDADOR_ARQ_DIGITAL>
	{
		public MVD_AGENDADOR_ARQ_DIGITALConfiguration()
		{
	
		}
	}
}
#pragma warning restore 1591
