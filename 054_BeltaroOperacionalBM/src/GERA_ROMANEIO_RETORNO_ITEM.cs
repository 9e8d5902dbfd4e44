/*
 * Models one item row under a GERA_ROMANEIO_RETORNO. It is linked by the required
 * ID_GERA_ROMANEIO_RETORNO foreign key and the matching navigation. The item holds a decimal(15,5)
 * quantity and an optional decimal(15,2) unit value. GERA_ROMANEIO_RETORNO_ITEMConfiguration
 * repeats those two precisions in fluent form.
 */
using Beltaro.Framework.BV;
using Beltaro.Tools;
using System;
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
    public class GERA_ROMANEIO_RETORNO_ITEM
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Gera Romaneio Item1")]
        public int ID_GERA_ROMANEIO_RETORNO_ITEM { get; set; }
        /// <summary>
        /// Nullable here, although the same id is non-nullable on GERA_ROMANEIO_ITEM.
        /// </summary>
        public Int32? ID_SKU { get; set; }
        /// <summary>
        /// A 64-bit id. No navigation is declared for it, so EF treats it as a plain column.
        /// </summary>
        [Display(Name = "Id Gera Romaneio Item")]
        public long ID_STK_ROMANEIO_ITEM { get; set; }
        /// <summary>
        /// Required foreign key behind the GERA_ROMANEIO_RETORNO navigation.
        /// </summary>
        [ForeignKey("GERA_ROMANEIO_RETORNO")]
        [Display(Name = "Id Gera Romaneio Retorno")]
        public int ID_GERA_ROMANEIO_RETORNO { get; set; }
        /// <summary>
        /// Non-nullable with scale 5. For example, 1234567890.12345 is the widest value, and an
        /// unset quantity saves as 0.
        /// </summary>
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ROMANEIO_ITEM { get; set; }
        public Int32? ID_GALRALIO_PEDIDO_ITEM { get; set; }
        [Precision(15)]
        [Scale(2)]
        public decimal? VALOR_UNITARIO { get; set; }


        public virtual GERA_ROMANEIO_RETORNO GERA_ROMANEIO_RETORNO { get; set; }
    }

    /// <summary>
    /// The quantity stays required and the unit value is optional, following their CLR nullability.
    /// </summary>
    public class GERA_ROMANEIO_RETORNO_ITEMConfiguration : EntityTypeConfiguration<GERA_ROMANEIO_RETORNO_ITEM>
    {
        public GERA_ROMANEIO_RETORNO_ITEMConfiguration()
        {
            Property(p => p.QTDE_ROMANEIO_ITEM).HasPrecision(15, 5);
            Property(p => p.VALOR_UNITARIO).HasPrecision(15, 2).IsOptional();
        }
    }
}
