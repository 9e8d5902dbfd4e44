/*
 * Maps one purchase requisition header row to Entity Framework 6 through data annotations.
 * Navigation properties reach the TBC_GRUPO_ECONOMICO, TBC_FILIAL, LJV_LOJA, MVD_DOCUMENTO_TIPO
 * and LCF_OPERACAO_FINALIDADE rows it references, and a collection holds its item rows. The
 * database assigns ID_GALRALIO_REQUISICAO on insert, so items added to
 * GALRALIO_REQUISICAO_ITEM_LISTA in the same save receive that value as their foreign key after
 * the header is inserted. The paired configuration class adds no fluent mapping, so the attributes
 * alone decide columns, keys and relationships.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LX_GALRALIO.GALRALIO_REQUISICAO, the purchase requisition header with its items in
    /// GALRALIO_REQUISICAO_ITEM_LISTA.
    /// </summary>
    [Audit(AuditType.CreateAndDelete)]
    [Table("GALRALIO_REQUISICAO", Schema = "LX_GALRALIO")]
    public class GALRALIO_REQUISICAO : Beltaro.Tools.IBeltaro, Beltaro.Tools.IGpecon
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Identity key: leave it at 0 when adding, because the database value replaces it after
        /// SaveChanges.
        /// </summary>
        [Column("ID_GALRALIO_REQUISICAO", Order = 2, TypeName = "bigint")]
        [Key]
        [Required]
        [Display(Name = "Id Galralio Requisicao")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long ID_GALRALIO_REQUISICAO { get; set; }

        [Column("ID_DOCUMENTO_TIPO", Order = 3, TypeName = "smallint")]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets "" pass validation while null fails, and MaxLength(10) rejects an
        /// 11-character value before it reaches the varchar(10) column.
        /// </summary>
        [Column("NUMERO_REQUISICAO", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string NUMERO_REQUISICAO { get; set; }

        [Column("ID_FILIAL_PFJ", Order = 5, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// Nullable, so the LJV_LOJA relationship is optional, while every other foreign key in
        /// this class is a non-nullable value and therefore required.
        /// </summary>
        [Column("ID_LOJA", Order = 6, TypeName = "int")]
        [ForeignKey("LJV_LOJA")]
        [Precision(10)]
        public int? ID_LOJA { get; set; }

        [Column("ID_OPERACAO_FINALIDADE", Order = 7, TypeName = "int")]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public int ID_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Must be set before insert, because the default DateTime.MinValue lies below the 1753
        /// lower bound of SQL Server datetime and the insert fails.
        /// </summary>
        [Column("DATA_REQUISICAO", Order = 8, TypeName = "datetime")]
        [Required]
        public DateTime DATA_REQUISICAO { get; set; }

        /// <summary>
        /// Nothing in this class orders this date against DATA_LIMITE_ENTREGA or DATA_REQUISICAO.
        /// </summary>
        [Column("DATA_PREVISAO_ENTREGA", Order = 9, TypeName = "datetime")]
        public DateTime? DATA_PREVISAO_ENTREGA { get; set; }

        [Column("DATA_LIMITE_ENTREGA", Order = 10, TypeName = "datetime")]
        public DateTime? DATA_LIMITE_ENTREGA { get; set; }

        /// <summary>
        /// Stored as a plain int, and no annotation shown here limits its range.
        /// </summary>
        [Column("LX_STATUS_REQUISICAO", Order = 11, TypeName = "int")]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_REQUISICAO]")]
        public int LX_STATUS_REQUISICAO { get; set; }

        /// <summary>
        /// The property name differs from its column, so hand-written SQL must use UID_USUARIO1.
        /// </summary>
        [Column("UID_USUARIO1", Order = 12, TypeName = "uniqueidentifier")]
        [Required]
        public Guid UID_USUARIO { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }

        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }

        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Pairs with GALRALIO_REQUISICAO_ITEM.GALRALIO_REQUISICAO. No constructor creates the
        /// collection, so on a new instance it is null until assigned or loaded.
        /// </summary>
        [InverseProperty("GALRALIO_REQUISICAO")]
        public virtual ICollection<GALRALIO_REQUISICAO_ITEM> GALRALIO_REQUISICAO_ITEM_LISTA { get; set; }

    }

    /// <summary>
    /// Empty, so nothing overrides the annotations; a fluent call added here takes precedence over
    /// them, as the item configuration does for QTDE_REQUISICAO.
    /// </summary>
    public class GALRALIO_REQUISICAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<GALRALIO_REQUISICAO>
    {
        public GALRALIO_REQUISICAOConfiguration()
        {
        }
    }
}
