/*
 * Maps a user table that holds name, document, address, phone and date fields. The caller supplies
 * the key, and the constructor fills in the Guid. Users reach profiles through TCS_USUARIO_PERFIL
 * rows and are referenced by ADT_LOG_OCORRENCIA, LJV_VENDEDOR, MVD_LOG_MANUTENCAO_ITEM and
 * STK_INVENTARIO_DOME rows. No fluent rules are added, so the attributes carry the whole mapping.
 */
namespace Beltaro.Operacional.BM
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #endregion

    [Audit(AuditType.None)]
    [Table("TCS_USUARIO", Schema = "LX_TCS")]
    public class TCS_USUARIO
    {
        #region Constructors, Destructors

        /// <summary>
        /// A new instance starts with UID_USUARIO equal to Guid.Empty, so the check passes and a
        /// fresh Guid is assigned before any caller code runs; callers may still overwrite it. When
        /// EF loads a row, it builds the object through this constructor and then sets the stored
        /// UID_USUARIO, so the database value replaces the generated one.
        /// </summary>
        public TCS_USUARIO()
        {
            if (UID_USUARIO == Guid.Empty || UID_USUARIO == null)
            {
                UID_USUARIO = Guid.NewGuid();
            }
        }

        #endregion

        #region Properties declaration

        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not generate this key, so the caller
        /// must set ID_USUARIO before insert. Left unset, it stays 0. A second user with the same
        /// value is rejected by the primary key.
        /// </summary>
        [Key]
        [Column("ID_USUARIO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public long ID_USUARIO { get; set; }

        /// <summary>
        /// Required is always met on a Guid, because a Guid can't be null. The constructor's
        /// assignment is what keeps a new user's value from being Guid.Empty.
        /// </summary>
        [Column("UID_USUARIO", TypeName = "uniqueidentifier", Order = 1)]
        [Required]
        public System.Guid UID_USUARIO { get; set; }

        /// <summary>
        /// Null fails validation, but an empty name passes. A name longer than 250 characters fails
        /// EF validation on save.
        /// </summary>
        [Column("NOME_USUARIO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string NOME_USUARIO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 3)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Column("EMAIL", TypeName = "varchar", Order = 4)]
        [MaxLength(250)]
        public string EMAIL { get; set; }

        /// <summary>
        /// Stored as a nullable tinyint. Nothing in this class limits which byte values are
        /// accepted.
        /// </summary>
        [FunctionalPoint("DomainName[LX_PFJ_FISICA_JURIDICA]")]
        [Column("LX_PFJ_FISICA_JURIDICA", TypeName = "tinyint", Order = 5)]
        public byte? LX_PFJ_FISICA_JURIDICA { get; set; }

        /// <summary>
        /// Stored as text rather than a number, so leading zeros are kept, up to 20 characters.
        /// </summary>
        [Column("CNPJ_CPF", TypeName = "varchar", Order = 6)]
        [MaxLength(20)]
        public string CNPJ_CPF { get; set; }

        [Column("INSCR_ESTADUAL_RG", TypeName = "varchar", Order = 7)]
        [MaxLength(20)]
        public string INSCR_ESTADUAL_RG { get; set; }

        [FunctionalPoint("DomainName[LxTipoLogradouro]")]
        [Column("LX_TIPO_LOGRADOURO", TypeName = "tinyint", Order = 8)]
        public byte? LX_TIPO_LOGRADOURO { get; set; }

        [Column("LOGRADOURO", TypeName = "varchar", Order = 9)]
        [MaxLength(60)]
        public string LOGRADOURO { get; set; }

        [Column("NUMERO", TypeName = "varchar", Order = 10)]
        [MaxLength(60)]
        public string NUMERO { get; set; }

        [Column("COMPLEMENTO", TypeName = "varchar", Order = 11)]
        [MaxLength(60)]
        public string COMPLEMENTO { get; set; }

        [Column("BAIRRO", TypeName = "varchar", Order = 12)]
        [MaxLength(60)]
        public string BAIRRO { get; set; }

        [Column("MUNICIPIO", TypeName = "varchar", Order = 13)]
        [MaxLength(60)]
        public string MUNICIPIO { get; set; }

        [Column("UF", TypeName = "varchar", Order = 14)]
        [MaxLength(4)]
        public string UF { get; set; }

        /// <summary>
        /// A free-text value of up to 10 characters. Nothing in this class links it to the GEO_CEP
        /// table.
        /// </summary>
        [Column("CEP", TypeName = "varchar", Order = 15)]
        [MaxLength(10)]
        public string CEP { get; set; }

        [Column("OBS_ENDERECO", TypeName = "varchar", Order = 16)]
        [MaxLength(250)]
        public string OBS_ENDERECO { get; set; }

        [Column("FONE_CELULAR", TypeName = "varchar", Order = 17)]
        [MaxLength(20)]
        public string FONE_CELULAR { get; set; }

        [Column("FONE_FIXO", TypeName = "varchar", Order = 18)]
        [MaxLength(20)]
        public string FONE_FIXO { get; set; }

        [Column("RAMAL", TypeName = "varchar", Order = 19)]
        [MaxLength(6)]
        public string RAMAL { get; set; }

        /// <summary>
        /// Nullable, and this class never sets it. As with any datetime column, the time is rounded
        /// to .000, .003 or .007 seconds.
        /// </summary>
        [Column("DATA_CADASTRO", TypeName = "datetime", Order = 20)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_CADASTRO { get; set; }

        [Column("DATA_ALTERACAO", TypeName = "datetime", Order = 21)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_ALTERACAO { get; set; }

        #endregion

        #region Properties relationship

        /// <summary>
        /// InverseProperty pairs each collection with the TCS_USUARIO navigation on the other
        /// class. Each collection holds the rows whose foreign key equals this ID_USUARIO.
        /// </summary>
        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<ADT_LOG_OCORRENCIA> ADT_LOG_OCORRENCIA_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<LJV_VENDEDOR> LJV_VENDEDOR_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<MVD_LOG_MANUTENCAO_ITEM> MVD_LOG_MANUTENCAO_ITEM_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<STK_INVENTARIO_DOME> STK_INVENTARIO_DOME_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL_LISTA { get; set; }

        #endregion
    }

    #region EntityTypeConfigurations
    
    public class TCS_USUARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_USUARIO>
    {
        public TCS_USUARIOConfiguration()
        {
        }
    }
    #endregion

    #region Mapping
    #endregion
}
