using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Adm.Configuracao.BM
{
    // The fiscal item's references that the Adm.NF outbound invoice's product look-up (productive items, read
    // through this context) reads: its tax classification (of goods and of services: both rows of
    // LCF_CLASSIFICACAO_FISCAL), origin, purpose and CEST code, over the foreign keys the item already holds. The
    // referenced tables hold only the columns that look-up reads (the administrative model's same tables hold the rest);
    // the text lengths are inferred.
    public partial class PRD_ITEM_FISCAL
    {
        [ForeignKey("ID_CLASSIF_FISCAL")]
        public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL { get; set; }

        [ForeignKey("ID_CLASSIF_FISCAL_SERVICO")]
        public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL_SERVICO { get; set; }

        [ForeignKey("ID_ORIGEM_MERCADORIA")]
        public virtual LCF_ORIGEM_MERCADORIA LCF_ORIGEM_MERCADORIA { get; set; }

        [ForeignKey("ID_FINALIDADE")]
        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }

        [ForeignKey("ID_CEST")]
        public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }
    }

    [Table("LCF_CLASSIFICACAO_FISCAL", Schema = "LX_LCF")]
    public class LCF_CLASSIF_FISCAL
    {
        [Key, Column("ID_CLASSIF_FISCAL", Order = 0, TypeName = "smallint"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short ID_CLASSIF_FISCAL { get; set; }

        [Column("COD_CLASSIF_FISCAL", Order = 2, TypeName = "varchar"), MaxLength(10)]
        public string COD_CLASSIF_FISCAL { get; set; }

        [Column("DESC_CLASSIF_FISCAL", TypeName = "varchar"), MaxLength(250)]
        public string DESC_CLASSIF_FISCAL { get; set; }
    }

    [Table("LCF_ORIGEM_MERCADORIA", Schema = "LX_LCF")]
    public class LCF_ORIGEM_MERCADORIA
    {
        [Key, Column("ID_ORIGEM_MERCADORIA", Order = 0, TypeName = "tinyint"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte ID_ORIGEM_MERCADORIA { get; set; }

        [Column("COD_ORIGEM_MERCADORIA", Order = 2, TypeName = "varchar"), MaxLength(10)]
        public string COD_ORIGEM_MERCADORIA { get; set; }

        [Column("DESC_ORIGEM_MERCADORIA", Order = 3, TypeName = "varchar"), MaxLength(250)]
        public string DESC_ORIGEM_MERCADORIA { get; set; }
    }

    [Table("LCF_FINALIDADE", Schema = "LX_LCF")]
    public class LCF_FINALIDADE
    {
        [Key, Column("ID_FINALIDADE", Order = 0, TypeName = "smallint"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short ID_FINALIDADE { get; set; }

        [Column("DESC_FINALIDADE", Order = 1, TypeName = "varchar"), MaxLength(60)]
        public string DESC_FINALIDADE { get; set; }
    }

    [Table("LCF_COD_ESPECIFICADOR_ST", Schema = "LX_LCF")]
    public class LCF_COD_ESPECIFICADOR_ST
    {
        [Key, Column("ID_CEST", Order = 0, TypeName = "int"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_CEST { get; set; }

        [Column("COD_CEST", Order = 1, TypeName = "varchar"), MaxLength(10)]
        public string COD_CEST { get; set; }

        [Column("DESC_CEST", Order = 3, TypeName = "varchar(max)")]
        public string DESC_CEST { get; set; }
    }
}
