/*
 * Maps the reference tables that the cash shortage/surplus screen looks values up in, with only
 * the columns it reads, and links a financial account to a branch. LCF_OPERACAO,
 * LCF_OPERACAO_FINALIDADE and LJV_TIPO_PGTO have keys the database does not generate, so their
 * rows are read by ids supplied from outside. TBC_PFJ and CTB_CENTRO_RESULTADO have identity keys
 * and carry the tenant column ID_BELTARO through IBeltaro.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    public partial class FIN_CONTA
    {
        /// <summary>The branch the account belongs to, which the cash shortage/surplus screen filters its accounts by
        /// (inferred: the account's accounting head office, ID_MATRIZ_CONTABIL_PFJ, the only branch column it has).</summary>
        [ForeignKey("ID_MATRIZ_CONTABIL_PFJ")]
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
    }

    // The tables the cash shortage/surplus screen (Operacional.Loja.Caixa QuebraSobraCaixa) looks its references up in,
    // as the financial model sees them; the columns are those of the operational and administrative models' entities.

    [Table("TBC_PFJ", Schema = "LX_TBC")]
    public partial class TBC_PFJ : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PFJ", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_PFJ { get; set; }
        /// <summary>
        /// The column Order values here are 0, 1, 3 and 5. The other partial declarations of
        /// TBC_PFJ shown add RAZAO_SOCIAL_NOME_COMPLETO at 4 and CNPJ_CPF at 7. A char column is
        /// fixed-length, so a code shorter than 18 characters reads back padded with trailing
        /// spaces.
        /// </summary>
        [Column("CODIGO_PFJ", TypeName = "char", Order = 3)]
        [MaxLength(18)]
        public String CODIGO_PFJ { get; set; }
        [Column("NOME_FANTASIA_APELIDO", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public String NOME_FANTASIA_APELIDO { get; set; }
    }

    [Table("LCF_OPERACAO", Schema = "LX_LCF")]
    public class LCF_OPERACAO
    {
        [Key]
        [Column("ID_OPERACAO", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 ID_OPERACAO { get; set; }
        /// <summary>
        /// Non-nullable Byte here, while LCF_OPERACAO_FINALIDADE declares its own LX_TIPO_OPERACAO
        /// as Byte?. A null in this column would make EF fail to materialize the row.
        /// </summary>
        [Column("LX_TIPO_OPERACAO", TypeName = "tinyint", Order = 2)]
        public Byte LX_TIPO_OPERACAO { get; set; }
        /// <summary>
        /// The inactive flag is only a column. The mapping does not hide inactive rows, so look-ups
        /// have to test INATIVO themselves, as with the other INATIVO columns in this file.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 3)]
        public Boolean INATIVO { get; set; }
    }

    [Table("LCF_OPERACAO_FINALIDADE", Schema = "LX_LCF")]
    public partial class LCF_OPERACAO_FINALIDADE
    {
        [Key]
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 ID_OPERACAO_FINALIDADE { get; set; }
        [Column("DESC_OPERACAO_FINALIDADE", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public String DESC_OPERACAO_FINALIDADE { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 18)]
        public Boolean INATIVO { get; set; }
    }

    [Table("LJV_TIPO_PGTO", Schema = "LX_LJV")]
    public class LJV_TIPO_PGTO
    {
        /// <summary>
        /// A tinyint key maps to Byte, so ids range from 0 to 255. The class has no ID_BELTARO
        /// column, so its rows carry no tenant.
        /// </summary>
        [Key]
        [Column("LX_ID_TIPO_PGTO", TypeName = "tinyint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Byte LX_ID_TIPO_PGTO { get; set; }
        [Column("DESC_TIPO_PGTO", TypeName = "varchar", Order = 2)]
        [MaxLength(60)]
        public String DESC_TIPO_PGTO { get; set; }
    }

    [Table("CTB_CENTRO_RESULTADO", Schema = "LX_CTB")]
    public class CTB_CENTRO_RESULTADO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key: EF leaves it to the database on insert and reads the generated value back.
        /// </summary>
        [Key]
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_CENTRO_RESULTADO { get; set; }
        [Column("COD_CENTRO_RESULTADO", TypeName = "varchar", Order = 2)]
        [MaxLength(25)]
        public String COD_CENTRO_RESULTADO { get; set; }
        [Column("DESC_CENTRO_RESULTADO", TypeName = "varchar", Order = 3)]
        [MaxLength(90)]
        public String DESC_CENTRO_RESULTADO { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 10)]
        public Boolean INATIVO { get; set; }
    }
}
