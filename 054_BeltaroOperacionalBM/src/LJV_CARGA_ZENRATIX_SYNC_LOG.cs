/*
 * Maps LX_LJV.LJV_CARGA_ZENRATIX_SYNC_LOG, one row per log entry. Each row is tied to a
 * TBC_GRUPO_ECONOMICO row and optionally to a TBC_BANDEIRA_REDE row and a
 * LJV_CARGA_ZENRATIX_MERCADOLOGICO row. The database assigns the bigint key. The remaining columns
 * are optional text, status, time and tenant fields, with length limits on only two of them.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #region entity

    /// <summary>
    ///Table Name: LJV_CARGA_ZENRATIX_SYNC_LOG
    ///</summary> 
    [Audit()]
    [Table("LJV_CARGA_ZENRATIX_SYNC_LOG", Schema = "LX_LJV")]
    public class LJV_CARGA_ZENRATIX_SYNC_LOG : IBeltaro, IGpecon
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Required]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// This is an identity column, so leave it unset on insert. EF copies the database-assigned
        /// value into this property after SaveChanges succeeds.
        /// </summary>
        [Column("ID_CARGA_ZENRATIX_SYNC_LOG", Order = 2, TypeName = "bigint")]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_CARGA_ZENRATIX_SYNC_LOG { get; set; }

        /// <summary>
        /// Nullable, so a log entry need not name a TBC_BANDEIRA_REDE. When it is null, the
        /// matching navigation is also null.
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 3, TypeName = "int")]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int? ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// Validation rejects values over 20 characters, and null is allowed.
        /// </summary>
        [Column("CARGA_ID", Order = 4, TypeName = "varchar")]
        [MaxLength(20)]
        public string CARGA_ID { get; set; }

        [Column("CARGA_TYPE", Order = 5, TypeName = "varchar")]
        [MaxLength(30)]
        public string CARGA_TYPE { get; set; }

        [Column("CARGA_STATUS", Order = 6, TypeName = "int")]
        [Precision(10)]
        public int? CARGA_STATUS { get; set; }

        [Column("CARGA_MESSAGE", Order = 7, TypeName = "varchar(max)")]
        public string CARGA_MESSAGE { get; set; }

        /// <summary>
        /// The datetime column with scale 3 keeps milliseconds, but SQL Server rounds them to steps
        /// of about 3 ms.
        /// </summary>
        [Column("CARGA_DATA_HORA", Order = 8, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? CARGA_DATA_HORA { get; set; }

        [Column("DESC_TENANT", Order = 9, TypeName = "varchar(max)")]
        public string DESC_TENANT { get; set; }

        /// <summary>
        /// Nullable link to the upload row; a log entry can exist without a parent. The matching
        /// collection is on LJV_CARGA_ZENRATIX_MERCADOLOGICO.
        /// </summary>
        [Column("ID_CARGA_ZENRATIX_MERCADOLOGICO", Order = 10, TypeName = "bigint")]
        [ForeignKey("LJV_CARGA_ZENRATIX_MERCADOLOGICO")]
        [Precision(19)]
        public long? ID_CARGA_ZENRATIX_MERCADOLOGICO { get; set; }

        /// <summary>
        /// Loaded lazily through the virtual property when lazy loading is enabled. It stays null
        /// when ID_CARGA_ZENRATIX_MERCADOLOGICO is null.
        /// </summary>
        public virtual LJV_CARGA_ZENRATIX_MERCADOLOGICO LJV_CARGA_ZENRATIX_MERCADOLOGICO { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
    }
    #endregion

    #region Mapping

    public class LJV_CARGA_ZENRATIX_SYNC_LOGConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_CARGA_ZENRATIX_SYNC_LOG>
    {
        public LJV_CARGA_ZENRATIX_SYNC_LOGConfiguration()
        {
        }
    }
    #endregion
}
