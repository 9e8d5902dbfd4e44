using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Classe de PRD_GRUPO_CLASSE
	/// </summary>
	[Audit(AuditType.ALL)]
	[Table("PRD_GRUPO_CLASSE", Schema="LX_PRD")]
	public class PRD_GRUPO_CLASSE : IBeltaro
	{		
		/// <summary>
		/// Inicializa uma nova instância de <see cref="PRD_GRUPO_CLASSE"/>.
		/// </summary>
		public PRD_GRUPO_CLASSE()
		{
		}
		
		/// <summary>
		/// Obtém ou define o valor de ID_BELTARO.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o valor de ID_GRUPO_CLASSE.
		/// </summary>
		[Key]
		[Column("ID_GRUPO_CLASSE", Order = 1, TypeName = "smallint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(5)] 
		public short ID_GRUPO_CLASSE { get; set; }

		/// <summary>
		/// Obtém ou define o valor de DESC_GRUPO_CLASSE.
		/// </summary>
		[Column("DESC_GRUPO_CLASSE", Order = 2, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_GRUPO_CLASSE { get; set; }

		/// <summary>
		/// Coleção de PRD_CLASSE através da FK PRD_GRUPO_CLASSE_FK_PRD_CLASSE
		/// </summary>
		[InverseProperty("PRD_GRUPO_CLASSE")]
		public virtual ICollection<PRD_CLASSE> PRD_CLASSE_LISTA { get; set; }

	}
}
