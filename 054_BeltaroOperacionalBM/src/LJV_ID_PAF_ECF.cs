/*
 * Maps LX_LJV.LJV_ID_PAF_ECF rows for Entity Framework, with a database-generated key, a set of
 * length-limited varchar columns and a status byte. It also holds the collection of
 * LJV_ID_PAF_ECF_AUTORIZADO rows that point back at it. All mapping comes from attributes, and the
 * configuration class adds nothing.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Full)]
    [Table("LJV_ID_PAF_ECF", Schema = "LX_LJV")]
    public class LJV_ID_PAF_ECF : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// This is an identity column: leave it at 0 when adding a row, and the database assigns
        /// the value, which EF writes back after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_PAF_ECF", TypeName = "int", Order = 1)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_PAF_ECF { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings rejects null but accepts an empty string on every column
        /// that carries it, and varchar stores the text as non-Unicode.
        /// </summary>
        [Column("VERSAO_PAF_ECF", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public String VERSAO_PAF_ECF { get; set; }

        [Column("NOME_COMERCIAL", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public String NOME_COMERCIAL { get; set;}

        [Column("PRINCIPAL_EXE_NOME", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public String PRINCIPAL_EXE_NOME { get; set; }

        /// <summary>
        /// Thirty-two characters fits an MD5 digest written in hexadecimal: 16 bytes at two
        /// characters each.
        /// </summary>
        [Column("PRINCIPAL_EXE_MD5", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(32)]
        public String PRINCIPAL_EXE_MD5 { get; set; }

        [Column("LISTA_EXE_MD5", TypeName = "varchar", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(32)]
        public String LISTA_EXE_MD5 { get; set; }

        [Column("VERSAO_ER_PAF_ECF", TypeName = "varchar", Order = 7)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public String VERSAO_ER_PAF_ECF { get; set; }

        [Column("LAUDO_PAF_ECF", TypeName = "varchar", Order = 8)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public String LAUDO_PAF_ECF { get; set; }

        [Column("SH_RAZAO_SOCIAL", TypeName = "varchar", Order = 9)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(90)]
        public String SH_RAZAO_SOCIAL { get; set;}

        [Column("SH_CNPJ", TypeName = "varchar", Order = 10)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public String SH_CNPJ { get; set; }

        [Column("SH_IE", TypeName = "varchar", Order = 11)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public String SH_IE { get; set; }

        [Column("SH_IM", TypeName = "varchar", Order = 12)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public String SH_IM { get; set;}

        /// <summary>
        /// Unlike its neighbours, this column and SH_TELEFONE carry no Required, so null passes
        /// validation.
        /// </summary>
        [Column("SH_ENDERECO", TypeName = "varchar", Order = 13)]
        [MaxLength(100)]
        public String SH_ENDERECO { get; set; }

        [Column("SH_TELEFONE", TypeName = "varchar", Order = 14)]
        [MaxLength(20)]
        public String SH_TELEFONE { get; set; }

        [Column("SH_CONTATO", TypeName = "varchar", Order = 15)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(90)]
        public String SH_CONTATO { get; set; }

        /// <summary>
        /// Required on a non-nullable byte cannot fail, because the value defaults to 0 rather than
        /// null.
        /// </summary>
        [Column("LX_STATUS_REGISTRO", TypeName = "tinyint", Order = 16)]
        [FunctionalPoint("DomainName[LX_STATUS_REGISTRO]")]
        [Required]
        [Precision(3)]
        public byte LX_STATUS_REGISTRO { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the child's navigation property named
        /// LJV_ID_PAF_ECF, so EF builds one relationship rather than two.
        /// </summary>
        [InverseProperty("LJV_ID_PAF_ECF")]
        public virtual System.Collections.Generic.ICollection<LJV_ID_PAF_ECF_AUTORIZADO> LJV_ID_PAF_ECF_AUTORIZADO_LISTA { get; set; }

        /// <summary>
        /// The collection is left null here, so code that adds children to a newly constructed
        /// instance must assign a collection first.
        /// </summary>
        public LJV_ID_PAF_ECF()
        {
        }
    }

    public class LJV_ID_PAF_ECFConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_ID_PAF_ECF>
    {
        /// <summary>
        /// Because this constructor is empty, EF uses only the attributes and its conventions for
        /// this entity.
        /// </summary>
        public LJV_ID_PAF_ECFConfiguration()
        {            
        }
    }
}
