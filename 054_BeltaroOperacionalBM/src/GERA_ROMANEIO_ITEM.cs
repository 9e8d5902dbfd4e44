/*
 * Models one item line of a GERA_ROMANEIO header, tied to that header by ID_GERA_ROMANEIO and the
 * GERA_ROMANEIO navigation. Each item in turn owns a list of GERA_ROMANEIO_ITEM_NF_RELACIONADA
 * rows. Quantities are decimal(15,5) and values are decimal(15,2). GERA_ROMANEIO_ITEMConfiguration
 * repeats these precisions in fluent form and marks the nullable ones optional.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Spatial;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
namespace Beltaro.Operacional.BM
{
    public class GERA_ROMANEIO_ITEM  {
         /// <summary>
         /// Identity column, set by the database on insert.
         /// </summary>
         [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
         [Display(Name = "Id Gera Romaneio Item")]
         public int ID_GERA_ROMANEIO_ITEM { get; set; }
         /// <summary>
         /// Plain int factors. Each defaults to 0 when unset, and the type puts no range on them.
         /// </summary>
         public int LX_FATOR_STK_MOV_QTDE
         {
             get; set;
         }
         public int LX_FATOR_STK_MOV_VALOR
         {
             get; set;
         }
         /// <summary>
         /// Scale 5 leaves 10 integer digits, so 1234567890.12345 is the widest value. Being
         /// non-nullable, the quantity is always sent, and 0 is sent if unset.
         /// </summary>
         [Precision(15)]
         [Scale(5)]
         public decimal QTDE_ROMANEIO_ITEM { get; set; }
         [Precision(15)]
         [Scale(2)]
         public decimal? VALOR_ROMANEIO_ITEM { get; set; }
         /// <summary>
         /// Nullable, so "nothing returned" can be null rather than 0.
         /// </summary>
         [Precision(15)]
         [Scale(5)]
         public decimal? QTDE_ROMANEIO_ITEM_RETORNADO { get; set; }
         /// <summary>
         /// Non-nullable foreign key behind the GERA_ROMANEIO navigation. Every item must point to
         /// an existing header.
         /// </summary>
         [ForeignKey("GERA_ROMANEIO")]
         [Display(Name = "ID GeraRomaneio")]
         public int ID_GERA_ROMANEIO { get; set; }
         public int ID_SKU { get; set; }
         public Int32? NUMERO_PEDIDO_COMPRA { get; set; }
         [Precision(15)]
         [Scale(2)]
         public decimal? VALOR_COMPOE_MEDIO { get; set; }
         [Precision(15)]
         [Scale(2)]
         public decimal? VALOR_ACRESCIMO_ITEM { get; set; }
         [Precision(15)]
         [Scale(2)]
         public decimal? VALOR_DESCONTO_ITEM { get; set; }
         public int? ID_GALRALIO_PEDIDO_ITEM { get; set; }
         [MaxLength(40)]
         public string NUMERO_SERIE { get; set; }
         /// <summary>
         /// Non-nullable decimal(15,2), so an unset value is saved as 0 rather than null.
         /// </summary>
         [Precision(15)]
         [Scale(2)]
         public decimal VALOR_ADICIONAL_CM_GERENCIAL { get; set; }
         
        public virtual GERA_ROMANEIO GERA_ROMANEIO { get; set; }
        /// <summary>
        /// Paired with the GERA_ROMANEIO_ITEM navigation on each related row.
        /// </summary>
        [InverseProperty("GERA_ROMANEIO_ITEM")]
        public virtual ICollection<GERA_ROMANEIO_ITEM_NF_RELACIONADA> GERA_ROMANEIO_ITEM_NF_RELACIONADA_LISTA { get; set; }

     }

    /// <summary>
    /// QTDE_ROMANEIO_ITEM and VALOR_ADICIONAL_CM_GERENCIAL get no IsOptional because their
    /// non-nullable types already make them required.
    /// </summary>
    public class GERA_ROMANEIO_ITEMConfiguration : EntityTypeConfiguration<GERA_ROMANEIO_ITEM>
    {
        public GERA_ROMANEIO_ITEMConfiguration()
        {
            Property(p => p.QTDE_ROMANEIO_ITEM).HasPrecision(15,5);
            Property(p =>p.VALOR_ROMANEIO_ITEM).HasPrecision(15,2).IsOptional();
            Property(p => p.QTDE_ROMANEIO_ITEM_RETORNADO).HasPrecision(15, 5).IsOptional();
            Property(p => p.VALOR_COMPOE_MEDIO).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_ACRESCIMO_ITEM).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_ADICIONAL_CM_GERENCIAL).HasPrecision(15, 2);
        }
    }
}
