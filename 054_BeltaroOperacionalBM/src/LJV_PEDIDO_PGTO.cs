/*
 * Maps payment rows of LX_LJV.LJV_PEDIDO_PGTO to an Entity Framework 6 entity. Each row records a
 * payment of an order with an installment number, an amount and a due date. It has required links
 * to the order and a payment type, and optional card administrator, currency, bank, card network,
 * transaction and store fields. Navigation properties reach the parent order and the referenced
 * lookup rows, and an inverse collection gathers the rateio rows that reference this payment. The
 * configuration class pins VALOR to precision 14, scale 2 through the fluent API.
 */
namespace Beltaro.Operacional.BM
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	[Audit(default(AuditType))]
    [Table("LJV_PEDIDO_PGTO", Schema = "LX_LJV")]
    public class LJV_PEDIDO_PGTO : IBeltaro
    {
        #region Propriedades
        
		#region Mapeadas
        [Column("ID_BELTARO", Order = 0 , TypeName = "int")][Precision(10)][Required]
        public int ID_BELTARO { get; set; }  // id_beltaro (Length: 10) 
        /// <summary>
        /// Required link to LJV_TIPO_PGTO through the navigation named in [ForeignKey]; tinyint
        /// limits type ids to 0 to 255.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", Order = 1 , TypeName = "tinyint")][Precision(3)][ForeignKey("LJV_TIPO_PGTO")][Required]
        public byte LX_ID_TIPO_PGTO { get; set; }  // lx_id_tipo_pgto (Length: 3)
        /// <summary>
        /// Nullable foreign keys like this one and ID_MOEDA_INDICADOR make their relationships
        /// optional, so a payment may be saved with no card administrator or currency row.
        /// </summary>
        [Column("ID_ADM_CARTAO", Order = 2 , TypeName = "smallint")][Precision(5)][ForeignKey("LJV_ADM_CARTAO")]
        public short? ID_ADM_CARTAO { get; set; }  // id_adm_cartao (Length: 5) 
        [Column("ID_MOEDA_INDICADOR", Order = 3 , TypeName = "smallint")][Precision(5)][ForeignKey("TCS_MOEDA_INDICADOR")]
        public short? ID_MOEDA_INDICADOR { get; set; }  // id_moeda_indicador (Length: 5) 
        [Column("PARCELA", Order = 4 , TypeName = "int")][Precision(10)][Required]
        public int PARCELA { get; set; }  // parcela (Length: 10)
        [Column("VALOR", Order = 5 , TypeName = "numeric")][Precision(14)][Scale(2)]
        public decimal? VALOR { get; set; }  // valor (Length: 14)
        /// <summary>
        /// Non-nullable: an unset value stays at DateTime.MinValue, which lies before 1753, the
        /// earliest date a SQL datetime column accepts, so the insert fails.
        /// </summary>
        [Column("VENCIMENTO", Order = 6 , TypeName = "datetime")][Precision(23)][Scale(3)][Required]
        public DateTime VENCIMENTO { get; set; }  // vencimento (Length: 23)        
        /// <summary>
        /// char columns are fixed-length, so a shorter value such as a 3-character code comes back
        /// padded with spaces to 5; the same holds for the other char fields.
        /// </summary>
        [Column("BANCO", Order = 7 , TypeName = "char")][MaxLength(5)]
        public string BANCO { get; set; }  // banco (Length: 5) 
        [Column("AGENCIA", Order = 8 , TypeName = "char")][MaxLength(4)]
        public string AGENCIA { get; set; }  // agencia (Length: 4) 
        [Column("CONTA_CORRENTE", Order = 9 , TypeName = "varchar")][MaxLength(15)]
        public string CONTA_CORRENTE { get; set; }  // conta_corrente (Length: 15) 
        [Column("NUMERO_TITULO", Order = 10 , TypeName = "varchar")][MaxLength(128)]
        public string NUMERO_TITULO { get; set; }  // numero_titulo (Length: 128) 
        [Column("ID_REDE_CONTROLADORA", Order = 11 , TypeName = "char")][MaxLength(8)]
        public string ID_REDE_CONTROLADORA { get; set; }  // id_rede_controladora (Length: 8) 
        [Column("ID_BANDEIRA_TEF", Order = 12 , TypeName = "char")][MaxLength(8)]
        public string ID_BANDEIRA_TEF { get; set; }  // id_bandeira_tef (Length: 8)
        [Column("NSU_TEF", Order = 13 , TypeName = "varchar")][MaxLength(35)]
        public string NSU_TEF { get; set; }  // nsu_tef (Length: 35) 
        [Column("DATA_HORA_TEF", Order = 14 , TypeName = "datetime")][Precision(23)][Scale(3)]
        public DateTime? DATA_HORA_TEF { get; set; }  // data_hora_tef (Length: 23) 
        [Column("PARCELAS_CARTAO", Order = 15 , TypeName = "int")][Precision(5)][Required]
        public int PARCELAS_CARTAO { get; set; }  // parcelas_cartao (Length: 5)
        [Column("ID_PEDIDO", Order = 16 , TypeName = "bigint")][Precision(19)][ForeignKey("LJV_PEDIDO")][Required]
        public long ID_PEDIDO { get; set; }  // id_pedido (Length: 19)
        /// <summary>
        /// The primary key sits at column order 17 and is not generated by the database, so each
        /// new payment needs a unique id assigned before insert.
        /// </summary>
        [Column("ID_PEDIDO_PGTO", Order = 17 , TypeName = "bigint")][Precision(19)][Required][Key][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_PEDIDO_PGTO { get; set; }  // id_pedido_pgto (Length: 19) - Chave primária		
		[Column("LX_FORMA_PAGAMENTO", Order = 18 , TypeName = "int")]
        public int? LX_FORMA_PAGAMENTO { get; set; }  // lx_forma_pagamento (Length: 10)
        [Column("LX_BANDEIRA_OPERADORA_CARTAO", Order = 19 , TypeName = "int")]
        public int? LX_BANDEIRA_OPERADORA_CARTAO { get; set; }  // lx_bandeira_operadora_cartao (Length: 10)
        [Column("CNPJ_INTERMEDIADOR", Order = 20 , TypeName = "varchar")][MaxLength(19)]
        public string CNPJ_INTERMEDIADOR { get; set; }  // cnpj_intermediador (Length: 19)
        /// <summary>
        /// Stored as date: the time part is dropped, so 14:30 on a given day reads back as midnight
        /// of that day.
        /// </summary>
        [Column("DATA_PAGAMENTO", Order = 21 , TypeName = "date")][Precision(10)]
        public DateTime? DATA_PAGAMENTO { get; set; }  // data_pagamento (Length: 10)
        [Column("COD_LOJA_DESTINO", Order = 22 , TypeName = "char")][MaxLength(20)]
        public string COD_LOJA_DESTINO { get; set; }  // cod_loja_destino (Length: 20)
        [Column("CNPJ_LOJA_ORIGEM", Order = 23 , TypeName = "varchar")][MaxLength(20)]
        public string CNPJ_LOJA_ORIGEM { get; set; }  // cnpj_loja_origem (Length: 20)
        [Column("UF_LOJA_ORIGEM", Order = 24 , TypeName = "char")][MaxLength(2)]
        public string UF_LOJA_ORIGEM { get; set; }  // uf_loja_origem (Length: 2)
        [Column("COD_TERMINAL_ORIGEM", Order = 25 , TypeName = "char")][MaxLength(6)]
        public string COD_TERMINAL_ORIGEM { get; set; }  // cod_terminal_origem (Length: 6)
		#endregion

		#region Navegação
        /// <summary>
        /// Virtual navigations let EF6 lazy-loading proxies load the related row on first access
        /// when proxy creation is on.
        /// </summary>
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; } // LJV_PEDIDO_PGTO_FK_LJV_PEDIDO
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; } // LJV_PEDIDO_PGTO_FK_TCS_MOEDA_INDICADOR
        public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; } // LJV_PEDIDO_PGTO_FK_LJV_TIPO_PGTO
        public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; } // LJV_PEDIDO_PGTO_FK_LJV_ADM_CARTAO
        /// <summary>
        /// Pairs with LJV_PEDIDO_PGTO on the rateio side. The constructor leaves it null, so code
        /// building a new payment must assign a collection before adding rateios.
        /// </summary>
        [InverseProperty("LJV_PEDIDO_PGTO")]
        public virtual ICollection<LJV_PEDIDO_PGTO_RATEIO> LJV_PEDIDO_PGTO_RATEIO_LISTA { get; set; } // LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO_RATEIO_FK_LJV_PEDIDO_PGTO
		#endregion

		/// <summary> Constructor </summary>
        public LJV_PEDIDO_PGTO()
        {            
        }
        #endregion Propriedades
	}

    public  class LJV_PEDIDO_PGTOConfiguration : EntityTypeConfiguration<LJV_PEDIDO_PGTO>
    {
        #region Construtor
        public LJV_PEDIDO_PGTOConfiguration()
        {
            // Sets VALOR to 14,2 instead of EF6's default decimal mapping of 18,2, matching the
            // column.
            Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
        }
        #endregion Construtor        
    }
}
