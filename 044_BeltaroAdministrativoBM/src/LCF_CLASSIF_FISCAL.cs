using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;

#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Classe que representa a entidade LCF_CLASSIF_FISCAL. Essa entidade é do tipo LCF_CLASSIFICACAO_FISCAL.
	/// </summary>
	[AuditAttribute(AuditType.None)]
    [Table("LCF_CLASSIFICACAO_FISCAL", Schema = "LX_LCF")]
	public class LCF_CLASSIF_FISCAL : LCF_CLASSIFICACAO_FISCAL
	{
		#region Associações


				/// <summary>
		/// Obtém uma coleção de LCF_COD_ESPECIFICADOR_ST_CLASSIF
		/// </summary>
		[InverseProperty("LCF_CLASSIF_FISCAL")]
		public virtual ICollection<LCF_COD_ESPECIFICADOR_ST_CLASSIF> LCF_COD_ESPECIFICADOR_ST_CLASSIF_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_IMPOSTO_EMBUTIDO
		/// </summary>
		[InverseProperty("LCF_CLASSIF_FISCAL")]
		public virtual ICollection<LCF_IMPOSTO_EMBUTIDO> LCF_IMPOSTO_EMBUTIDO_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_IMPOSTO_REGRA
		/// </summary>
		[InverseProperty("LCF_CLASSIF_FISCAL")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_IMPOSTO_REGRA
		/// </summary>
		[InverseProperty("LCF_CLASSIF_FISCAL1")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_IMPOSTO_REGRA_NCM
		/// </summary>
		[InverseProperty("NTS_CLASSIF_FISCAL_FINAL")]
		public virtual ICollection<LCF_IMPOSTO_REGRA_NCM> NTT_CLASSIF_FISCAL_FINAL { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_IMPOSTO_REGRA_NCM
		/// </summary>
		[InverseProperty("NTS_CLASSIF_FISCAL_INICIAL")]
		public virtual ICollection<LCF_IMPOSTO_REGRA_NCM> NTT_CLASSIF_FISCAL_INICIAL { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LNF_NOTA_FISCAL_ITEM_ENTRADA
		/// </summary>
		[InverseProperty("LCF_CLASSIF_FISCAL")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LNF_NOTA_FISCAL_ITEM_SAIDA
		/// </summary>
		[InverseProperty("LCF_CLASSIF_FISCAL")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de PRD_ITEM_FISCAL
		/// </summary>
		[InverseProperty("LCF_CLASSIF_FISCAL")]
		public virtual ICollection<PRD_ITEM_FISCAL> PRD_ITEM_FISCAL_LISTA { get; set; }

		#endregion
	}

	/// <summary>
	/// Classe que representa o mapeamento da entidade LCF_CLASSIF_FISCAL para o banco de dados.
	/// </summary>
    public class LCF_CLASSIF_FISCALConfiguration : EntityTypeConfiguration<LCF_CLASSIF_FISCAL>
    {
        #region Construtores

		/// <summary>
		/// Construtor para gerar o mapeamento da entidade LCF_CLASSIF_FISCAL para o banco de dados.
		/// </summary>
        public LCF_CLASSIF_FISCALConfiguration()
        {
             // Makes LX_TIPO_CLASSIF_FISCAL the discriminator for this type in the
             // LCF_CLASSIFICACAO_FISCAL table, which is shared with the base type. Entity
             // Framework loads a row as LCF_CLASSIF_FISCAL only when that column equals 1, and
             // writes 1 into it when a new instance is inserted. Rows with any other value are
             // never returned by queries on this type. So changing the 1, or reusing it for
             // another subtype, changes which existing rows this class and its navigation lists
             // can see. In Entity Framework 6, a column used this way cannot also be mapped as an
             // ordinary property on the entity. Any code that needs the type should check the
             // runtime type rather than read the column.
             Map(m => m.Requires("LX_TIPO_CLASSIF_FISCAL").HasValue(1));
		}

		#endregion
    }
}
