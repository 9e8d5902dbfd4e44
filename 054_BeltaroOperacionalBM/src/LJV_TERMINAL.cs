/*
 * Maps each row of the store terminal table to an Entity Framework 6 entity through data
 * annotations alone, and the empty configuration class leaves them in force. Each terminal belongs
 * to one store through ID_LOJA and the LJV_LOJA navigation, and the other columns are scalar
 * settings read and written as they stand.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_TERMINAL; its columns are the ones the store terminal screens (LjvTerminal in 091), LJV_CAIXA_CTRL and the W views use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_TERMINAL", Schema = "LX_LJV")]
    public partial class LJV_TERMINAL : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key: leave it 0 on insert, because the database assigns it and SaveChanges
        /// writes the new value back to the entity.
        /// </summary>
        [Key]
        [Column("ID_TERMINAL", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_TERMINAL { get; set; }
        /// <summary>
        /// Non-nullable, so every terminal must name a store. ForeignKey points at the navigation
        /// below, and EF keeps this id and that navigation in step.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }
        /// <summary>
        /// char is fixed width, so a code shorter than 6 characters is stored padded with trailing
        /// spaces and reads back padded; trim before comparing.
        /// </summary>
        [Column("COD_TERMINAL", TypeName = "char", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_TERMINAL { get; set; }
        [Column("DESC_TERMINAL", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_TERMINAL { get; set; }
        [Column("ENDERECO_IP", TypeName = "varchar", Order = 5)]
        [MaxLength(40)]
        public string ENDERECO_IP { get; set; }
        [Column("HOSTNAME", TypeName = "varchar", Order = 6)]
        [MaxLength(40)]
        public string HOSTNAME { get; set; }
        [Column("ECF_PORTA", TypeName = "varchar", Order = 7)]
        [MaxLength(6)]
        public string ECF_PORTA { get; set; }
        /// <summary>
        /// Nullable, so a terminal with no speed stored reads back as null, not 0.
        /// </summary>
        [Column("ECF_VELOCIDADE", TypeName = "int", Order = 8)]
        [Precision(10)]
        public int? ECF_VELOCIDADE { get; set; }
        [Column("TEF_PORTA_PINPAD", TypeName = "varchar", Order = 9)]
        [MaxLength(6)]
        public string TEF_PORTA_PINPAD { get; set; }
        [Column("TEF_TERMINAL", TypeName = "varchar", Order = 10)]
        [MaxLength(12)]
        public string TEF_TERMINAL { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 11)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column("INDICA_TERMINAL_MESTRE", TypeName = "bit", Order = 12)]
        [Required]
        [Precision(1)]
        public bool INDICA_TERMINAL_MESTRE { get; set; }

        /// <summary>
        /// Virtual so EF can load the store through a proxy on first access when lazy loading is
        /// on; otherwise include it in the query.
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_TERMINALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_TERMINAL>
    {
        public LJV_TERMINALConfiguration()
        {
        }
    }
}
