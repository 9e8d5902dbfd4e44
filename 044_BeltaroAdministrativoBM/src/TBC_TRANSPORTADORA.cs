/*
 * Maps the carrier table TBC_TRANSPORTADORA in schema LX_TBC as an Entity Framework 6 entity that
 * shares its primary key with TBC_PFJ, making each carrier a one-to-one extension of a TBC_PFJ
 * row. Entry and exit invoices refer to a carrier in two roles, transporter and redispatch, and
 * each role has its own collection here.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

	[Table("TBC_TRANSPORTADORA", Schema="LX_TBC")]
    [Audit]
    public class TBC_TRANSPORTADORA: IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Not generated by the database: the caller must set it to the id of an existing TBC_PFJ
        /// row, which this key also references.
        /// </summary>
        [Key]
        [Column("ID_TRANSPORTADORA", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("TBC_PFJ")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public int ID_TRANSPORTADORA { get; set; }
        /// <summary>
        /// Fixed-width char, so shorter codes come back padded with spaces.
        /// </summary>
        [Column("CODIGO_TRANSPORTADORA", TypeName = "char", Order = 2)]
        [MaxLength(18)]
        public string CODIGO_TRANSPORTADORA { get; set; }
        [Column("NOME_TRANSPORTADORA", TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        public string NOME_TRANSPORTADORA { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column("LX_VIA_TRANSPORTE", TypeName = "tinyint", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_VIA_TRANSPORTE]")]
        [Precision(3)]
        public byte LX_VIA_TRANSPORTE { get; set; }
        [Column("RNTC_TRANSPORTADORA", TypeName = "varchar", Order = 6)]
        [MaxLength(20)]
        public string RNTC_TRANSPORTADORA { get; set; }
    
        public virtual TBC_PFJ TBC_PFJ { get; set; }
        /// <summary>
        /// The numeric suffix does not mark the same role on both sides. For entry invoices the
        /// unsuffixed list is redispatch and LISTA1 is transporter, while for exit invoices it is
        /// the reverse.
        /// </summary>
        [InverseProperty(nameof(LNF_NOTA_FISCAL_ENTRADA.REDESPACHO))]
        public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }
        [InverseProperty(nameof(LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA))]
        public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA1 { get; set; }
        [InverseProperty(nameof(LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA))]
        public virtual ICollection<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }
        [InverseProperty(nameof(LNF_NOTA_FISCAL_SAIDA.REDESPACHO))]
        public virtual ICollection<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA1 { get; set; }
    }
}
