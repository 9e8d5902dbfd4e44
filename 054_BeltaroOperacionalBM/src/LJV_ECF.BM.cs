/*
 * Maps a row of table LX_LJV.LJV_ECF as an Entity Framework 6 entity using data annotations.
 * Foreign keys tie it to a TBC_FILIAL and an LJV_LOJA, and it exposes four child collections.
 * LJV_ECFConfiguration registers it with no extra fluent settings, and LJV_ECF_CONFIG rows point
 * back to it through their LJV_ECF navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;

using System.Linq.Expressions;
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM
{
	[Audit(AuditType.Audit)]
	[Table("LJV_ECF", Schema = "LX_LJV")]
	public class LJV_ECF : Beltaro.Tools.IBeltaro
	{

		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required()]
		public Int32 ID_BELTARO { get; set; }

		/// <summary>
		/// ID_ECF alone is the primary key. With DatabaseGeneratedOption.None, EF sends the value
		/// the caller set and reads nothing back, so a new row needs its ID assigned before
		/// SaveChanges. An unset value is inserted as 0.
		/// </summary>
		[Key()]
		[Column("ID_ECF", Order = 1, TypeName = "bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required()]
		public Int64 ID_ECF { get; set; }

		/// <summary>
		/// ForeignKey names the TBC_FILIAL navigation below, so this scalar and that reference
		/// describe one relationship. ID_LOJA is paired with LJV_LOJA the same way.
		/// </summary>
		[Column("ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
		[Required()]
		[ForeignKey("TBC_FILIAL")]
		public Int32 ID_FILIAL_PFJ { get; set; }

		[Column("ID_LOJA", Order = 3, TypeName = "int")]
		[Required()]
		[ForeignKey("LJV_LOJA")]
		public Int32 ID_LOJA { get; set; }

		/// <summary>
		/// AllowEmptyStrings lets validation accept an empty string but still reject null.
		/// MaxLength 20 makes longer values fail validation before the insert is sent.
		/// </summary>
		[Column("NUMERO_SERIE", Order = 4, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
		public String NUMERO_SERIE { get; set; }

		[Column("MF_ADICIONAL", Order = 5, TypeName = "char")]
		[MaxLength(1)]
		public String MF_ADICIONAL { get; set; }

		[Column("MODELO", Order = 6, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(100)]
		public String MODELO { get; set; }

		[Column("INATIVO", Order = 7, TypeName = "bit")]
		[Required()]
		[Precision(1)]
		public Boolean INATIVO { get; set; }

		[Column("LX_STATUS_REGISTRO", Order = 8, TypeName = "tinyint")]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_STATUS_REGISTRO]")]
		public Byte LX_STATUS_REGISTRO { get; set; }

		[Column("LX_STATUS_INTEGRACAO_FISCAL", Order = 9, TypeName = "smallint")]
		[Required()]
		[FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
		public Int16 LX_STATUS_INTEGRACAO_FISCAL { get; set; }

		#region Navigation

		public virtual TBC_FILIAL TBC_FILIAL { get; set; }

		public virtual LJV_LOJA LJV_LOJA { get; set; }

		/// <summary>
		/// Each InverseProperty pairs the collection with the navigation called LJV_ECF on the
		/// child type. EF then builds one relationship per child type instead of adding a second,
		/// separate foreign key.
		/// </summary>
		[InverseProperty("LJV_ECF")]
		public virtual ICollection<LJV_ECF_CONFIG> LJV_ECF_CONFIG_LISTA { get; set; }

		[InverseProperty("LJV_ECF")]
		public virtual ICollection<LJV_ECF_OPERACAO> LJV_ECF_OPERACAO_LISTA { get; set; }

		[InverseProperty("LJV_ECF")]
		public virtual ICollection<LJV_ID_PAF_ECF_AUTORIZADO> LJV_ID_PAF_ECF_AUTORIZADO_LISTA { get; set; }

		[InverseProperty("LJV_ECF")]
		public virtual ICollection<LJV_INTEGRACAO_FISCAL> LJV_INTEGRACAO_FISCAL_LISTA { get; set; }

		#endregion
	}
}
