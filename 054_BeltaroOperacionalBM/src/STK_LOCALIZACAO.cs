/*
 * Maps the LX_STK.STK_LOCALIZACAO table for Entity Framework 6 as a tree. Each row may name a
 * parent row in the same table through ID_STK_LOCALIZACAO_SUPERIOR, and STK_LOCALIZACAO_LISTA
 * holds that row's children. A row optionally belongs to an STK_DEPOSITO. The other collections
 * list rows in detail tables that point back at it.
 */
using Beltaro.Business.Common;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    #region Classes
    [Beltaro.Tools.AuditAttribute(AuditType.Trigger)]
    [Table("STK_LOCALIZACAO", Schema = "LX_STK")]
    public class STK_LOCALIZACAO : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public int ID_BELTARO { get; set; }
    
        [Key]
        [Column("ID_STK_LOCALIZACAO", TypeName="int", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_STK_LOCALIZACAO { get; set; }
    
        /// <summary>
        /// The column is nullable, so a row can exist with no STK_DEPOSITO. Nothing in this class
        /// requires a child to share its parent's deposit.
        /// </summary>
        [Column("ID_STK_DEPOSITO", TypeName="int", Order=2)]
        [ForeignKey("STK_DEPOSITO")]
        [Precision(10)]
        public Nullable<int> ID_STK_DEPOSITO { get; set; }
    
        /// <summary>
        /// Null marks a top-level row. For example, a row whose parent is row 7, where row 7's
        /// parent is null, has one ancestor, and EF6 reaches it through LOCALIZACAO_SUPERIOR.
        /// </summary>
        [Column("ID_STK_LOCALIZACAO_SUPERIOR", TypeName="int", Order=3)]
        [ForeignKey("LOCALIZACAO_SUPERIOR")]
        [Precision(10)]
        public Nullable<int> ID_STK_LOCALIZACAO_SUPERIOR { get; set; }
    
        [Column("DESC_LOCALIZACAO", TypeName="varchar", Order=4)]
        [MaxLength(60)]
        public string DESC_LOCALIZACAO { get; set; }
    
        [Column("LOCALIZACAO_MOVEL", TypeName="bit", Order=5)]
        [Required]
        [Precision(1)]
        public bool LOCALIZACAO_MOVEL { get; set; }
    
        /// <summary>
        /// Validation rejects null but accepts an empty string. As a varchar(12), the value
        /// compares as text, so "10" sorts before "9" unless the values are padded.
        /// </summary>
        [Column("SEQUENCIA_DE_SEPARACAO", TypeName="varchar", Order=6)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(12)]
        public string SEQUENCIA_DE_SEPARACAO { get; set; }
    
        /// <summary>
        /// COORDENADA_A allows 12 characters, while B, C and D allow 5 each, and EF6 validation
        /// rejects longer values.
        /// </summary>
        [Column("COORDENADA_A", TypeName="varchar", Order=7)]
        [MaxLength(12)]
        public string COORDENADA_A { get; set; }
    
        [Column("COORDENADA_B", TypeName="varchar", Order=8)]
        [MaxLength(5)]
        public string COORDENADA_B { get; set; }
    
        [Column("COORDENADA_C", TypeName="varchar", Order=9)]
        [MaxLength(5)]
        public string COORDENADA_C { get; set; }
    
        [Column("COORDENADA_D", TypeName="varchar", Order=10)]
        [MaxLength(5)]
        public string COORDENADA_D { get; set; }

        public virtual STK_LOCALIZACAO LOCALIZACAO_SUPERIOR { get; set; }

        public virtual STK_DEPOSITO STK_DEPOSITO { get; set; }

        [InverseProperty("STK_LOCALIZACAO")]
        public virtual ICollection<STK_COLETA_ITEM_DETALHE> STK_COLETA_ITEM_DETALHE_LISTA { get; set; }

        /// <summary>
        /// Holds the children of this row: EF6 pairs this collection with LOCALIZACAO_SUPERIOR,
        /// which is the same self-referencing relationship seen from the parent side.
        /// </summary>
        [InverseProperty("LOCALIZACAO_SUPERIOR")]
        public virtual ICollection<STK_LOCALIZACAO> STK_LOCALIZACAO_LISTA { get; set; }

        [InverseProperty("STK_LOCALIZACAO")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_DETALHE> STK_ROMANEIO_AJUSTE_DETALHE_LISTA { get; set; }

        [InverseProperty("STK_LOCALIZACAO")]
        public virtual ICollection<STK_ROMANEIO_DETALHE> STK_ROMANEIO_DETALHE_LISTA { get; set; }

        [InverseProperty("STK_LOCALIZACAO")]
        public virtual ICollection<STK_SALDO_DETALHE> STK_SALDO_DETALHE_LISTA { get; set; }
    }
    
    #endregion

}
