/*
 * Maps the LX_STK.STK_LOJA_SORTIMENTO_FILTRO_LOJA table as an EF6 entity. Each row ties one parent
 * assortment to a store and a mirror store. It can also point to up to three other assortment
 * rows, as minimum, maximum and ideal. Because four foreign keys target STK_LOJA_SORTIMENTO and
 * two target LJV_LOJA, each is named through [ForeignKey] and paired with an inverse collection on
 * the parent, since EF cannot pair them by convention.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(Tools.AuditType.Flat)]
    [Table("STK_LOJA_SORTIMENTO_FILTRO_LOJA", Schema = "LX_STK")]
    public class STK_LOJA_SORTIMENTO_FILTRO_LOJA : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { set; get; }
        /// <summary>
        /// Identity key, so the value is assigned by the database on insert.
        /// </summary>
        [Key()]
        [Column("ID_LOJA_SORTIMENTO_FILTRO_LOJA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        public int ID_LOJA_SORTIMENTO_FILTRO_LOJA { set; get; }
        /// <summary>
        /// Required link to the owning assortment. It pairs with
        /// STK_LOJA_SORTIMENTO_FILTRO_LOJA_LISTA on the parent.
        /// </summary>
        [Column("ID_LOJA_SORTIMENTO", Order = 2, TypeName = "int")]
        [Required()]
        [Display(Name="Id Loja Sortimento")]
        [ForeignKey("STK_LOJA_SORTIMENTO")]
        public int ID_LOJA_SORTIMENTO { set; get; }
        /// <summary>
        /// ID_LOJA and ID_LOJA_ESPELHO both reference LJV_LOJA. Both are non-nullable, so every row
        /// must name a store and a mirror store.
        /// </summary>
        [Column("ID_LOJA", Order = 3, TypeName = "int")]
        [Required()]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { set; get; }
        /// <summary>
        /// The minimum, maximum and ideal links are nullable, and null means none. Nothing here
        /// stops them from naming the parent row itself.
        /// </summary>
        [Column("ID_LOJA_SORTIMENTO_MINIMO", Order = 4, TypeName = "int")]
        [Display(Name="Id Stk Loja Sortimento")]
        [ForeignKey("SORTIMENTO_MINIMO")]
        public Nullable<int> ID_LOJA_SORTIMENTO_MINIMO { set; get; }
        [Column("ID_LOJA_SORTIMENTO_MAXIMO", Order = 5, TypeName = "int")]
        [Display(Name="Id Stk Loja Sortimento")]
        [ForeignKey("SORTIMENTO_MAXIMO")]
        public Nullable<int> ID_LOJA_SORTIMENTO_MAXIMO { set; get; }
        [Column("ID_LOJA_SORTIMENTO_IDEAL", Order = 6, TypeName = "int")]
        [Display(Name="Id Stk Loja Sortimento")]
        [ForeignKey("SORTIMENTO_IDEAL")]
        public Nullable<int> ID_LOJA_SORTIMENTO_IDEAL { set; get; }
        [Column("ID_LOJA_ESPELHO", Order = 7, TypeName = "int")]
        [Required()]
        [ForeignKey("LOJA_ESPELHO")]
        public int ID_LOJA_ESPELHO { set; get; }
        /// <summary>
        /// Nullable per-store coverage, left null when no store-specific value is given.
        /// </summary>
        [Column("COBERTURA_EM_DIAS_LOJA", Order = 8, TypeName = "int")]
        public Nullable<int> COBERTURA_EM_DIAS_LOJA { set; get; }
        /// <summary>
        /// Campo da tabela LJV_LOJA
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { set; get; }
        /// <summary>
        /// Campo da tabela LJV_LOJA
        /// </summary>
        public virtual LJV_LOJA LOJA_ESPELHO { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO
        /// </summary>
        public virtual STK_LOJA_SORTIMENTO STK_LOJA_SORTIMENTO { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO
        /// </summary>
        public virtual STK_LOJA_SORTIMENTO SORTIMENTO_MINIMO { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO
        /// </summary>
        public virtual STK_LOJA_SORTIMENTO SORTIMENTO_MAXIMO { set; get; }
        /// <summary>
        /// Campo da tabela STK_LOJA_SORTIMENTO
        /// </summary>
        public virtual STK_LOJA_SORTIMENTO SORTIMENTO_IDEAL { set; get; }
    }
    /// <summary>
    /// Empty, so this entity's mapping comes entirely from its attributes.
    /// </summary>
    public class STK_LOJA_SORTIMENTO_FILTRO_LOJAConfiguration : EntityTypeConfiguration<STK_LOJA_SORTIMENTO_FILTRO_LOJA>
    {
        public STK_LOJA_SORTIMENTO_FILTRO_LOJAConfiguration()
        {
        }
    }
}
