using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// One row per address; the database assigns ID_PFJ_END_ELETRONICO on insert, so new rows leave
    /// it unset.
    /// </summary>
    [Audit(AuditType.Full)]
    /// <summary>
    /// Endereço eletrônico: LX_TBC
    /// </summary>
    [Table("TBC_PFJ_END_ELETRONICO", Schema = "LX_TBC")]
    public class TBC_PFJ_END_ELETRONICO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// CHAVE CANDIDATA A PK no_col EQUIVALENTE ÀS CHAVES.
        /// OrigemDado: IDENTITY
        /// </summary>
        [Key, Column("ID_PFJ_END_ELETRONICO", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_PFJ_END_ELETRONICO { get; set; }

        /// <summary>
        /// Not part of the key, so one person may have any number of electronic addresses.
        /// </summary>
        [Column("ID_PFJ", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("TBC_PFJ"), Precision(10)]
        public int ID_PFJ { get; set; }

        /// <summary>
        /// CATEGORIA TBC_CLK: RF001000002167  
        /// </summary>
        [Column("LX_TIPO_END_ELETRONICO", TypeName = "tinyint", Order = 3)]
        [Required]
        [Precision(3)]
        public byte LX_TIPO_END_ELETRONICO { get; set; }

        /// <summary>
        /// Null fails validation but an empty string passes; more than 250 characters fails.
        /// </summary>
        [Column("ENDERECO_ELETRONICO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string ENDERECO_ELETRONICO { get; set; }

        /// <summary>
        /// Optional note, also capped at 250 characters.
        /// </summary>
        [Column("OBS_END_ELETRONICO", TypeName = "varchar", Order = 5)]
        [MaxLength(250)]
        public string OBS_END_ELETRONICO { get; set; }

        /// <summary>
        /// CAMPO INDICANDO QUE REGISTRO ESTÁ COMO INATIVO EM TERMOS DE HISTÓRICO
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Tabela relativa no Grupo
        /// </summary>
        public virtual TBC_PFJ TBC_PFJ { get; set; }

    }
}
