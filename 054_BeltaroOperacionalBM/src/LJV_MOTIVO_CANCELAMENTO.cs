/*
 * Maps each row of LX_LJV.LJV_MOTIVO_CANCELAMENTO to an Entity Framework 6 entity through data
 * annotations, holding a cancellation reason's text together with an item-level flag and an
 * inactive flag. The key is generated by the database, so new rows are saved with it unset and EF
 * reads the value back after SaveChanges. The three collections expose rows in other entities
 * whose LJV_MOTIVO_CANCELAMENTO navigation points back here. The paired configuration class adds
 * no fluent rules, so the attributes alone define the mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.NONE)]
    [Table("LJV_MOTIVO_CANCELAMENTO", Schema = "LX_LJV")]
    public class LJV_MOTIVO_CANCELAMENTO : IBeltaro
    {
        #region Propriedades

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public Int32 ID_BELTARO
        {
            get;
            set;
        }
        
        /// <summary>
        /// Identity means EF leaves this column out of the INSERT and fills the property from the
        /// database afterwards; as a smallint, it tops out at 32767.
        /// </summary>
        [Key]
        [Column("ID_MOTIVO_CANCELAMENTO", Order = 1, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public Int16 ID_MOTIVO_CANCELAMENTO
        {
            get;
            set;
        }
        
        /// <summary>
        /// AllowEmptyStrings=true lets validation accept "" while still rejecting null;
        /// MaxLength(60) is checked before the row is sent.
        /// </summary>
        [Column("DESC_MOTIVO_CANCELAMENTO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public String DESC_MOTIVO_CANCELAMENTO
        {
            get;
            set;
        }
        
        [Column("INDICA_CANCELAMENTO_ITEM", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public Boolean INDICA_CANCELAMENTO_ITEM
        {
            get;
            set;
        }
        
        [Column("INATIVO", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public Boolean INATIVO
        {
            get;
            set;
        }
        
        /// <summary>
        /// InverseProperty pairs this collection with the LJV_MOTIVO_CANCELAMENTO property on
        /// LJV_ATENDIMENTO_ITEM, so EF treats both ends as one relationship.
        /// </summary>
        [InverseProperty("LJV_MOTIVO_CANCELAMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA
        {
            get;
            set;
        }
        
        [InverseProperty("LJV_MOTIVO_CANCELAMENTO")]
        public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA
        {
            get;
            set;
        }
        
        [InverseProperty("LJV_MOTIVO_CANCELAMENTO")]
        public virtual ICollection<LJV_MOTIVO_CANCELAMENTO_BANDEIRA> LJV_MOTIVO_CANCELAMENTO_BANDEIRA_LISTA
        {
            get;
            set;
        }
        #endregion
    }

    public class LJV_MOTIVO_CANCELAMENTOConfiguration : EntityTypeConfiguration<LJV_MOTIVO_CANCELAMENTO>
    {
        public LJV_MOTIVO_CANCELAMENTOConfiguration()
        {
        }
    }
}
