/*
 * Maps LJV_GIFT_CARD_PARCEIRO_ACESSO in schema LX_LJV. Each row ties one LJV_GIFT_CARD_PARCEIRO to
 * one LJV_LOJA through two required foreign keys. A row holds a login, a password, a store code
 * and an INATIVO flag, and access values can differ per partner and store pair. The configuration
 * class adds nothing.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Spatial;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
namespace Beltaro.Operacional.BM
{
    [Table("LJV_GIFT_CARD_PARCEIRO_ACESSO", Schema = "LX_LJV")]
    [Audit(AuditType.Disabled)]
    public class LJV_GIFT_CARD_PARCEIRO_ACESSO : IBeltaro  {
        [Required]
        [Column(Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Single identity key, generated on insert.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column(Order = 1, TypeName = "int")]
        public int ID_PARCEIRO_ACESSO { get; set; }
        /// <summary>
        /// smallint foreign key behind LJV_GIFT_CARD_PARCEIRO, typed short to match that partner's
        /// key.
        /// </summary>
        [Required]
        [Precision(5)]
        [ForeignKey("LJV_GIFT_CARD_PARCEIRO")]
        [Column(Order = 2, TypeName = "smallint")]
        public short ID_GIFT_CARD_PARCEIRO { get; set; }
        /// <summary>
        /// Required int foreign key behind the LJV_LOJA navigation.
        /// </summary>
        [Required]
        [ForeignKey("LJV_LOJA")]
        [Column(Order = 3, TypeName = "int")]
        public int ID_LOJA { get; set; }
        /// <summary>
        /// All three are optional varchar(60), so null is allowed.
        /// </summary>
        [MaxLength(60)]
        [Column(Order = 4, TypeName = "varchar")]
        public string LOGIN_ACESSO { get; set; }
        [MaxLength(60)]
        [Column(Order = 5, TypeName = "varchar")]
        public string SENHA_ACESSO { get; set; }
        [MaxLength(60)]
        [Column(Order = 6, TypeName = "varchar")]
        public string CODIGO_LOJISTA { get; set; }
        /// <summary>
        /// Non-nullable bit column, false unless set.
        /// </summary>
        [Required]
        [Precision(1)]
        [Column(Order = 7, TypeName = "bit")]
        public bool INATIVO { get; set; }


        public virtual LJV_GIFT_CARD_PARCEIRO LJV_GIFT_CARD_PARCEIRO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }

     }
    /// <summary>
    /// Empty, so attributes alone drive the mapping.
    /// </summary>
    public class LJV_GIFT_CARD_PARCEIRO_ACESSOConfiguration : EntityTypeConfiguration<LJV_GIFT_CARD_PARCEIRO_ACESSO>
    {
        public LJV_GIFT_CARD_PARCEIRO_ACESSOConfiguration()
        {
            
        }
    }
}
