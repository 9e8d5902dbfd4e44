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
	/// Classe que representa a entidade MVD_DOCUMENTO_SEQUENCIAL_GPECON.
	/// </summary>
	[AuditAttribute(AuditType.None)]
    [Table("MVD_DOCUMENTO_SEQUENCIAL_GPECON", Schema = "LX_MVD")]
	public class MVD_DOCUMENTO_SEQUENCIAL_GPECON : IBeltaro
	{
		#region Propriedades

				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_BELTARO.
		/// </summary>
		
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
		public int ID_BELTARO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_DOCUMENTO_SEQUENCIAL_GPECON.
		/// </summary>
		[Key]
        [Column("ID_DOCUMENTO_SEQUENCIAL_GPECON", TypeName = "int", Order = 1)]        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Mvd Documento Sequencial Gpecon")]
		public int ID_DOCUMENTO_SEQUENCIAL_GPECON { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_DOCUMENTO_SEQUENCIAL.
		/// </summary>
		
        [Column("ID_DOCUMENTO_SEQUENCIAL", TypeName = "int", Order = 2)]
        [Required]
        [Display(Name = "Id Mvd Documento Sequencial")]
        [ForeignKey("MVD_DOCUMENTO_SEQUENCIAL")]
		public int ID_DOCUMENTO_SEQUENCIAL { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_GPECON_SEQUENCIAL.
		/// </summary>
		
        [Column("ID_GPECON_SEQUENCIAL", TypeName = "int", Order = 3)]
        [Precision(10)]
		public int? ID_GPECON_SEQUENCIAL { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_FILIAL_PFJ.
		/// </summary>
		
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 4)]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
		public int? ID_FILIAL_PFJ { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade NUMERO_ATUAL.
		/// </summary>
		
        [Column("NUMERO_ATUAL", TypeName = "bigint", Order = 5)]
		public long? NUMERO_ATUAL { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade INATIVO.
		/// </summary>
		
        [Column("INATIVO", TypeName = "bit", Order = 6)]
        [Required]
		public bool INATIVO { get; set; }



		#endregion
		
		#region Associações

				/// <summary>
		/// Obtém ou define MVD_DOCUMENTO_SEQUENCIAL
		/// </summary>
		public virtual MVD_DOCUMENTO_SEQUENCIAL MVD_DOCUMENTO_SEQUENCIAL { get; set; }

		
				/// <summary>
		/// Obtém ou define TBC_FILIAL
		/// </summary>
		public virtual TBC_FILIAL TBC_FILIAL { get; set; }

		

		#endregion
	}
	
	/// <summary>
	/// Classe que representa o mapeamento da entidade MVD_DOCUMENTO_SEQUENCIAL_GPECON para o banco de dados.
	/// </summary>
    public class MVD_DOCUMENTO_SEQUENCIAL_GPECONConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_SEQUENCIAL_GPECON>
    {
        #region Construtores

			
		/// <summary>
		/// Construtor para gerar o mapeamento da entidade MVD_DOCUMENTO_SEQUENCIAL_GPECON para o banco de dados.
		/// </summary>
        public MVD_DOCUMENTO_SEQUENCIAL_GPECONConfiguration()
        {

        }
		#endregion
    }

}
