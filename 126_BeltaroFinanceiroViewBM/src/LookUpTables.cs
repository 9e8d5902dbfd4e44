/*
 * Maps the look-up tables that the receivables screens read, across the LX_FIN, LX_CTB, LX_MVD,
 * LX_LJV and LX_TBC schemas. Two navigation chains are declared. FIN_CONTA reaches its
 * FIN_CONTA_TIPO, and FIN_ADM_CARTAO reaches FIN_TEF_REDE_BANDEIRA, which in turn reaches
 * FIN_TEF_BANDEIRA and LJV_TEF_REDE. The types that implement IBeltaro carry ID_BELTARO at Order
 * 0. LJV_TIPO_PGTO, FIN_TEF_REDE_BANDEIRA, FIN_TEF_BANDEIRA and LJV_TEF_REDE have neither, and
 * they key on codes supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>Financial account (FIN_CONTA) as the receivables movement look-ups read it; the columns are those of Beltaro.Financeiro.BM.FIN_CONTA.</summary>
    [Table("FIN_CONTA", Schema = "LX_FIN")]
    public class FIN_CONTA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database assigns this identity key when a row is inserted.
        /// </summary>
        [Key]
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CONTA_FINANCEIRA { get; set; }
        /// <summary>
        /// ForeignKey names the FIN_CONTA_TIPO navigation property. Because the property is a
        /// non-nullable int, every account must point to exactly one account type.
        /// </summary>
        [Column("ID_CONTA_TIPO_FINANCEIRA", TypeName = "int", Order = 2)]
        [ForeignKey("FIN_CONTA_TIPO")]
        public int ID_CONTA_TIPO_FINANCEIRA { get; set; }
        [Column("CONTA_FINANCEIRA", TypeName = "varchar", Order = 3)]
        [MaxLength(25)]
        public string CONTA_FINANCEIRA { get; set; }
        [Column("DESC_CONTA_FINANCEIRA", TypeName = "varchar", Order = 4)]
        [MaxLength(90)]
        public string DESC_CONTA_FINANCEIRA { get; set; }

        /// <summary>
        /// This virtual navigation is filled only by lazy loading, when it is enabled, or by an
        /// explicit Include. Otherwise it stays null even though the key is set.
        /// </summary>
        public virtual FIN_CONTA_TIPO FIN_CONTA_TIPO { get; set; }
    }

    /// <summary>Group (type) of financial accounts (FIN_CONTA_TIPO); LX_CONTA_TIPO is the kind of its accounts.</summary>
    [Table("FIN_CONTA_TIPO", Schema = "LX_FIN")]
    public class FIN_CONTA_TIPO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_CONTA_TIPO_FINANCEIRA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_CONTA_TIPO_FINANCEIRA { get; set; }
        /// <summary>
        /// Orders 2 and 3 are skipped. Order only arranges columns and parts of composite keys, so
        /// the gap changes no mapping.
        /// </summary>
        [Column("LX_CONTA_TIPO", TypeName = "smallint", Order = 4)]
        public short? LX_CONTA_TIPO { get; set; }
    }

    /// <summary>Cost centre (CTB_CENTRO_RESULTADO) as the receivables movement look-up reads it.</summary>
    [Table("CTB_CENTRO_RESULTADO", Schema = "LX_CTB")]
    public class CTB_CENTRO_RESULTADO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// None means the caller supplies this id. The database does not generate it.
        /// </summary>
        [Key]
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_CENTRO_RESULTADO { get; set; }
        [Column("DESC_CENTRO_RESULTADO", TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        public string DESC_CENTRO_RESULTADO { get; set; }
        /// <summary>
        /// INATIVO is a non-nullable bool, so a NULL in the column fails materialization.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 10)]
        public bool INATIVO { get; set; }
    }

    /// <summary>Summary line of a document movement (MVD_DOCUMENTO_MOV_RESUMO) as the receivables movement look-up reads it.</summary>
    [Table("MVD_DOCUMENTO_MOV_RESUMO", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_MOV_RESUMO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_DOC_MOV_RESUMO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_DOC_MOV_RESUMO { get; set; }
        /// <summary>
        /// ID_DOC_MOV is a plain int with no navigation property, so joining the movement is left
        /// to the query.
        /// </summary>
        [Column("ID_DOC_MOV", TypeName = "int", Order = 2)]
        public int ID_DOC_MOV { get; set; }
        [Column("VALOR_MOV_RESUMO_PADRAO", TypeName = "numeric", Order = 4)]
        public decimal VALOR_MOV_RESUMO_PADRAO { get; set; }
        /// <summary>
        /// Both EX_ columns are nullable ints.
        /// </summary>
        [Column("EX_ID_BELTARO", TypeName = "int", Order = 6)]
        public int? EX_ID_BELTARO { get; set; }
        [Column("EX_ID_CTRL_TIPO_PGTO", TypeName = "int", Order = 7)]
        public int? EX_ID_CTRL_TIPO_PGTO { get; set; }
        [Column("INDICA_PARTIDA", TypeName = "bit", Order = 8)]
        public bool INDICA_PARTIDA { get; set; }
    }

    /// <summary>Payment type (LJV_TIPO_PGTO), a table shared by every tenant.</summary>
    [Table("LJV_TIPO_PGTO", Schema = "LX_LJV")]
    public class LJV_TIPO_PGTO
    {
        /// <summary>
        /// The byte key maps tinyint, so codes range from 0 to 255 and are never generated by the
        /// database.
        /// </summary>
        [Key]
        [Column("LX_ID_TIPO_PGTO", TypeName = "tinyint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte LX_ID_TIPO_PGTO { get; set; }
        [Column("DESC_TIPO_PGTO", TypeName = "varchar", Order = 2)]
        [MaxLength(60)]
        public string DESC_TIPO_PGTO { get; set; }
    }

    /// <summary>Card operator (FIN_ADM_CARTAO) and its brand-network link; columns as those of the store's LJV_ADM_CARTAO (inferred).</summary>
    [Table("FIN_ADM_CARTAO", Schema = "LX_FIN")]
    public class FIN_ADM_CARTAO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_ADM_CARTAO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_ADM_CARTAO { get; set; }
        /// <summary>
        /// A nullable foreign key makes the link optional. When it is null, FIN_TEF_REDE_BANDEIRA
        /// stays null.
        /// </summary>
        [Column("ID_TEF_REDE_BANDEIRA", TypeName = "int", Order = 2)]
        [ForeignKey("FIN_TEF_REDE_BANDEIRA")]
        public int? ID_TEF_REDE_BANDEIRA { get; set; }
        [Column("DESC_ADM_CARTAO", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string DESC_ADM_CARTAO { get; set; }

        public virtual FIN_TEF_REDE_BANDEIRA FIN_TEF_REDE_BANDEIRA { get; set; }
    }

    /// <summary>Link of a card network (acquirer) and a card brand (FIN_TEF_REDE_BANDEIRA).</summary>
    [Table("FIN_TEF_REDE_BANDEIRA", Schema = "LX_FIN")]
    public partial class FIN_TEF_REDE_BANDEIRA
    {
        [Key]
        [Column("ID_TEF_REDE_BANDEIRA", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_TEF_REDE_BANDEIRA { get; set; }
        /// <summary>
        /// Both codes are char(5), so SQL Server returns them padded with spaces up to 5
        /// characters. SQL comparisons ignore the trailing spaces, but .NET string comparisons do
        /// not.
        /// </summary>
        [Column("LX_COD_TEF_REDE", TypeName = "char", Order = 1)]
        [ForeignKey("LJV_TEF_REDE")]
        [MaxLength(5)]
        public string LX_COD_TEF_REDE { get; set; }
        [Column("ID_COD_TEF_BANDEIRA", TypeName = "char", Order = 2)]
        [ForeignKey("FIN_TEF_BANDEIRA")]
        [MaxLength(5)]
        public string ID_COD_TEF_BANDEIRA { get; set; }

        public virtual FIN_TEF_BANDEIRA FIN_TEF_BANDEIRA { get; set; }
        /// <summary>
        /// Each of these navigations follows the code in the ForeignKey attribute that names it.
        /// </summary>
        public virtual LJV_TEF_REDE LJV_TEF_REDE { get; set; }
    }

    /// <summary>Card brand (FIN_TEF_BANDEIRA).</summary>
    [Table("FIN_TEF_BANDEIRA", Schema = "LX_FIN")]
    public class FIN_TEF_BANDEIRA
    {
        /// <summary>
        /// A string key is never generated by the database, so the code must be set before the row
        /// is inserted.
        /// </summary>
        [Key]
        [Column("ID_COD_TEF_BANDEIRA", TypeName = "char", Order = 0)]
        [MaxLength(5)]
        public string ID_COD_TEF_BANDEIRA { get; set; }
        [Column("DESC_TEF_BANDEIRA", TypeName = "varchar", Order = 1)]
        [MaxLength(60)]
        public string DESC_TEF_BANDEIRA { get; set; }
    }

    /// <summary>Card network / acquirer (LJV_TEF_REDE).</summary>
    [Table("LJV_TEF_REDE", Schema = "LX_LJV")]
    public class LJV_TEF_REDE
    {
        [Key]
        [Column("LX_COD_TEF_REDE", TypeName = "char", Order = 0)]
        [MaxLength(5)]
        public string LX_COD_TEF_REDE { get; set; }
        [Column("DESC_TEF_REDE", TypeName = "varchar", Order = 1)]
        [MaxLength(60)]
        public string DESC_TEF_REDE { get; set; }
    }
}

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>Person or company (TBC_PFJ) as the receivables movement customer look-up reads it; columns as Beltaro.Financeiro.BM.TBC_PFJ.</summary>
    [Table("TBC_PFJ", Schema = "LX_TBC")]
    public partial class TBC_PFJ : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_PFJ", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_PFJ { get; set; }
        /// <summary>
        /// CODIGO_PFJ is char(18), so codes shorter than 18 characters come back padded with
        /// trailing spaces.
        /// </summary>
        [Column("CODIGO_PFJ", TypeName = "char", Order = 3)]
        [MaxLength(18)]
        public string CODIGO_PFJ { get; set; }
        [Column("NOME_FANTASIA_APELIDO", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string NOME_FANTASIA_APELIDO { get; set; }
    }
}
