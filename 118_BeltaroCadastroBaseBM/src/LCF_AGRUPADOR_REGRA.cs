using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Representa a classe 'LCF_AGRUPADOR_REGRA'.
    /// </summary>
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_AGRUPADOR_REGRA
    {
        /// <summary> Id Lcf Agrupador Regra / Coluna: ID_AGRUPADOR_REGRA</summary>
        [Key]
        [Column("ID_AGRUPADOR_REGRA", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Agrupador Regra")]
        public int ID_AGRUPADOR_REGRA { get; set; }

        /// <summary> Id Geo País / Coluna: ID_PAIS</summary>
        [Column("ID_PAIS", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public short ID_PAIS { get; set; }

        /// <summary> Código / Coluna: COD_AGRUPADOR_REGRA</summary>
        [Column("COD_AGRUPADOR_REGRA", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public string COD_AGRUPADOR_REGRA { get; set; }

        /// <summary> Descrição / Coluna: DESC_AGRUPADOR_REGRA</summary>
        [Column("DESC_AGRUPADOR_REGRA", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_AGRUPADOR_REGRA { get; set; }

        /// <summary> Observação / Coluna: OBS_AGRUPADOR_REGRA</summary>
        [Column("OBS_AGRUPADOR_REGRA", Order = 4, TypeName = "varchar(max)")]
        public string OBS_AGRUPADOR_REGRA { get; set; }

        /// <summary> Indica Padrão Beltaro / Coluna: INDICA_PADRAO_BELTARO</summary>
        [Column("INDICA_PADRAO_BELTARO", Order = 5, TypeName = "bit")]
        public bool? INDICA_PADRAO_BELTARO { get; set; }

        /// <summary> Inativo / Coluna: INATIVO</summary>
        [Column("INATIVO", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'GEO_PAIS'. Items relacionados de 'GEO_PAIS'. / TABELA: GEO_PAIS / COLUNAS: ID_PAIS / REFERÊNCIA: ID_PAIS</summary>
        public virtual GEO_PAIS GEO_PAIS { get; set; }

        /// <summary> Coleção de LCF_AGRUPADOR_REGRA '-> LX_LCF.LCF_AGRUPADOR_REGRA_CLIENTE_ATACADO / Campo chave: ID_PAIS, ID_AGRUPADOR_REGRA</summary>
        [InverseProperty("LCF_AGRUPADOR_REGRA")]
        public virtual ICollection<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO_LISTA { get; set; }
    }
}
