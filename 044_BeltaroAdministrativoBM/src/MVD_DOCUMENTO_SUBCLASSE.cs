using System.Xml.Serialization;

using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;

#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Classe que representa a entidade MVD_DOCUMENTO_SUBCLASSE.
	/// </summary>
	[AuditAttribute(AuditType.None)]
    [Table("MVD_DOCUMENTO_SUBCLASSE", Schema = "LX_MVD")]
	public class MVD_DOCUMENTO_SUBCLASSE : IBeltaro
	{
		#region Propriedades

				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_BELTARO.
		/// </summary>
		
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
		public int ID_BELTARO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_DOCUMENTO_SUBCLASSE.
		/// </summary>
		[Key]
        [Column("ID_DOCUMENTO_SUBCLASSE", TypeName = "int", Order = 1)]        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Documento SubClasse")]
		public int ID_DOCUMENTO_SUBCLASSE { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_DOCUMENTO_CLASSE.
		/// </summary>
		
        [Column("ID_DOCUMENTO_CLASSE", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Documento Classe")]
        [ForeignKey("MVD_DOCUMENTO_CLASSE")]
		public int ID_DOCUMENTO_CLASSE { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade DESC_DOCUMENTO_SUBCLASSE.
		/// </summary>
		
        [Column("DESC_DOCUMENTO_SUBCLASSE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [Display(Name = "Descrição da SubClasse")]
        [MaxLength(60)]
		public string DESC_DOCUMENTO_SUBCLASSE { get; set; }



		#endregion
		
		#region Associações

				/// <summary>
		/// Obtém ou define MVD_DOCUMENTO_CLASSE
		/// </summary>
		public virtual MVD_DOCUMENTO_CLASSE MVD_DOCUMENTO_CLASSE { get; set; }

		

		#endregion
	}
	
	/// <summary>
	/// Classe que representa o mapeamento da entidade MVD_DOCUMENTO_SUBCLASSE para o banco de dados.
	/// </summary>
    public class MVD_DOCUMENTO_SUBCLASSEConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_SUBCLASSE>
    {
        #region Construtores

			
		/// <summary>
		/// Construtor para gerar o mapeamento da entidade MVD_DOCUMENTO_SUBCLASSE para o banco de dados.
		/// </summary>
        public MVD_DOCUMENTO_SUBCLASSEConfiguration()
        {

        }
		#endregion
    }

}
