/*
 * Maps a row of LX_MVD.MVD_TIPO_VALOR: a caller-keyed value type with a description, sign, column
 * number and two flags. ID_TIPO_VALOR_PRINCIPAL optionally points to another row of the same table
 * through MVD_TIPO_VALOR1. MVD_TIPO_VALOR_LISTA is the reverse side of that link.
 * MVD_OPERACAO_TIPO_VALOR_LISTA holds the link rows that tie this value type to operations.
 */
using Beltaro.LinqExtensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace Beltaro.Federado.BM{
    [Audit(AuditType.Update)]
    [Table("MVD_TIPO_VALOR", Schema = "LX_MVD")]
    public class MVD_TIPO_VALOR
    {
        #region Propriedades primitivas

        /// <summary>
        /// The key is not generated by the database, so it must be set before insert.
        /// MVD_OPERACAO_TIPO_VALOR.ID_TIPO_VALOR and ID_TIPO_VALOR_PRINCIPAL both refer to it.
        /// </summary>
        [Key]
        [Column("ID_TIPO_VALOR", Order = 0, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        
        public int ID_TIPO_VALOR { get; set; }//int

        [Column("DESC_TIPO_VALOR", Order = 1, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(90)]
        
        public string DESC_TIPO_VALOR { get; set; }//varchar(90)

        /// <summary>
        /// This column is optional with up to 30 characters, unlike the required DESC_TIPO_VALOR.
        /// </summary>
        [Column("DESC_TIPO_VALOR_COLUNA", Order = 2, TypeName="varchar")]
        [MaxLength(30)]
        
        public string DESC_TIPO_VALOR_COLUNA { get; set; }//varchar(30)

        /// <summary>
        /// Only one character fits here. An empty string passes validation but null fails it.
        /// </summary>
        [Column("LX_SINAL", Order = 3, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(1)]
        [FunctionalPoint(@""+"DomainName[LX_SINAL]"+@"")]
        public string LX_SINAL { get; set; }//varchar(1)

        /// <summary>
        /// Required and non-nullable, so an unset property is saved as 0.
        /// </summary>
        [Column("LX_COLUNA", Order = 4, TypeName="int")]
        [Required]
        [FunctionalPoint(@""+"DomainName[LX_COLUNA]"+@"")]
        public int LX_COLUNA { get; set; }//int

        [Column("INDICA_VALOR_PRINCIPAL", Order = 5, TypeName="bit")]
        [Required]
        [Precision(1)]
        
        public bool INDICA_VALOR_PRINCIPAL { get; set; }//bit

        [Column("INDICA_VALOR_INFORMATIVO", Order = 6, TypeName="bit")]
        [Required]
        [Precision(1)]
        
        public bool INDICA_VALOR_INFORMATIVO { get; set; }//bit

        /// <summary>
        /// A nullable self-reference: null means the row has no principal. A value must be the
        /// ID_TIPO_VALOR of another row, which then appears as MVD_TIPO_VALOR1.
        /// </summary>
        [Column("ID_TIPO_VALOR_PRINCIPAL", Order = 7, TypeName="int")]
        [ForeignKey(@""+"MVD_TIPO_VALOR1"+@"")]
        [Precision(10)]
        
        public int? ID_TIPO_VALOR_PRINCIPAL { get; set; }//int


		#endregion

        #region Propriedades de navegao
        #region Um para Muitos
        
        /// <summary>
        /// InverseProperty ties this collection to MVD_OPERACAO_TIPO_VALOR.MVD_TIPO_VALOR, so it
        /// lists the link rows whose ID_TIPO_VALOR equals this key.
        /// </summary>
        [InverseProperty("MVD_TIPO_VALOR")]
        public virtual ICollection<MVD_OPERACAO_TIPO_VALOR> MVD_OPERACAO_TIPO_VALOR_LISTA {get;set;}

        
        /// <summary>
        /// This collection has no InverseProperty. It is the only collection of this type and
        /// MVD_TIPO_VALOR1 is the only reference, so EF convention pairs the two. The collection
        /// then holds the rows whose ID_TIPO_VALOR_PRINCIPAL is this key.
        /// </summary>
        public virtual ICollection<MVD_TIPO_VALOR> MVD_TIPO_VALOR_LISTA {get;set;}

        #endregion

        
        #region Um para Um/Zero
        
        /// <summary>
        /// This is the principal row named by ID_TIPO_VALOR_PRINCIPAL, and it is null whenever that
        /// id is null.
        /// </summary>
        public virtual MVD_TIPO_VALOR MVD_TIPO_VALOR1 {get;set;}
        #endregion
		
		
		#endregion
    }
}
