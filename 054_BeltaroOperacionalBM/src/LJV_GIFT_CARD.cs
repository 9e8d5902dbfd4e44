/*
 * Maps LJV_GIFT_CARD in schema LX_LJV, with explicit store types and column order for each field.
 * Each card belongs to one LJV_GIFT_CARD_PARCEIRO through ID_GIFT_CARD_PARCEIRO. It exposes its
 * LJV_GIFT_CARD_TRANSACAO rows through an inverse collection. The configuration class is empty, so
 * attributes alone define the mapping.
 */
using Beltaro.Tools;
using System;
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
    /// <summary>
    /// Fixes table name and schema instead of the convention-derived name. Audit is set to Disabled
    /// for this type.
    /// </summary>
    [Table("LJV_GIFT_CARD", Schema = "LX_LJV")]
    [Audit(AuditType.Disabled)]
    public class LJV_GIFT_CARD : IBeltaro  {
        /// <summary>
        /// Required, but it is not the key. The key is ID_GIFT_CARD.
        /// </summary>
        [Required]
        [Column(Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Single-column primary key whose value the database generates on insert.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column(Order = 1, TypeName = "int")]
        public int ID_GIFT_CARD { get; set; }
        /// <summary>
        /// smallint foreign key behind LJV_GIFT_CARD_PARCEIRO. Its short type must match the
        /// partner key, which is also short.
        /// </summary>
        [Required]
        [Precision(5)]
        [ForeignKey("LJV_GIFT_CARD_PARCEIRO")]
        [Column(Order = 2, TypeName = "smallint")]
        public short ID_GIFT_CARD_PARCEIRO { get; set; }
        /// <summary>
        /// Null fails validation, but an empty string is accepted. The value holds up to 30
        /// characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        [Column(Order = 3, TypeName = "varchar")]
        public string NUMERO_CARTAO { get; set; }
        /// <summary>
        /// Optional, with a longer limit of 50 characters.
        /// </summary>
        [MaxLength(50)]
        [Column(Order = 4, TypeName = "varchar")]
        public string NUMERO_CARTAO_COMPLETO { get; set; }
        /// <summary>
        /// Stored as SQL datetime. Being non-nullable, it always carries a value.
        /// </summary>
        [Required]
        [Precision(23)]
        [Scale(3)]
        [Column(Order = 5, TypeName = "datetime")]
        public DateTime DATA_CADASTRO { get; set; }
        [Column(Order = 6, TypeName = "smallint")]
        public Int16? ID_SERVICO_PARCEIRO { get; set; }
        [MaxLength(100)]
        [Column(Order = 7, TypeName = "varchar")]
        public string NOME_SERVICO_PARCEIRO { get; set; }
        [MaxLength(5)]
        [Column(Order = 8, TypeName = "varchar")]
        public string TIPO_CARTAO { get; set; }
        [MaxLength(5)]
        [Column(Order = 9, TypeName = "varchar")]
        public string TIPO_OPERACAO { get; set; }


        /// <summary>
        /// Navigation resolved through ID_GIFT_CARD_PARCEIRO.
        /// </summary>
        public virtual LJV_GIFT_CARD_PARCEIRO LJV_GIFT_CARD_PARCEIRO { get; set; }
        /// <summary>
        /// Paired with the LJV_GIFT_CARD navigation on each transaction row.
        /// </summary>
        [InverseProperty("LJV_GIFT_CARD")]
        public virtual ICollection<LJV_GIFT_CARD_TRANSACAO> LJV_GIFT_CARD_TRANSACAO_LISTA { get; set; }

     }
    /// <summary>
    /// Left empty. All mapping comes from the attributes above.
    /// </summary>
    public class LJV_GIFT_CARDConfiguration : EntityTypeConfiguration<LJV_GIFT_CARD>
    {
        public LJV_GIFT_CARDConfiguration()
        {
            
        }
    }
}
