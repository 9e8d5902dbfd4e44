/*
 * Maps rows of LX_LCF.LCF_NVE_ATRIBUTO to an Entity Framework 6 entity through data annotations
 * alone, since the configuration class adds no fluent rules. Each attribute row hangs off one
 * fiscal classification and owns the LCF_NVE_ESPECIFICACAO rows that point back to it. PRD_SKU_NVE
 * can reference an attribute from eight separate slots, and each slot is a distinct relationship
 * with its own collection here.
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
    #region LCF_NVE_ATRIBUTO
    [Audit(AuditType.Basic)]
    [Table("LCF_NVE_ATRIBUTO", Schema = "LX_LCF")]
    public class LCF_NVE_ATRIBUTO
    {



        /// <summary>
        /// The database assigns this int identity on insert, and Entity Framework reads it back
        /// after SaveChanges, so a value set beforehand is not written.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "NVE Atributo"), Column(Order = 0, TypeName = "int")]
        public int ID_NVE_ATRIBUTO { get; set; }


        /// <summary>
        /// ForeignKey names the LCF_CLASSIFICACAO_FISCAL navigation, so this smallint (-32768 to
        /// 32767) holds its key. Because it is non-nullable and Required, every row must point at
        /// an existing classification.
        /// </summary>
        [Required, ForeignKey("LCF_CLASSIFICACAO_FISCAL"), Precision(5), Column(Order = 1, TypeName = "smallint")]
        public short ID_CLASSIF_FISCAL { get; set; }


        [Required, Column(Order = 2, TypeName = "smallint")]
        public short ORDEM_NVE_ATRIBUTO { get; set; }


        /// <summary>
        /// AllowEmptyStrings lets an empty string pass while null still fails, and MaxLength(3)
        /// rejects a value such as "ABCD" at validation.
        /// </summary>
        [Required(AllowEmptyStrings = true), MaxLength(3), Column(Order = 3, TypeName = "varchar")]
        public string SIGLA_NVE_ATRIBUTO { get; set; }


        [Required(AllowEmptyStrings = true), MaxLength(60), Column(Order = 4, TypeName = "varchar")]
        public string DESC_NVE_ATRIBUTO { get; set; }



        //RELAÇÃO DE APELIDO
        public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }


        [InverseProperty("LCF_NVE_ATRIBUTO")]
        public virtual ICollection<Beltaro.Operacional.BM.LCF_NVE_ESPECIFICACAO> LCF_NVE_ESPECIFICACAO_LISTA { get; set; }


        /// <summary>
        /// PRD_SKU_NVE holds eight navigations to this type, so each InverseProperty ties one
        /// collection to one of them, here slot 1. Without that pairing Entity Framework cannot
        /// tell which reference a collection mirrors. Slots 2 to 8 repeat the pattern.
        /// </summary>
        [InverseProperty("ATRIBUTO_1_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_1_T { get; set; }


        [InverseProperty("ATRIBUTO_2_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_2_T { get; set; }


        [InverseProperty("ATRIBUTO_3_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_3_T { get; set; }


        [InverseProperty("ATRIBUTO_4_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_4_T { get; set; }


        [InverseProperty("ATRIBUTO_5_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_5_T { get; set; }


        [InverseProperty("ATRIBUTO_6_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_6_T { get; set; }


        [InverseProperty("ATRIBUTO_7_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_7_T { get; set; }


        [InverseProperty("ATRIBUTO_8_S")]
        public virtual ICollection<Beltaro.Operacional.BM.PRD_SKU_NVE> ATRIBUTO_8_T { get; set; }

    }
    #endregion


    #region Configuration
    public class LCF_NVE_ATRIBUTOConfiguration : EntityTypeConfiguration<Beltaro.Operacional.BM.LCF_NVE_ATRIBUTO>
    {
        public LCF_NVE_ATRIBUTOConfiguration()
        {
        }
    }
    #endregion
}
