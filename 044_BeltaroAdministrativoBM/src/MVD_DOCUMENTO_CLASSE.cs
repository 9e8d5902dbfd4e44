using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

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
	/// Classe que representa a entidade MVD_DOCUMENTO_CLASSE.
	/// </summary>
	[AuditAttribute(AuditType.None)]
    [Table("MVD_DOCUMENTO_CLASSE", Schema = "LX_MVD")]
	public class MVD_DOCUMENTO_CLASSE : IBeltaro
	{
		#region Propriedades

				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_BELTARO.
		/// </summary>
		
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
		public int ID_BELTARO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_DOCUMENTO_CLASSE.
		/// </summary>
		[Key]
        [Column("ID_DOCUMENTO_CLASSE", TypeName = "int", Order = 1)]        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Documento Classe")]
		public int ID_DOCUMENTO_CLASSE { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade COD_DOCUMENTO_CLASSE.
		/// </summary>
		
        [Column("COD_DOCUMENTO_CLASSE", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [Display(Name = "Descrição da Classe")]
        [MaxLength(25)]
		public string COD_DOCUMENTO_CLASSE { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade DESC_DOCUMENTO_CLASSE.
		/// </summary>
		
        [Column("DESC_DOCUMENTO_CLASSE", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [Display(Name = "Descrição da Classe")]
        [MaxLength(60)]
		public string DESC_DOCUMENTO_CLASSE { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade EX_ID_BELTARO.
		/// </summary>
		
        [Column("EX_ID_BELTARO", TypeName = "int", Order = 4)]
		public int? EX_ID_BELTARO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_DOCUMENTO_TIPO.
		/// </summary>
		
        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 5)]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
		public short ID_DOCUMENTO_TIPO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade EX_ID_DOCUMENTO_CLASSE.
		/// </summary>
		
        [Column("EX_ID_DOCUMENTO_CLASSE", TypeName = "int", Order = 6)]
        [Display(Name = "Id Documento Classe")]
		public int? EX_ID_DOCUMENTO_CLASSE { get; set; }



		#endregion
		
		#region Associações

				/// <summary>
		/// Obtém ou define MVD_DOCUMENTO_TIPO
		/// </summary>
		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }


				/// <summary>
		/// Obtém uma coleção de MVD_DOCUMENTO_SUBCLASSE
		/// </summary>
		[InverseProperty("MVD_DOCUMENTO_CLASSE")]
		public virtual ICollection<MVD_DOCUMENTO_SUBCLASSE> MVD_DOCUMENTO_SUBCLASSE_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de TBC_FORNECEDOR
		/// </summary>
		[InverseProperty("MVD_DOCUMENTO_CLASSE")]
		public virtual ICollection<TBC_FORNECEDOR> TBC_FORNECEDOR_LISTA { get; set; }
		#endregion
	}
	
	/// <summary>
	/// Classe que representa o mapeamento da entidade MVD_DOCUMENTO_CLASSE para o banco de dados.
	/// </summary>
    public class MVD_DOCUMENTO_CLASSEConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_CLASSE>
    {
        #region Construtores

			
		/// <summary>
		/// Construtor para gerar o mapeamento da entidade MVD_DOCUMENTO_CLASSE para o banco de dados.
		/// </summary>
        public MVD_DOCUMENTO_CLASSEConfiguration()
        {

        }
		#endregion
    }

}
