using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

 namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// CLASSE REFERENTE À TABELA LNF_CONTROLE_PRAZO_NFE
    /// </summary> 
    [Table("LNF_CONTROLE_PRAZO_NFE", Schema = "LX_LNF")]
    [Audit(AuditType.OnlyChanges)]
    public class LNF_CONTROLE_PRAZO_NFE : IBeltaro
    {

        ///<summary>
        ///Coluna identificadora de registro excluido
        ///</summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Id Lnf Controle Prazo Nfe
        /// </summary>
        [Column("ID_CONTROLE_PRAZO_NFE", TypeName = "int", Order = 1)]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = @"Id Lnf Controle Prazo Nfe")]
        public Int32 ID_CONTROLE_PRAZO_NFE { get; set; }

        /// <summary>
        /// Id do País
        /// </summary> 
        [Column("ID_PAIS", TypeName = "smallint", Order = 2)]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public Int16 ID_PAIS { get; set; }

        /// <summary>
        /// Id da Unidade da Federação discriminada com a TABLE_NAME.UF_IBGE, que é a Unidade da Federação de atuação do Contribuinte
        /// </summary> 
        [Column("ID_UF", TypeName = "smallint", Order = 3)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public Int16? ID_UF { get; set; }

        /// <summary>
        /// Campo que traz o prazo de cancelamento permitido pelo SEFAZ, para cada Pais e cada UF!.
        /// </summary> 
        [Column("CANCELAMENTO_HORAS", TypeName = "int", Order = 4)]
        [Required]
        public Int32 CANCELAMENTO_HORAS { get; set; }

        /// <summary>
        /// Constrói uma instância de LNF_CONTROLE_PRAZO_NFE
        /// </summary>
        public LNF_CONTROLE_PRAZO_NFE() { }
				/// <summary>
				/// Every row needs a country, since ID_PAIS is required.
				/// </summary>
				public virtual GEO_PAIS GEO_PAIS { get; set; }
		
				/// <summary>
				/// ID_UF is nullable, so a row with no state applies at country level and this
				/// navigation is then null.
				/// </summary>
				public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
		}

    /// <summary>
    /// CLASSE REFERENTE A CONIGURAÇÃO DA TABELA LNF_CONTROLE_PRAZO_NFE
    /// </summary> 
    public class LNF_CONTROLE_PRAZO_NFEConfiguration : EntityTypeConfiguration<LNF_CONTROLE_PRAZO_NFE>
    {
        /// <summary>
        /// Construtor da classe LNF_CONTROLE_PRAZO_NFEConfiguration
        /// </summary>
        public LNF_CONTROLE_PRAZO_NFEConfiguration()
        {
         }
    }
}
