/*
 * Models one GERA_ROMANEIO_RETORNO header, identified by stock-romaneio id, number, deposit and
 * status. Its item rows are reached through GERA_ROMANEIO_RETORNO_ITEM_LISTA. Errors are kept in
 * memory in OBS_LOG_ERRO, but unlike GERA_ROMANEIO there is no helper here to create that list.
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
    public class GERA_ROMANEIO_RETORNO : IBeltaro  {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Gera Romaneio Retorno")]
        public int ID_GERA_ROMANEIO_RETORNO { get; set; }
        /// <summary>
        /// A 64-bit id, wider than the int ids used elsewhere in this class.
        /// </summary>
        public long ID_STK_ROMANEIO { get; set; }
        public int NUMERO_ROMANEIO { get; set; }
        public int ID_BELTARO { get; set; }
        public Int32? ID_STK_DEPOSITO { get; set; }
        [MaxLength(10)]
        public string COD_DEPOSITO { get; set; }
        public int LX_STATUS_ROMANEIO { get; set; }
        /// <summary>
        /// Paired with the GERA_ROMANEIO_RETORNO navigation on each item.
        /// </summary>
        [InverseProperty("GERA_ROMANEIO_RETORNO")]
        public virtual ICollection<GERA_ROMANEIO_RETORNO_ITEM> GERA_ROMANEIO_RETORNO_ITEM_LISTA { get; set; }

        /// <summary>
        /// Null until assigned. Code adding messages must create the list first.
        /// </summary>
        public List<string> OBS_LOG_ERRO { get; set; }
    }

    /// <summary>
    /// Empty, so only attributes and conventions drive the mapping.
    /// </summary>
    public class GERA_ROMANEIO_RETORNOConfiguration : EntityTypeConfiguration<GERA_ROMANEIO_RETORNO>
    {
        public GERA_ROMANEIO_RETORNOConfiguration()
        {
        }
    }
}
