/*
 * Maps rows of LX_LCF.LCF_NVE_ESPECIFICACAO through data annotations alone, since the
 * configuration class adds no fluent rules. Each specification belongs to one LCF_NVE_ATRIBUTO
 * through ID_NVE_ATRIBUTO and appears in that attribute's LCF_NVE_ESPECIFICACAO_LISTA. PRD_SKU_NVE
 * can reference a specification from eight separate slots, and the eight collections here mirror
 * them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    #region LCF_NVE_ESPECIFICACAO
    [Audit(AuditType.Basic)]
    [Table("LCF_NVE_ESPECIFICACAO", Schema = "LX_LCF")]
    public class LCF_NVE_ESPECIFICACAO
    {



        /// <summary>
        /// An int identity, so the database assigns it on insert and Entity Framework reads it back
        /// after SaveChanges.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "NVE Especificação"), Column(Order = 0, TypeName = "int")]
        public int ID_NVE_ESPECIFICACAO { get; set; }


        /// <summary>
        /// Key column of the LCF_NVE_ATRIBUTO navigation. It is non-nullable and Required, so a
        /// specification cannot exist without its attribute.
        /// </summary>
        [Required, Display(Name = "NVE Atributo"), ForeignKey("LCF_NVE_ATRIBUTO"), Column(Order = 1, TypeName = "int")]
        public int ID_NVE_ATRIBUTO { get; set; }


        /// <summary>
        /// Null fails validation but an empty string passes, and a value over 6 characters, such as
        /// "1234567", is rejected.
        /// </summary>
        [Required(AllowEmptyStrings = true), MaxLength(6), Column(Order = 2, TypeName = "varchar")]
        public string COD_NVE_ESPECIFICACAO { get; set; }


        [Required(AllowEmptyStrings = true), MaxLength(60), Column(Order = 3, TypeName = "varchar")]
        public string DESC_NVE_ESPECIFICACAO { get; set; }



        //RELAÇÃO DE APELIDO
        public virtual LCF_NVE_ATRIBUTO LCF_NVE_ATRIBUTO { get; set; }


        /// <summary>
        /// Paired with ESPECIFICACAO_1_S on PRD_SKU_NVE. Naming the inverse is needed because that
        /// type points here from eight navigations, and slots 2 to 8 follow the same rule.
        /// </summary>
        [InverseProperty("ESPECIFICACAO_1_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_1_T { get; set; }


        [InverseProperty("ESPECIFICACAO_2_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_2_T { get; set; }


        [InverseProperty("ESPECIFICACAO_3_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_3_T { get; set; }


        [InverseProperty("ESPECIFICACAO_4_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_4_T { get; set; }


        [InverseProperty("ESPECIFICACAO_5_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_5_T { get; set; }


        [InverseProperty("ESPECIFICACAO_6_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_6_T { get; set; }


        [InverseProperty("ESPECIFICACAO_7_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_7_T { get; set; }


        [InverseProperty("ESPECIFICACAO_8_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ESPECIFICACAO_8_T { get; set; }

    }
    #endregion


    #region Configuration
    public class LCF_NVE_ESPECIFICACAOConfiguration : EntityTypeConfiguration<Beltaro.Operacional.BM.LCF_NVE_ESPECIFICACAO>
    {
        public LCF_NVE_ESPECIFICACAOConfiguration()
        {
        }
    }
    #endregion
}
