/*
 * Maps LX_LJV.LJV_LANCAMENTO_TIPO rows, each with two descriptions, three flags, an optional
 * external code and an optional LCF_OPERACAO_FINALIDADE. The LJV_CAIXA_LANCAMENTO and
 * LJV_LANCAMENTO_TIPO_LOJA rows that reference it are loaded into two collections through the
 * foreign keys on those entities.
 */
namespace Beltaro.Operacional.BM
{
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    using System.Data.SqlClient;
    using System.Transactions;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    #endregion
    [Audit]
    [Table("LJV_LANCAMENTO_TIPO", Schema = "LX_LJV")]
    public class LJV_LANCAMENTO_TIPO : IBeltaro
    {
        #region Propriedade(s)
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		
		/// <summary>
		/// The identity key is stored as smallint and so maps to short. Foreign keys to it, such as
		/// LJV_LANCAMENTO_TIPO_LOJA.ID_LANCAMENTO_TIPO, must use short as well.
		/// </summary>
		[Key, Column("ID_LANCAMENTO_TIPO", TypeName = "smallint", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Precision(5)]
		public short ID_LANCAMENTO_TIPO { get; set; }
		
		/// <summary>
		/// Validation fails on null but passes an empty string, and DESC_NAO_FISCAL below follows
		/// the same rule.
		/// </summary>
		[Column("DESC_LANCAMENTO", TypeName = "varchar", Order = 2), Required(AllowEmptyStrings = true), MaxLength(60)]
		public string DESC_LANCAMENTO { get; set; }
		
		[Column("INDICA_SAIDA", TypeName = "bit", Order = 3), Required, Precision(1)]
		public bool INDICA_SAIDA { get; set; }
		
		[Column("DESC_NAO_FISCAL", TypeName = "varchar", Order = 4), Required(AllowEmptyStrings = true), MaxLength(60)]
		public string DESC_NAO_FISCAL { get; set; }
		
		/// <summary>
		/// This foreign key is nullable, so a type may have no LCF_OPERACAO_FINALIDADE.
		/// </summary>
		[Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 5)]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
		public Nullable<int> ID_OPERACAO_FINALIDADE { get; set; }
		
		[Column("INATIVO", TypeName = "bit", Order = 6), Required, Precision(1)]
		public bool INATIVO { get; set; }
		
		[Column("EXIBE_CONFERENCIA_CAIXA", TypeName = "bit", Order = 7), Required, Precision(1)]
		public bool EXIBE_CONFERENCIA_CAIXA { get; set; }
		
		/// <summary>
		/// The column is not marked Required, so null is allowed, but a value longer than 3
		/// characters fails MaxLength.
		/// </summary>
		[Column("ID_INTEGRACAO_EXTERNO", TypeName = "varchar", Order = 8), Precision(3), MaxLength(3)]
		public string ID_INTEGRACAO_EXTERNO { get; set; }
		
		#endregion //Propriedade(s)
		
		#region Relacionamento(s)
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
        
        /// <summary>
        /// Each collection names its partner navigation property on the child entity, so each one
        /// pairs with that entity's own foreign key.
        /// </summary>
        [InverseProperty("LJV_LANCAMENTO_TIPO")]
        public virtual ICollection<LJV_CAIXA_LANCAMENTO> LJV_CAIXA_LANCAMENTO_LISTA { get; set; }
        
        [InverseProperty("LJV_LANCAMENTO_TIPO")]
        public virtual ICollection<LJV_LANCAMENTO_TIPO_LOJA> LJV_LANCAMENTO_TIPO_LOJA_LISTA { get; set; }
		#endregion //Relacionamento(s)
    }
    public class LJV_LANCAMENTO_TIPOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LANCAMENTO_TIPO>
    {
        #region Construtor(es)
        public LJV_LANCAMENTO_TIPOConfiguration()
        {
		}
        #endregion //Construtor(es)
    }
}
