using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Entidade de apoio OLAP pra acesso aos atributos de PFJ no formado SCD II
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("TBC_PFJ_ATRIBUTO_ESPECIALISTA", Schema = "LX_TBC")] 
	public class TBC_PFJ_ATRIBUTO_ESPECIALISTA : Beltaro.Tools.IBeltaro {
		/// <summary>
		/// Not part of the key. The key is the pair ID_PFJ and ID_PFJ_CHAVE_SK, and EF6 takes its
		/// order from Column Order, so ID_PFJ comes first. Both parts use
		/// DatabaseGeneratedOption.None, so the caller must set them before insert.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_BELTARO { get; set; }


        /// <summary>
        /// Código da Pessoa física ou jurídica
        /// </summary>
        [Key()]
        [Column("ID_PFJ", TypeName = "int", Order = 1)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required()]
        [ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int ID_PFJ { get; set; }


		/// <summary>
		/// Chave sequencial de cada atributo de PFJ da Tabela TBC_PFJ 
		/// </summary>
		[Key()]
		[Column("ID_PFJ_CHAVE_SK", TypeName = "int", Order = 2)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)] 
		[Required()]
		[Precision(10)] 
		public int ID_PFJ_CHAVE_SK { get; set; }


		/// <summary>
		/// ID Pfj Atributo 01 
		/// </summary>
		[Column("ID_PFJ_ATRIBUTO_01", TypeName = "smallint", Order = 3)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_01 { get; set; }


		/// <summary>
		/// ID PfJ Atributo 02...
		/// </summary>
		[Column("ID_PFJ_ATRIBUTO_02", TypeName = "smallint", Order = 4)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_02 { get; set; }


		/// <summary>
		/// ID Pfj Atributo 03...
		/// </summary>
		[Column("ID_PFJ_ATRIBUTO_03", TypeName = "smallint", Order = 5)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_03 { get; set; }


		/// <summary>
		/// Attributes 04 to 10 follow the pattern of 01 to 03: nullable smallint, with null meaning
		/// no value for that attribute. Any non-null value must fit in the short range, -32768 to
		/// 32767.
		/// </summary>
		[Column("ID_PFJ_ATRIBUTO_04", TypeName = "smallint", Order = 6)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_04 { get; set; }


		[Column("ID_PFJ_ATRIBUTO_05", TypeName = "smallint", Order = 7)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_05 { get; set; }


		[Column("ID_PFJ_ATRIBUTO_06", TypeName = "smallint", Order = 8)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_06 { get; set; }


		[Column("ID_PFJ_ATRIBUTO_07", TypeName = "smallint", Order = 9)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_07 { get; set; }


		[Column("ID_PFJ_ATRIBUTO_08", TypeName = "smallint", Order = 10)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_08 { get; set; }


		[Column("ID_PFJ_ATRIBUTO_09", TypeName = "smallint", Order = 11)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_09 { get; set; }


		[Column("ID_PFJ_ATRIBUTO_10", TypeName = "smallint", Order = 12)]
		[Precision(5)] 
		public short? ID_PFJ_ATRIBUTO_10 { get; set; }


        /// <summary>
        /// Optional and not part of the key, so it does not identify a row and may be null.
        /// </summary>
        [Column("UID_TABELA", TypeName = "uniqueidentifier", Order = 13)]
        public Guid? UID_TABELA { get; set; }


        //Propriedades de Navegação...
		public virtual TBC_PFJ TBC_PFJ { get; set; }


		//Construtor Padrão...
		public TBC_PFJ_ATRIBUTO_ESPECIALISTA() {
		}
	}

	//Classe de configuração no EF para a tabela TBC_PFJ_ATRIBUTO_ESPECIALISTA...
    public class TBC_PFJ_ATRIBUTO_ESPECIALISTAConfiguration : EntityTypeConfiguration<TBC_PFJ_ATRIBUTO_ESPECIALISTA>
    {
        /// <summary>
        /// Empty: the composite key depends on the Key and Column Order attributes. If those are
        /// removed, a HasKey call with both columns is needed here.
        /// </summary>
        public TBC_PFJ_ATRIBUTO_ESPECIALISTAConfiguration()
        {
        }
    }

}
