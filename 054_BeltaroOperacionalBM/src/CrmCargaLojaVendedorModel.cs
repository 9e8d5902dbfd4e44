/*
 * Maps a seller of the store sale loads in LX_CRM.CRM_CARGA_LOJA_VENDEDOR for Entity Framework 6,
 * keyed by an identity int and carrying a required code and name. Three collections reach back to
 * sales. Two go to CRM_CARGA_LOJA_VENDA and are paired by [InverseProperty] with distinct
 * navigation properties on that class, and one goes to the CRM_CARGA_LOJA_VENDA_VENDEDOR entries.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Common;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// CODIGO_VENDEDOR and NOME_VENDEDOR reject null but accept an empty string under
    /// DataAnnotations validation.
    /// </summary>
    [Audit(AuditType.Nenhum)]
	[Table("CRM_CARGA_LOJA_VENDEDOR", Schema = "LX_CRM")]
    public class CRM_CARGA_LOJA_VENDEDOR : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO
        /// </summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public Int32 ID_BELTARO {get; set;}

        /// <summary>
        /// ID_CARGA_LOJA_VENDEDOR
        /// </summary>
        [Column("ID_CARGA_LOJA_VENDEDOR", Order=1, TypeName="int")]
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_CARGA_LOJA_VENDEDOR {get; set;}

        /// <summary>
        /// CODIGO_VENDEDOR
        /// </summary>
        [Column("CODIGO_VENDEDOR", Order=2, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public String CODIGO_VENDEDOR {get; set;}

        /// <summary>
        /// NOME_VENDEDOR
        /// </summary>
        [Column("NOME_VENDEDOR", Order=3, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(120)]
        public String NOME_VENDEDOR {get; set;}

		/// <summary>
		/// CRM_CARGA_LOJA_VENDA points at this type through more than one navigation, so EF6 cannot
		/// pair the ends on its own. The string must match the property name on
		/// CRM_CARGA_LOJA_VENDA exactly.
		/// </summary>
		[InverseProperty("NTS_CARGA_LOJA_VENDEDOR_CAIXA")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA> NTT_CARGA_LOJA_VENDEDOR_CAIXA {get; set;}

		/// <summary>
		/// A second relationship from the same sale type, kept apart from the first by naming its
		/// own inverse.
		/// </summary>
		[InverseProperty("NTS_CARGA_LOJA_VENDEDOR_GERENTE")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA> NTT_CARGA_LOJA_VENDEDOR_GERENTE {get; set;}

		/// <summary>
		/// Pairs with the CRM_CARGA_LOJA_VENDEDOR navigation on CRM_CARGA_LOJA_VENDA_VENDEDOR,
		/// whose ID_CARGA_LOJA_VENDEDOR is required.
		/// </summary>
		[InverseProperty("CRM_CARGA_LOJA_VENDEDOR")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_VENDEDOR> CRM_CARGA_LOJA_VENDA_VENDEDOR_LISTA {get; set;}

    }

    public class CRM_CARGA_LOJA_VENDEDORConfiguration : EntityTypeConfiguration<CRM_CARGA_LOJA_VENDEDOR>
    {
        /// <summary>
        /// Empty, so all mapping for this entity comes from its attributes.
        /// </summary>
        public CRM_CARGA_LOJA_VENDEDORConfiguration()
        {
        }
    }
}
