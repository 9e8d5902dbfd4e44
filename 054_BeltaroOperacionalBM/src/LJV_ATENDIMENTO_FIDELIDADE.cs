/*
 * Maps one loyalty-program entry of an atendimento, in LX_LJV.LJV_ATENDIMENTO_FIDELIDADE, to an
 * Entity Framework 6 entity. The key is the pair of atendimento and loyalty program, so each
 * atendimento holds at most one row per program. Each half of that key is also the foreign key to
 * its parent row. The row records points credited and debited, each with an NSU and a timestamp,
 * plus a processed flag, and LJV_ATENDIMENTO_FIDELIDADEConfiguration sets both point columns to
 * numeric(10,3).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Both key properties carry Key with Column Order 1 and 2, and EF6 reads that order to build
    /// the composite key, so Find takes the values as (ID_ATENDIMENTO, ID_FIDELIDADE_PROGRAMA) in
    /// that sequence. DatabaseGeneratedOption.None means the caller supplies both values.
    /// CREDITO_PONTOS and DEBITO_PONTOS are required decimals that start at 0 on a new instance;
    /// precision 10, scale 3 allows up to 9,999,999.999 points.
    /// </summary>
    [Audit]
    [Table("LJV_ATENDIMENTO_FIDELIDADE", Schema = "LX_LJV")]
    public class LJV_ATENDIMENTO_FIDELIDADE : Beltaro.Tools.IBeltaro
    {
        #region Construtor

        public LJV_ATENDIMENTO_FIDELIDADE()
        {
            // INDICA_PROCESSADO maps to a required bit, so a new entry always saves a definite
            // false until it is marked processed.
            INDICA_PROCESSADO = false;
        }


        #endregion
        #region Propriedades

        /// <summary>
        /// ID_BELTARO.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_ATENDIMENTO.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("LJV_ATENDIMENTO")]
        [Column("ID_ATENDIMENTO", Order = 1, TypeName = "bigint"), Required]
        public long ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// ID_FIDELIDADE_PROGRAMA.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("LJV_FIDELIDADE_PROGRAMA")]
        [Column("ID_FIDELIDADE_PROGRAMA", Order = 2, TypeName = "smallint"), Required]
        [Beltaro.Tools.Precision(5)]
        public short ID_FIDELIDADE_PROGRAMA { get; set; }

        /// <summary>
        /// CREDITO_PONTOS.
        /// </summary>
        [Column("CREDITO_PONTOS", Order = 3, TypeName = "numeric"), Required]
        [Beltaro.Tools.Precision(10), Beltaro.Tools.Scale(3)]
        public decimal CREDITO_PONTOS { get; set; }

        /// <summary>
        /// CREDITO_NSU.
        /// </summary>
        [Column("CREDITO_NSU", Order = 4, TypeName = "varchar"), MaxLength(20)]
        public string CREDITO_NSU { get; set; }

        /// <summary>
        /// CREDITO_DATA_HORA.
        /// </summary>
        [Column("CREDITO_DATA_HORA", Order = 5, TypeName = "datetime")]
        [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
        public DateTime? CREDITO_DATA_HORA { get; set; }

        /// <summary>
        /// DEBITO_PONTOS.
        /// </summary>
        [Column("DEBITO_PONTOS", Order = 6, TypeName = "numeric"), Required]
        [Beltaro.Tools.Precision(10), Beltaro.Tools.Scale(3)]
        public decimal DEBITO_PONTOS { get; set; }

        /// <summary>
        /// DEBITO_NSU.
        /// </summary>
        [Column("DEBITO_NSU", Order = 7, TypeName = "varchar"), MaxLength(20)]
        public string DEBITO_NSU { get; set; }

        /// <summary>
        /// DEBITO_DATA_HORA.
        /// </summary>
        [Column("DEBITO_DATA_HORA", Order = 8, TypeName = "datetime")]
        [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
        public DateTime? DEBITO_DATA_HORA { get; set; }

        /// <summary>
        /// INDICA_PROCESSADO.
        /// </summary>
        [Column("INDICA_PROCESSADO", Order = 9, TypeName = "bit"), Required]
        public bool INDICA_PROCESSADO { get; set; }

        #endregion

        #region Relacionamentos
        /// <summary>
        /// ID_ATENDIMENTO is both the first half of the key and the foreign key to this
        /// atendimento.
        /// </summary>
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; }

        /// <summary>
        /// Required link through ID_FIDELIDADE_PROGRAMA, the second half of the key.
        /// </summary>
        public virtual LJV_FIDELIDADE_PROGRAMA LJV_FIDELIDADE_PROGRAMA { get; set; }

        #endregion
    }
}
