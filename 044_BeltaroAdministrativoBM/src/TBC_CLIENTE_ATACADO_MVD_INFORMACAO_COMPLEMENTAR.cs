/*
 * MVD_INFORMACAO_COMPLEMENTAR is an EF row in LX_MVD holding one named value for a branch from a
 * start date. NOME_OBJETO names it, TIPO_DADO_OBJETO gives a one-character type code, and
 * VALOR_OBJETO keeps the value as text. It links to TBC_FILIAL through ID_FILIAL_PFJ, and its
 * configuration adds no fluent rules.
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
	[Table("MVD_INFORMACAO_COMPLEMENTAR", Schema = "LX_MVD")]
	public class MVD_INFORMACAO_COMPLEMENTAR
	{
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
	public int ID_BELTARO { get; set; }		

		[Key]
		[Column("ID_MVD_INFORMACAO_COMPLEMENTAR", Order = 1, TypeName = "int")]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "Id Mvd Informacao Complementar")]
		public int ID_MVD_INFORMACAO_COMPLEMENTAR { get; set; }		

		/// <summary>
		/// ForeignKey names the TBC_FILIAL navigation, so this required int must match the key of a
		/// TBC_FILIAL row.
		/// </summary>
		[Column("ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
		[Required]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		public int ID_FILIAL_PFJ { get; set; }		

		[Column("DATA_INICIAL", Order = 3, TypeName = "datetime")]
		[Required]
	public System.DateTime DATA_INICIAL { get; set; }		

		[Column("NOME_OBJETO", Order = 4, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(50)]
	public string NOME_OBJETO { get; set; }		

		[Column("TIPO_DADO_OBJETO", Order = 5, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[FunctionalPoint("DomainName[LX_TIPO_DADO]")]
		[MaxLength(1)]
	public string TIPO_DADO_OBJETO { get; set; }		

		/// <summary>
		/// Whatever its type code, every value is stored as up to 250 characters of text; an empty
		/// string passes validation while null fails it.
		/// </summary>
		[Column("VALOR_OBJETO", Order = 6, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(250)]
	public string VALOR_OBJETO { get; set; }		

		public virtual TBC_FILIAL TBC_FILIAL { get; set; }

	}

	public class MVD_INFORMACAO_COMPLEMENTARConfiguration : EntityTypeConfiguration<MVD_INFORMACAO_COMPLEMENTAR>
	{
		public MVD_INFORMACAO_COMPLEMENTARConfiguration()
		{
	
		}
	}
}
#pragma warning restore 1591
