/*
 * Maps LX_STK.STK_LOJA_SORTIMENTO_SKU, which ties one SKU to a required STK_LOJA_SORTIMENTO
 * parent. Each row carries eleven decimal quantity columns, a status byte, a manual-change flag
 * and optional links to a store, a second store, GALRALIO_PEDIDO and STK_ROMANEIO. Every decimal
 * column is numeric(15,5), declared by attributes and repeated in the configuration class. The
 * navigation properties are virtual, so Entity Framework proxies can load them lazily, and
 * GALRALIO_PEDIDO_ITEM_LISTA is the inverse of the STK_LOJA_SORTIMENTO_SKU navigation on
 * GALRALIO_PEDIDO_ITEM.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    [Beltaro.Tools.Audit]
    [Table("STK_LOJA_SORTIMENTO_SKU", Schema = "LX_STK")]
    public class STK_LOJA_SORTIMENTO_SKU : IBeltaro
    {
        public STK_LOJA_SORTIMENTO_SKU()
        { 
        }
		[Column("ID_BELTARO",               TypeName = "int",     Order = 0)]
		[Required]
		public System.Int32 ID_BELTARO { get; set; }

		/// <summary>
		/// This is an identity key assigned by the database on insert. Any value set before saving
		/// is replaced.
		/// </summary>
		[Key]
        [Column("ID_LOJA_SORTIMENTO_SKU",                TypeName = "int",     Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
        [Display(Name = "Id Loja Sortimento Produto")]
		public System.Int32 ID_LOJA_SORTIMENTO_SKU { get; set; }

		[Column("ID_LOJA_SORTIMENTO",          TypeName = "int",     Order = 2)]
		[Required]
        [Display(Name = "Id Loja Sortimento")]
		[ForeignKey("STK_LOJA_SORTIMENTO")]
		public System.Int32 ID_LOJA_SORTIMENTO { get; set; }

		/// <summary>
		/// The column is nullable, so this store link is optional. It drives LJV_LOJA, while
		/// ID_LOJA_ORIG_REMANEJAMENTO drives the second store navigation, LJV_LOJA1.
		/// </summary>
		[Column("ID_LOJA",                     TypeName = "int",     Order = 3)]
		[ForeignKey("LJV_LOJA")]
		public System.Int32? ID_LOJA { get; set; }

		[Column("ID_SKU",                      TypeName = "int",     Order = 4)]
		[Required]
		[ForeignKey("PRD_SKU_PRODUTO")]
		[Precision(10)]
		public System.Int32 ID_SKU { get; set; }

		/// <summary>
		/// Each numeric(15,5) column allows ten integer digits and five decimals, up to
		/// 9999999999.99999. Saving a larger value makes the insert or update fail.
		/// </summary>
		[Column("QTDE_MINIMO",                 TypeName = "numeric", Order = 5)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal QTDE_MINIMO { get; set; }

		[Column("QTDE_MAXIMO",                 TypeName = "numeric", Order = 6)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal QTDE_MAXIMO { get; set; }

		[Column("QTDE_IDEAL",                  TypeName = "numeric", Order = 7)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal QTDE_IDEAL { get; set; }

		/// <summary>
		/// The column is mapped to SQL Server datetime, whose range starts well after
		/// DateTime.MinValue. An unset DateTime therefore fails on save, so a value must be
		/// assigned before insert. Stored times are rounded to datetime's roughly 3 ms steps.
		/// </summary>
		[Column("DATA_ATUALIZACAO",            TypeName = "datetime", Order = 8)]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public System.DateTime DATA_ATUALIZACAO { get; set; }

		[Column("ESTOQUE_SALDO",               TypeName = "numeric", Order = 9)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal ESTOQUE_SALDO { get; set; }

		[Column("COMPRA_PENDENTE",             TypeName = "numeric", Order = 10)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal COMPRA_PENDENTE { get; set; }

		[Column("VENDA_PERIODO_1",             TypeName = "numeric", Order = 11)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal VENDA_PERIODO_1 { get; set; }

		[Column("VENDA_PERIODO_2",             TypeName = "numeric", Order = 12)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal VENDA_PERIODO_2 { get; set; }

		[Column("CONSUMO_DIA",                 TypeName = "numeric", Order = 13)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal CONSUMO_DIA { get; set; }

		[Column("NECESSIDADE_REPOSICAO",       TypeName = "numeric", Order = 14)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal NECESSIDADE_REPOSICAO { get; set; }

		[Column("QTDE_MINIMA_COMPRA",          TypeName = "numeric", Order = 15)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal QTDE_MINIMA_COMPRA { get; set; }

		[Column("LX_STATUS_GERACAO_COMPRA",         TypeName = "tinyint", Order = 16)]
		[Required]
		[Precision(1)]
		[FunctionalPoint("DomainName[LX_STATUS_GERACAO_COMPRA]")]
		public System.Byte LX_STATUS_GERACAO_COMPRA { get; set; }

		[Column("INDICA_ALTERACAO_MANUAL",             TypeName = "bit",     Order = 17)]
		[Required]
		[Precision(1)]
		public System.Boolean INDICA_ALTERACAO_MANUAL { get; set; }

		[Column("DIAS_VENDA",                  TypeName = "int",     Order = 18)]
		[Required]
		public System.Int32 DIAS_VENDA { get; set; }

		[Column("NECESSIDADE_REPOSICAO_CALCULADO",      TypeName = "numeric", Order = 19)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public System.Decimal NECESSIDADE_REPOSICAO_CALCULADO { get; set; }

		/// <summary>
		/// This is the second optional store link. Its ForeignKey name pairs it with LJV_LOJA1, so
		/// Entity Framework keeps the two relationships to LJV_LOJA apart.
		/// </summary>
		[Column("ID_LOJA_ORIG_REMANEJAMENTO",       TypeName = "int",     Order = 20)]
		[ForeignKey("LJV_LOJA1")]
		public System.Int32? ID_LOJA_ORIG_REMANEJAMENTO { get; set; }

		[Column("ID_GALRALIO_PEDIDO",                    TypeName = "int",     Order = 21)]
		[ForeignKey("GALRALIO_PEDIDO")]
		[Precision(10)]
		public System.Int32? ID_GALRALIO_PEDIDO { get; set; }

		/// <summary>
		/// The column is bigint, hence Int64. It is nullable, so the STK_ROMANEIO link is optional.
		/// </summary>
		[Column("ID_STK_ROMANEIO",                   TypeName = "bigint",  Order = 22)]
        [Display(Name = "Id Stk Romaneio")]
		[ForeignKey("STK_ROMANEIO")]
		public System.Int64? ID_STK_ROMANEIO { get; set; }

        public virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
        
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        
        public virtual LJV_LOJA LJV_LOJA1 { get; set; }
        
        public virtual STK_LOJA_SORTIMENTO STK_LOJA_SORTIMENTO { get; set; }
        
        public virtual GALRALIO_PEDIDO GALRALIO_PEDIDO { get; set; }
        
        public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }
		
        /// <summary>
        /// InverseProperty pairs this collection with the STK_LOJA_SORTIMENTO_SKU navigation on
        /// GALRALIO_PEDIDO_ITEM. The constructor does not create the collection, so it is null on a
        /// new instance until it is assigned or loaded.
        /// </summary>
        [InverseProperty("STK_LOJA_SORTIMENTO_SKU")]
		public virtual ICollection<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM_LISTA { get; set; }

    }

    public class STK_LOJA_SORTIMENTO_SKUConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_LOJA_SORTIMENTO_SKU>
    {
        public STK_LOJA_SORTIMENTO_SKUConfiguration()
        {
            // There is one call for each of the eleven decimal properties, each setting
            // numeric(15,5) instead of Entity Framework's (18,2) default. A decimal property added
            // later needs a matching call here to keep its five decimals.
            this.Property(p => p.QTDE_MINIMO).HasPrecision(15, 5);
            this.Property(p => p.QTDE_MAXIMO).HasPrecision(15, 5);
            this.Property(p => p.QTDE_IDEAL).HasPrecision(15, 5);
            this.Property(p => p.ESTOQUE_SALDO).HasPrecision(15, 5);
            this.Property(p => p.COMPRA_PENDENTE).HasPrecision(15, 5);
            this.Property(p => p.VENDA_PERIODO_1).HasPrecision(15, 5);
            this.Property(p => p.VENDA_PERIODO_2).HasPrecision(15, 5);
            this.Property(p => p.CONSUMO_DIA).HasPrecision(15, 5);
            this.Property(p => p.NECESSIDADE_REPOSICAO).HasPrecision(15, 5);
            this.Property(p => p.QTDE_MINIMA_COMPRA).HasPrecision(15, 5);
            this.Property(p => p.NECESSIDADE_REPOSICAO_CALCULADO).HasPrecision(15, 5);
        }
    }
}
