/*
 * Maps one storage location row of schema LX_STK for Entity Framework, audited by trigger per its
 * Audit attribute. Each location belongs to one branch through ID_FILIAL_PFJ and may be tied to a
 * store through ID_LOJA. Stores that point back at it arrive in LJV_LOJA_LISTA.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    [Beltaro.Tools.AuditAttribute(AuditType.Trigger)]
    [Table("STK_DEPOSITO", Schema = "LX_STK")]
    public class STK_DEPOSITO : Beltaro.Tools.IBeltaro
    {
        /// <summary>
        /// New instances start with negative balances disallowed; the other flags keep the bool
        /// default of false.
        /// </summary>
        public STK_DEPOSITO()
        {
            this.PERMITE_SALDO_NEGATIVO = false;
        }
    
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public int ID_BELTARO { get; set; }
    
        [Key]
        [Column("ID_STK_DEPOSITO", TypeName="int", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_STK_DEPOSITO { get; set; }
    
        [Column("ID_FILIAL_PFJ", TypeName="int", Order=2)]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }
    
        /// <summary>
        /// Nullable, so a location need not belong to a store; Nullable&lt;int&gt; is the same type
        /// as int?.
        /// </summary>
        [Column("ID_LOJA", TypeName="int", Order=3)]
        [ForeignKey("LJV_LOJA")]
        public Nullable<int> ID_LOJA { get; set; }
    
        /// <summary>
        /// Mapped to a fixed-width char column of at most 6 characters; validation accepts "" but
        /// not null.
        /// </summary>
        [Column("COD_DEPOSITO", TypeName="char", Order=4)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COD_DEPOSITO { get; set; }
    
        [Column("DESC_DEPOSITO", TypeName="varchar", Order=5)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_DEPOSITO { get; set; }
    
        [Column("CTRL_STK_LOCALIZACAO", TypeName="bit", Order=6)]
        [Required]
        [Precision(1)]
        public bool CTRL_STK_LOCALIZACAO { get; set; }
    
        [Column("CTRL_STK_LOTE", TypeName="bit", Order=7)]
        [Required]
        [Precision(1)]
        public bool CTRL_STK_LOTE { get; set; }
    
        /// <summary>
        /// The four coordinate labels, A to D, are optional text of up to 40 characters each.
        /// </summary>
        [Column("DESC_COORDENADA_A", TypeName="varchar", Order=8)]
        [MaxLength(40)]
        public string DESC_COORDENADA_A { get; set; }
    
        [Column("DESC_COORDENADA_B", TypeName="varchar", Order=9)]
        [MaxLength(40)]
        public string DESC_COORDENADA_B { get; set; }
    
        [Column("DESC_COORDENADA_C", TypeName="varchar", Order=10)]
        [MaxLength(40)]
        public string DESC_COORDENADA_C { get; set; }
    
        [Column("DESC_COORDENADA_D", TypeName="varchar", Order=11)]
        [MaxLength(40)]
        public string DESC_COORDENADA_D { get; set; }
    
        [Column("PERMITE_SALDO_NEGATIVO", TypeName="bit", Order=12)]
        [Required]
        [Precision(1)]
        public bool PERMITE_SALDO_NEGATIVO { get; set; }
    
        [Column("INATIVO", TypeName="bit", Order=13)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }



        /// <summary>
        /// LJV_LOJA is linked to this class twice, through two separate keys, so InverseProperty
        /// ties this list to LJV_LOJA.STK_DEPOSITO and keeps it apart from the LJV_LOJA reference
        /// above.
        /// </summary>
        [InverseProperty("STK_DEPOSITO")]
        public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }






    }
}
