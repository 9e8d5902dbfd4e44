/*
 * Models a row attached to one GERA_ROMANEIO_ITEM. It holds identifiers of another note, namely
 * number, series, issuer CNPJ, issue date, access key and fiscal model, plus an optional link to
 * another stock item. Every field except the key and the parent id is nullable, and its mapping
 * comes only from attributes and conventions.
 */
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
    public class GERA_ROMANEIO_ITEM_NF_RELACIONADA  {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Gera Romaneio Item Nf Relacionada")]
        public int ID_GERA_ROMANEIO_ITEM_NF_RELACIONADA { get; set; }
        /// <summary>
        /// Required foreign key backing the GERA_ROMANEIO_ITEM navigation. Its parent collection
        /// pairs with that navigation via InverseProperty.
        /// </summary>
        [ForeignKey("GERA_ROMANEIO_ITEM")]
        [Display(Name = "Id Gera Romaneio Item")]
        public int ID_GERA_ROMANEIO_ITEM { get; set; }
        /// <summary>
        /// Optional 64-bit reference. Null means no related stock item is linked.
        /// </summary>
        public long? ID_STK_ROMANEIO_ITEM_RELACIONADO { get; set; }
        public Int64? NUMERO_NF { get; set; }
        [MaxLength(5)]
        public string SERIE_NF { get; set; }
        [MaxLength(14)]
        public string CNPJ_EMITENTE_NF { get; set; }
        public DateTime? DATA_EMISSAO_NF { get; set; }
        /// <summary>
        /// Up to 50 characters. A standard 44-digit access key fits.
        /// </summary>
        [MaxLength(50)]
        public string CHAVE_ACESSO_NF { get; set; }
        public int? ID_MODELO_FISCAL { get; set; }

        
        public virtual GERA_ROMANEIO_ITEM GERA_ROMANEIO_ITEM { get; set; }
     }
    /// <summary>
    /// Adds no fluent rules, so attributes and EF conventions alone shape the table.
    /// </summary>
    public class GERA_ROMANEIO_ITEM_NF_RELACIONADAConfiguration : EntityTypeConfiguration<GERA_ROMANEIO_ITEM_NF_RELACIONADA>
    {
        public GERA_ROMANEIO_ITEM_NF_RELACIONADAConfiguration()
        {
           
        }
    }
}
