/*
 * Maps postal addresses of a CRM_PFJ record to LX_CRM.CRM_PFJ_ENDERECO, mostly through data
 * annotations; the configuration class adds only decimal precision for the coordinates. A row must
 * point to a CRM_PFJ and may point to a GEO_CEP entry through ID_CEP. LJV_PEDIDO_ENTREGA can
 * reference it through two separate navigation properties, each paired with its own collection
 * here.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table(name: "CRM_PFJ_ENDERECO", Schema = "LX_CRM")]
    [Audit(AuditType.Full)]
    public class CRM_PFJ_ENDERECO : IBeltaro
    {

        #region [ ATRIBUTOS ]
        [Column("ID_BELTARO"                       , Order = 0, TypeName = "int")]
        [Required]
        public  int ID_BELTARO {get; set;}

        /// <summary>
        /// Identity key: the database assigns ID_ENDERECO on insert and EF copies it back into the
        /// property after SaveChanges, so any value set before the insert is not stored.
        /// </summary>
        [Key]
        [Column("ID_ENDERECO"                   , Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public  int ID_ENDERECO {get; set;}

        [Column("ID_CRM_PFJ"                    , Order = 2, TypeName = "bigint")]
        [Required]
        [Display(Name = "Id Crm Pfj Dados")]
        [ForeignKey("CRM_PFJ")]
        public  long ID_CRM_PFJ {get; set;}

        [Column("ID_CEP"                        , Order = 3, TypeName = "int")]
        [ForeignKey("GEO_CEP")]
        public int? ID_CEP {get; set;}

        [Column("IDENTIFICACAO_USUARIO"         , Order = 4, TypeName = "varchar")]
        [MaxLength(30)]
        public string IDENTIFICACAO_USUARIO {get; set;}

        /// <summary>
        /// tinyint maps to byte, so the stored code is limited to 0..255; the same holds for
        /// LX_TIPO_LOGRADOURO.
        /// </summary>
        [Column("LX_TIPO_ENDERECO"              , Order = 5, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ENDERECO]")]
        public  byte LX_TIPO_ENDERECO {get; set;}

        [Column("LX_TIPO_LOGRADOURO"            , Order = 6, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LxTipoLogradouro]")]
        public  byte LX_TIPO_LOGRADOURO {get; set;}

        /// <summary>
        /// Required keeps the column NOT NULL, while AllowEmptyStrings lets validation accept "". A
        /// caller with no street must therefore store an empty string, not null.
        /// </summary>
        [Column("LOGRADOURO"                    , Order = 7, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string LOGRADOURO {get; set;}

        [Column("NUMERO"                        , Order = 8, TypeName = "varchar")]
        [MaxLength(10)]
        public string NUMERO {get; set;}

        [Column("COMPLEMENTO"                   , Order = 9, TypeName = "varchar")]
        [MaxLength(20)]
        public string COMPLEMENTO {get; set;}

        [Column("BAIRRO"                        , Order = 10, TypeName = "varchar")]
        [MaxLength(40)]
        public string BAIRRO {get; set;}

        [Column("CIDADE"                        , Order = 11, TypeName = "varchar")]
        [MaxLength(100)]
        public string CIDADE {get; set;}

        /// <summary>
        /// char(2) is fixed-length; MaxLength(2) makes validation reject longer values before they
        /// reach the database.
        /// </summary>
        [Column("DESC_UF"                       , Order = 12, TypeName = "char")]
        [MaxLength(2)]
        public string DESC_UF {get; set;}

        [Column("DESC_PAIS"                     , Order = 13, TypeName = "varchar")]
        [MaxLength(40)]
        public string DESC_PAIS {get; set;}

        [Column("CEP"                           , Order = 14, TypeName = "varchar")]
        [MaxLength(10)]
        public string CEP {get; set;}

        /// <summary>
        /// Precision and Scale here come from Beltaro.Tools. The HasPrecision call in the
        /// configuration is what sets numeric(8,5) for EF, which holds values up to ±999.99999,
        /// enough for latitudes of ±90 and longitudes of ±180.
        /// </summary>
        [Column("LATITUDE"                      , Order = 15, TypeName = "numeric")]
        [Precision(8)]
        [Scale(5)]
        public  decimal? LATITUDE {get; set;}

        [Column("LONGITUDE"                     , Order = 16, TypeName = "numeric")]
        [Precision(8)]
        [Scale(5)]
        public  decimal? LONGITUDE {get; set;}

        [Column("OBS_ENDERECO"                  , Order = 17, TypeName = "varchar")]
        [MaxLength(250)]
        public string OBS_ENDERECO {get; set;}

        [Column("INATIVO"                       , Order = 18, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public  bool INATIVO {get; set;}

        #endregion [ ATRIBUTOS ]

        #region [ NAVEGACAO ]
        public virtual CRM_PFJ CRM_PFJ { get; set; }

        public virtual GEO_CEP GEO_CEP { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the CRM_PFJ_ENDERECO reference on
        /// LJV_PEDIDO_ENTREGA. Because that type references this entity twice, EF could not tell
        /// the two relationships apart without it.
        /// </summary>
        [InverseProperty("CRM_PFJ_ENDERECO")]
        public virtual ICollection<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA_LISTA { get; set; }

        /// <summary>
        /// Same pairing for the second reference, CRM_PFJ_ENDERECO1, so each delivery appears in
        /// the list that matches the reference pointing here.
        /// </summary>
        [InverseProperty("CRM_PFJ_ENDERECO1")]
        public virtual ICollection<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA_LISTA1 { get; set; }
        #endregion [ NAVEGACAO ]
    }
    public class CRM_PFJ_ENDERECOConfiguration : EntityTypeConfiguration<CRM_PFJ_ENDERECO>
    {
        public CRM_PFJ_ENDERECOConfiguration()
        {

            // Without this call, EF6 maps decimal to its default (18,2) and would round
            // coordinates to two places, so -23.55052 would be saved as -23.55. IsOptional agrees
            // with the nullable property type.
            Property(p => p.LATITUDE).HasPrecision(8, 5).IsOptional();
            Property(p => p.LONGITUDE).HasPrecision(8, 5).IsOptional();

        }
    }
}
