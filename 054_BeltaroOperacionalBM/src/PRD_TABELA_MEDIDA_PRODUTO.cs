/*
 * Maps LX_PRD.PRD_TABELA_MEDIDA_PRODUTO for Entity Framework 6: each row links a
 * PRD_MEDIDA_PRODUTO row to a TCS_ATRIBUTO row and carries an optional decimal VALOR_MEDIDA. The
 * key ID_TABELA_MEDIDA_ATRIBUTO identifies the row on its own, is assigned by the caller and is
 * not a foreign key in this class. The configuration class sets the value's precision through the
 * fluent API.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Operacional = Beltaro.Operacional.BM;
using Administrativo = Beltaro.Administrativo.BM;
using System.Data.Entity.Spatial;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    ///  Modelo PRD_TABELA_MEDIDA_PRODUTO
    /// </summary>
    [AuditAttribute(default(AuditType))]
    [Table("PRD_TABELA_MEDIDA_PRODUTO", Schema = "LX_PRD")]
    public class PRD_TABELA_MEDIDA_PRODUTO : IBeltaro
    {

        /// <summary>
        /// Atributo correlacao com Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Atributo original da tabela: ID_TABELA_MEDIDA_ATRIBUTO
        /// </summary>
        [Column("ID_TABELA_MEDIDA_ATRIBUTO", TypeName = "int", Order = 1)]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_TABELA_MEDIDA_ATRIBUTO { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_MEDIDA_PRODUTO
        /// </summary>
        [Column("ID_MEDIDA_PRODUTO", TypeName = "int", Order = 2)]
        [ForeignKey("PRD_MEDIDA_PRODUTO")]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_MEDIDA_PRODUTO { get; set; }

        /// <summary>
        /// Atributo original da tabela: ID_ATRIBUTO
        /// </summary>
        [Column("ID_ATRIBUTO", TypeName = "int", Order = 3)]
        [ForeignKey("TCS_ATRIBUTO")]
        [Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_ATRIBUTO { get; set; }

        /// <summary>
        /// Atributo original da tabela: VALOR_MEDIDA
        /// </summary>
        [Column("VALOR_MEDIDA", TypeName = "numeric", Order = 4)]
        [Beltaro.Tools.Precision(9)]
        [Beltaro.Tools.Scale(3)]
        public decimal? VALOR_MEDIDA { get; set; }



        #region Navigation Property

        /// <summary>
        /// Other end of PRD_MEDIDA_PRODUTO.PRD_TABELA_MEDIDA_PRODUTO_LISTA, matched there by
        /// InverseProperty, and filled from ID_MEDIDA_PRODUTO.
        /// </summary>
        public virtual PRD_MEDIDA_PRODUTO PRD_MEDIDA_PRODUTO { get; set; }
        /// <summary>
        /// Filled from ID_ATRIBUTO, not from the key column.
        /// </summary>
        public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }


        #endregion


        public PRD_TABELA_MEDIDA_PRODUTO()
        {

        }

    }

    public class PRD_TABELA_MEDIDA_PRODUTOConfiguration : EntityTypeConfiguration<PRD_TABELA_MEDIDA_PRODUTO>
    {
        /// <summary>
        /// EF's own convention maps decimal to precision 18, scale 2. This call makes the model
        /// numeric(9,3), so values run from -999999.999 to 999999.999: 123456.789 fits, but 1234567
        /// does not. IsOptional keeps the column nullable, matching decimal?.
        /// </summary>
        public PRD_TABELA_MEDIDA_PRODUTOConfiguration()
        {
            // Sets the Precision of a numerical field 
            Property(p => p.VALOR_MEDIDA).HasPrecision(9, 3).IsOptional();
        }
    }
}
