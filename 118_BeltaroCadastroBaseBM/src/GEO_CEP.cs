/*
 * Maps one postal-code row of LX_GEO.GEO_CEP, with street type, street, district, postal code text
 * and an optional municipality. The municipality is held twice: as free text in MUNICIPIO and UF,
 * and as the nullable key ID_MUNICIPIO tied to the GEO_MUNICIPIO navigation. Nothing here keeps
 * the two in step, so they can disagree.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table GEO_CEP as the operational model sees it; columns follow 048_BeltaroFederadoBM/src/Beltaro.Federado.BM.cs.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("GEO_CEP", Schema="LX_GEO")]
    public partial class GEO_CEP
    {
        /// <summary>
        /// Identity key. The database assigns it on insert, so a value set before SaveChanges is
        /// not sent and the generated one replaces it afterwards.
        /// </summary>
        [Key]
        [Column("ID_CEP", TypeName="int", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_CEP { get; set; }
        [Column("LX_TIPO_LOGRADOURO", TypeName="tinyint", Order=1)]
        [Required]
        [Precision(3)]
        public Byte LX_TIPO_LOGRADOURO { get; set; }
        [Column("LOGRADOURO", TypeName="varchar", Order=2)]
        [MaxLength(60)]
        public String LOGRADOURO { get; set; }
        [Column("BAIRRO", TypeName="varchar", Order=3)]
        [MaxLength(40)]
        public String BAIRRO { get; set; }
        /// <summary>
        /// Holds up to nine characters. Validation lets an empty string through but rejects null.
        /// </summary>
        [Column("CEP", TypeName="varchar", Order=4)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(9)]
        public String CEP { get; set; }
        [Column("MUNICIPIO", TypeName="varchar", Order=5)]
        [MaxLength(60)]
        public String MUNICIPIO { get; set; }
        [Column("UF", TypeName="varchar", Order=6)]
        [MaxLength(10)]
        public String UF { get; set; }
        [Column("ID_MUNICIPIO", TypeName="int", Order=7)]
        [ForeignKey("GEO_MUNICIPIO")]
        public Int32? ID_MUNICIPIO { get; set; }
        [Column("OBS", TypeName="varchar", Order=8)]
        [MaxLength(150)]
        public String OBS { get; set; }
        [Column("INATIVO", TypeName="bit", Order=9)]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }

        public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }
    }
}
