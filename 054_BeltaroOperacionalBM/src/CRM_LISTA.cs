/*
 * Maps LX_CRM.CRM_LISTA rows to Entity Framework 6 entities. Each row belongs to one
 * TBC_BANDEIRA_REDE and is the parent of CRM_CAMPANHA_ACAO and CRM_LISTA_FILTRO rows.
 * InverseProperty pairs both child collections with a property named CRM_LISTA on the child type,
 * so renaming that property breaks model building. Nothing in this type computes the counts and
 * filter texts or checks them against each other. The configuration class adds no fluent rules of
 * its own.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;
    using System.Collections.Generic;

    [Table("CRM_LISTA", Schema = "LX_CRM")]
    [Audit(AuditType.None)]
    public class CRM_LISTA : IBeltaro
    {
        #region Propriedades

        /// <summary>
        /// Neither key nor foreign key, so it holds 0 on a new instance until it is set.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Identity key: 0 on a new instance, replaced by the database value after SaveChanges,
        /// which CRM_LISTA_FILTRO rows then use as their ID_LISTA.
        /// </summary>
        [Key]
        [Column("ID_LISTA", Order = 1, TypeName = "int")]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_LISTA { get; set; }

        /// <summary>
        /// Required and non-nullable, so the link to TBC_BANDEIRA_REDE is mandatory rather than
        /// optional.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// Validation on save rejects null and anything over 60 characters, but accepts an empty
        /// string.
        /// </summary>
        [Column("DESC_LISTA_CRM", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LISTA_CRM { get; set; }

        /// <summary>
        /// Both dates are nullable, so either can stay null. When set, they follow SQL Server
        /// datetime rounding and its lower bound.
        /// </summary>
        [Column("DATA_SIMULACAO_LISTA", Order = 4, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_SIMULACAO_LISTA { get; set; }

        [Column("DATA_GERACAO_LISTA", Order = 5, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_GERACAO_LISTA { get; set; }

        [Column("OBS_GERACAO", Order = 6, TypeName = "varchar(max)")]
        public string OBS_GERACAO { get; set; }

        /// <summary>
        /// All nine counts are required ints and start at 0 on a new instance. Precision(10)
        /// matches the ten digits of int's largest value, 2,147,483,647.
        /// </summary>
        [Column("CONTAGEM_TOTAL", Order = 7, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_TOTAL { get; set; }

        [Column("CONTAGEM_COM_EMAIL", Order = 8, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_COM_EMAIL { get; set; }

        [Column("CONTAGEM_COM_TELEFONE", Order = 9, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_COM_TELEFONE { get; set; }

        [Column("CONTAGEM_COM_ENDERECO", Order = 10, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_COM_ENDERECO { get; set; }

        [Column("CONTAGEM_ACEITA_EMAIL", Order = 11, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_ACEITA_EMAIL { get; set; }

        [Column("CONTAGEM_ACEITA_SMS", Order = 12, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_ACEITA_SMS { get; set; }

        [Column("CONTAGEM_ACEITA_TELEFONEMA", Order = 13, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_ACEITA_TELEFONEMA { get; set; }

        [Column("CONTAGEM_ACEITA_EMAILS_PARCEIROS", Order = 14, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_ACEITA_EMAILS_PARCEIROS { get; set; }

        [Column("CONTAGEM_ACEITA_CORRESPONDENCIA", Order = 15, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int CONTAGEM_ACEITA_CORRESPONDENCIA { get; set; }

        /// <summary>
        /// COMANDO_FILTRO, COMANDO_FILTRO_TRADUZIDO and COMANDO_FILTRO_SERIALIZADO are separate
        /// varchar(max) columns with no Required, so each may be null and nothing here keeps them
        /// consistent.
        /// </summary>
        [Column("COMANDO_FILTRO", Order = 16, TypeName = "varchar(max)")]
        public string COMANDO_FILTRO { get; set; }

        /// <summary>
        /// tinyint maps to byte, so values run from 0 to 255, the three digits that Precision(3)
        /// records.
        /// </summary>
        [Column("LX_TIPO_BO", Order = 17, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        public byte LX_TIPO_BO { get; set; }

        [Column("COMANDO_FILTRO_TRADUZIDO", Order = 18, TypeName = "varchar(max)")]
        public string COMANDO_FILTRO_TRADUZIDO { get; set; }

        [Column("COMANDO_FILTRO_SERIALIZADO", Order = 19, TypeName = "varchar(max)")]
        public string COMANDO_FILTRO_SERIALIZADO { get; set; }

        #endregion
        #region Propriedades de Navegação

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// Both collections are null on a new instance because the constructor is empty, so assign
        /// a collection before adding actions or filters.
        /// </summary>
        [InverseProperty("CRM_LISTA")]
        public virtual ICollection<CRM_CAMPANHA_ACAO> CRM_CAMPANHA_ACAO_LISTA { get; set; }

        [InverseProperty("CRM_LISTA")]
        public virtual ICollection<CRM_LISTA_FILTRO> CRM_LISTA_FILTRO_LISTA { get; set; }

        #endregion
        #region Construtores

        public CRM_LISTA()
        {
        }

        #endregion
    }    
    
    public class CRM_LISTAConfiguration : EntityTypeConfiguration<CRM_LISTA>
    {
        public CRM_LISTAConfiguration()
        {
        }
    }
}
