/*
 * Maps LX_LJV.LJV_FIDELIDADE_OPERACAO_VENDA, a row linking one LJV_OPERACAO_VENDA to one
 * LJV_FIDELIDADE_PROGRAMA, with an INATIVO flag. Both foreign keys are non-nullable, so every row
 * needs both parents. The key is the row's own identity column, not the pair, so the model allows
 * several rows for the same pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("LJV_FIDELIDADE_OPERACAO_VENDA", Schema = "LX_LJV")]
    public class LJV_FIDELIDADE_OPERACAO_VENDA : IBeltaro
    {
        #region Primitive Properties

        /// <summary>
        /// ID_BELTARO comes first here, as on the other entities.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Identity key set by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_LJV_FIDELIDADE_OPERACAO_VENDA", Order = 1, TypeName = "int"), Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Ljv Fidelidade Operacao Venda")]
        public int ID_LJV_FIDELIDADE_OPERACAO_VENDA { get; set; }

        [Column("ID_OPERACAO_VENDA", Order = 2, TypeName = "int"), Required]
        [ForeignKey("LJV_OPERACAO_VENDA")]
        public int ID_OPERACAO_VENDA { get; set; }

        /// <summary>
        /// smallint, so program ids range from -32768 to 32767.
        /// </summary>
        [Column("ID_FIDELIDADE_PROGRAMA", Order = 3, TypeName = "smallint"), Required]
        [ForeignKey("LJV_FIDELIDADE_PROGRAMA"), Precision(5)]
        public short ID_FIDELIDADE_PROGRAMA { get; set; }

        /// <summary>
        /// bit mapped to bool: false is stored as 0 and true as 1.
        /// </summary>
        [Column("INATIVO", Order = 4, TypeName = "bit"), Required, Precision(1)]
        public bool INATIVO { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// These are virtual so EF6 can lazy-load them; each is named in the ForeignKey attribute
        /// of its id property.
        /// </summary>
        public virtual LJV_OPERACAO_VENDA LJV_OPERACAO_VENDA { get; set; }
        public virtual LJV_FIDELIDADE_PROGRAMA LJV_FIDELIDADE_PROGRAMA { get; set; }

        #endregion

    }
}
