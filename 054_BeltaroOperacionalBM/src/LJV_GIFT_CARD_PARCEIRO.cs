/*
 * Maps LJV_GIFT_CARD_PARCEIRO in schema LX_LJV. It is the parent row for gift cards, EAN rows and
 * per-store access rows, each linked by ID_GIFT_CARD_PARCEIRO. Its columns hold a type code, a
 * name, a service address and three default access values, all with explicit store types. The
 * empty configuration leaves mapping to the attributes.
 */
using Beltaro.Tools;
using System.Collections.Generic;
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
    [Table("LJV_GIFT_CARD_PARCEIRO", Schema = "LX_LJV")]
    [Audit(AuditType.Disabled)]
    public class LJV_GIFT_CARD_PARCEIRO : IBeltaro  {
        [Required]
        [Column(Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// smallint identity key, so at most 32,767 positive ids fit. Every child foreign key is
        /// short to match.
        /// </summary>
        [Key]
        [Required]
        [Precision(5)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column(Order = 1, TypeName = "smallint")]
        public short ID_GIFT_CARD_PARCEIRO { get; set; }
        /// <summary>
        /// tinyint column, range 0 to 255.
        /// </summary>
        [Required]
        [Precision(3)]
        [Column(Order = 2, TypeName = "tinyint")]
        public byte LX_GIFT_CARD_PARCEIRO { get; set; }
        /// <summary>
        /// Both fields reject null but accept empty strings. Name allows 60 characters and address
        /// 250.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        [Column(Order = 3, TypeName = "varchar")]
        public string NOME_PARCEIRO { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        [Column(Order = 4, TypeName = "varchar")]
        public string ENDERECO_SERVICO { get; set; }
        /// <summary>
        /// Three optional varchar(60) columns. LJV_GIFT_CARD_PARCEIRO_ACESSO carries matching
        /// fields per store.
        /// </summary>
        [MaxLength(60)]
        [Column(Order = 5, TypeName = "varchar")]
        public string LOGIN_ACESSO_PADRAO { get; set; }
        [MaxLength(60)]
        [Column(Order = 6, TypeName = "varchar")]
        public string SENHA_ACESSO_PADRAO { get; set; }
        [MaxLength(60)]
        [Column(Order = 7, TypeName = "varchar")]
        public string CODIGO_LOJISTA_PADRAO { get; set; }


        /// <summary>
        /// Each InverseProperty names the LJV_GIFT_CARD_PARCEIRO navigation on the child type. That
        /// navigation must exist there for the pairing to map.
        /// </summary>
        [InverseProperty("LJV_GIFT_CARD_PARCEIRO")]
        public virtual ICollection<LJV_GIFT_CARD_EAN> LJV_GIFT_CARD_EAN_LISTA { get; set; }
        [InverseProperty("LJV_GIFT_CARD_PARCEIRO")]
        public virtual ICollection<LJV_GIFT_CARD> LJV_GIFT_CARD_LISTA { get; set; }
        [InverseProperty("LJV_GIFT_CARD_PARCEIRO")]
        public virtual ICollection<LJV_GIFT_CARD_PARCEIRO_ACESSO> LJV_GIFT_CARD_PARCEIRO_ACESSO_LISTA { get; set; }

     }
    /// <summary>
    /// Empty constructor, so no fluent rules are added.
    /// </summary>
    public class LJV_GIFT_CARD_PARCEIROConfiguration : EntityTypeConfiguration<LJV_GIFT_CARD_PARCEIRO>
    {
        public LJV_GIFT_CARD_PARCEIROConfiguration()
        {
            
        }
    }
}
