using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

 namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// CLASSE REFERENTE À TABELA LNF_DECLARACAO_EXPORTACAO
    /// </summary> 
    [Table("LNF_DECLARACAO_EXPORTACAO", Schema = "LX_LNF")]
    [Audit(AuditType.OnlyChanges)]
    public class LNF_DECLARACAO_EXPORTACAO : IBeltaro
    {

        ///<summary>
        ///Coluna identificadora de registro excluido
        ///</summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Id Declaracao Importacao
        /// </summary>
        [Column("ID_DECLARACAO_EXPORTACAO", TypeName = "int", Order = 1)]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = @"Id Declaracao Importacao")]
        public Int32 ID_DECLARACAO_EXPORTACAO { get; set; }

        /// <summary>
        /// Indica o tipo do conhecimento de embarque
        /// </summary> 
        [Column("LX_TIPO_DECLARACAO_EXPORTACAO", TypeName = "tinyint", Order = 2)]
        [Required]
        [Display(Name = @"Tipo do Conhecimento de Embarque")]
        [FunctionalPoint("DomainName[LX_TIPO_CONHECIMENTO_EMBARQUE]")]
        public Byte LX_TIPO_DECLARACAO_EXPORTACAO { get; set; }

        /// <summary>
        /// Número da Declaração de Exportação no SISCOMEX
        /// </summary> 
        [Column("NUMERO_DECLARACAO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(12)]
        [Display(Name = @"Número da DE")]
        public String NUMERO_DECLARACAO { get; set; }

        /// <summary>
        /// Data da Declaração de Exportação
        /// </summary> 
        [Column("DATA_DECLARACAO", TypeName = "datetime", Order = 4)]
        [Required]
        [Display(Name = @"Data da Declaração de Exportação")]
        public DateTime DATA_DECLARACAO { get; set; }

				/// <summary>
				/// Declaration side of the one-to-many with LNF_REGISTRO_EXPORTACAO.
				/// InverseProperty names the reference on the registration class and must be
				/// renamed with it.
				/// </summary>
				[InverseProperty("LNF_DECLARACAO_EXPORTACAO")]
				public virtual ICollection<LNF_REGISTRO_EXPORTACAO> LNF_REGISTRO_EXPORTACAO_LISTA { get; set; }
		
		/// <summary>
        /// Constrói uma instância de LNF_DECLARACAO_EXPORTACAO
        /// </summary>
        public LNF_DECLARACAO_EXPORTACAO() { }}

    /// <summary>
    /// CLASSE REFERENTE A CONIGURAÇÃO DA TABELA LNF_DECLARACAO_EXPORTACAO
    /// </summary> 
    public class LNF_DECLARACAO_EXPORTACAOConfiguration : EntityTypeConfiguration<LNF_DECLARACAO_EXPORTACAO>
    {
        /// <summary>
        /// Construtor da classe LNF_DECLARACAO_EXPORTACAOConfiguration
        /// </summary>
        public LNF_DECLARACAO_EXPORTACAOConfiguration()
        {
         }
    }
}
