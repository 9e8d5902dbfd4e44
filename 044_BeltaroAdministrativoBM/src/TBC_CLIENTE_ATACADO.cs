/*
 * Maps wholesale-customer settings in LX_TBC.TBC_CLIENTE_ATACADO as an extension of a TBC_PFJ row
 * that shares its key. Optional links reach a payment condition, a currency indicator and a rule
 * grouper. Price table, priority, blocking dates, freight, transport, notes and web-order fields
 * are plain columns. The configuration class restates the key's column name through the fluent
 * API.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("TBC_CLIENTE_ATACADO", Schema = "LX_TBC")]
    public class TBC_CLIENTE_ATACADO : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The key doubles as the foreign key to TBC_PFJ and is not generated. The caller sets it
        /// to the id of an existing TBC_PFJ, so there is at most one wholesale row for each such
        /// id.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [ForeignKey("TBC_PFJ")]
        [Column("ID_CLIENTE_ATACADO", Order = 1, TypeName = "int"), Precision(10)]
        public int ID_CLIENTE_ATACADO { get; set; }
        /// <summary>
        /// ID_TAB_PRECO has no ForeignKey and no navigation, so EF relates it to no other entity.
        /// </summary>
        [Column("ID_TAB_PRECO", Order = 2, TypeName = "int")]
        public Nullable<int> ID_TAB_PRECO { get; set; }
        [ForeignKey("TCS_MOEDA_INDICADOR")]
        [Column("ID_MOEDA_INDICADOR", Order = 3, TypeName = "smallint"), Precision(5)]
        public Nullable<short> ID_MOEDA_INDICADOR { get; set; }
        [ForeignKey("LCF_AGRUPADOR_REGRA")]
        [Display(Name = "Id Lcf Agrupador Regra")]
        [Column("ID_AGRUPADOR_REGRA", Order = 4, TypeName = "int")]
        public Nullable<int> ID_AGRUPADOR_REGRA { get; set; }
        [ForeignKey("LNF_CONDICAO_PAGAMENTO")]
        [Column("ID_CONDICAO_PAGAMENTO", Order = 5, TypeName = "int"), Precision(10)]
        public Nullable<int> ID_CONDICAO_PAGAMENTO { get; set; }
        [Column("PRIORIDADE", Order = 6, TypeName = "int"), Precision(10)]
        public Nullable<int> PRIORIDADE { get; set; }
        [Column("DT_BLOQUEIO_EXPEDICAO", Order = 7, TypeName = "datetime"), Precision(23), Scale(3)]
        public Nullable<DateTime> DT_BLOQUEIO_EXPEDICAO { get; set; }
        [Column("DT_BLOQUEIO_FATURAMENTO", Order = 8, TypeName = "datetime"), Precision(23), Scale(3)]
        public Nullable<DateTime> DT_BLOQUEIO_FATURAMENTO { get; set; }
        [Column("DT_BLOQUEIO_PEDIDOS", Order = 9, TypeName = "datetime"), Precision(23), Scale(3)]
        public Nullable<DateTime> DT_BLOQUEIO_PEDIDOS { get; set; }
        [Column("INDICA_FRANQUIA", Order = 10, TypeName = "bit"), Precision(1)]
        [Required]
        public bool INDICA_FRANQUIA { get; set; }
        /// <summary>
        /// The property name differs from its column: LX_MODALIDADE_FRETE is stored in
        /// LX_TIPO_FRETE, so raw SQL must use the column name.
        /// </summary>
        [Column("LX_TIPO_FRETE", Order = 11, TypeName = "int"), Precision(1)]
        [Required]
        public int LX_MODALIDADE_FRETE { get; set; }
        /// <summary>
        /// The tinyint column maps to byte, which limits values to 0–255.
        /// </summary>
        [Column("LX_VIA_TRANSPORTE", Order = 12, TypeName = "tinyint"), Precision(1)]
        [Required]
        public byte LX_VIA_TRANSPORTE { get; set; }
        /// <summary>
        /// MaxLength limits both notes to 250 characters and the web password below to 25.
        /// </summary>
        [Column("OBS_GERAL", Order = 13, TypeName = "varchar")]
        [MaxLength(250)]
        public string OBS_GERAL { get; set; }
        [Column("OBS_FATURAMENTO", Order = 14, TypeName = "varchar")]
        [MaxLength(250)]
        public string OBS_FATURAMENTO { get; set; }
        [Column("SENHA_PEDIDO_WEB", Order = 15, TypeName = "varchar")]
        [MaxLength(25)]
        public string SENHA_PEDIDO_WEB { get; set; }
        /// <summary>
        /// Required and non-nullable, so if it is never assigned it holds DateTime.MinValue when
        /// saved.
        /// </summary>
        [Column("DT_VENCTO_SENHA_WEB", Order = 16, TypeName = "datetime"), Precision(23), Scale(3)]
        [Required]
        public DateTime DT_VENCTO_SENHA_WEB { get; set; }
        [Column("INATIVO", Order = 17, TypeName = "bit"), Precision(1)]
        [Required]
        public bool INATIVO { get; set; }

        public virtual TBC_PFJ TBC_PFJ { get; set; }
        public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; }
        public virtual LCF_AGRUPADOR_REGRA LCF_AGRUPADOR_REGRA { get; set; }


    }

    public class TBC_CLIENTE_ATACADOConfiguration : EntityTypeConfiguration<TBC_CLIENTE_ATACADO>
    {
        public TBC_CLIENTE_ATACADOConfiguration()
        {
            // In EF6 fluent settings override data annotations, so this name wins over the Column
            // attribute. Both now give ID_CLIENTE_ATACADO, and renaming the column only in the
            // attribute would leave the mapping unchanged.
            this.Property<int>(e => e.ID_CLIENTE_ATACADO)
                .HasColumnName("ID_CLIENTE_ATACADO");
        }
    }
}
