/*
 * Maps status rows for Entity Framework 6 and exposes, for each status, the orders and order items
 * that use it. GALRALIO_PEDIDO_ITEM holds two navigations to this type, and the InverseProperty
 * names show GALRALIO_PEDIDO does too. Each collection here is therefore tied to exactly one of
 * those navigations by its string. The configuration class adds no fluent settings, so the
 * attributes alone decide the mapping.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    [AuditAttribute(default(AuditType))]
    [System.ComponentModel.DataAnnotations.Schema.Table("GALRALIO_PEDIDO_STATUS",Schema="LX_GALRALIO")]
    public class GALRALIO_PEDIDO_STATUS: IBeltaro
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO",TypeName="int",Order=0)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Int32 ID_BELTARO
        { get; set; }
        /// <summary>
        /// This key is assigned by the database on insert. An item's ID_PEDIDO_STATUS and
        /// ID_PEDIDO_STATUS_ANTERIOR both point at it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_PEDIDO_STATUS",TypeName="int",Order=1)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Documento Status")]
        public System.Int32 ID_PEDIDO_STATUS
        { get; set; }
        /// <summary>
        /// With AllowEmptyStrings, validation rejects null but accepts an empty description. The
        /// description holds at most 40 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DESC_STATUS",TypeName="varchar",Order=2)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.MaxLength(40)]
        public System.String DESC_STATUS
        { get; set; }
        /// <summary>
        /// The value belongs to the LX_STATUS_GALRALIO_PEDIDO domain named in FunctionalPoint.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_STATUS_GALRALIO_PEDIDO",TypeName="int",Order=3)]
        [System.ComponentModel.DataAnnotations.Required]
        [Beltaro.Tools.FunctionalPoint("DomainName[LX_STATUS_GALRALIO_PEDIDO]")]
        public System.Int32 LX_STATUS_GALRALIO_PEDIDO
        { get; set; }
        /// <summary>
        /// The bit column maps to Boolean, so a new object starts false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("INATIVO",TypeName="bit",Order=4)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Boolean INATIVO
        { get; set; }
        /// <summary>
        /// These two flags are required bits with no logic in this class; on a new object both
        /// start false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("INDICA_STATUS_PEDIDO",TypeName="bit",Order=5)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Boolean INDICA_STATUS_PEDIDO
        { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("INDICA_STATUS_ITEM",TypeName="bit",Order=6)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Boolean INDICA_STATUS_ITEM
        { get; set; }
    
        /// <summary>
        /// Each InverseProperty string names a navigation on GALRALIO_PEDIDO_ITEM or GALRALIO_PEDIDO. Without
        /// them, EF cannot tell which of the two foreign keys each collection belongs to.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("GALRALIO_PEDIDO_STATUS")]
        public virtual ICollection<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM_LISTA { get; set; }
        /// <summary>
        /// This collection holds the items whose ID_PEDIDO_STATUS_ANTERIOR points at this status,
        /// reached through their GALRALIO_PEDIDO_STATUS1 navigation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("GALRALIO_PEDIDO_STATUS1")]
        public virtual ICollection<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM_LISTA1 { get; set; }
        /// <summary>
        /// These collections pair with the GALRALIO_PEDIDO navigations named GALRALIO_PEDIDO_STATUS
        /// and GALRALIO_PEDIDO_STATUS1. Which column each one follows is set on GALRALIO_PEDIDO.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("GALRALIO_PEDIDO_STATUS")]
        public virtual ICollection<GALRALIO_PEDIDO> GALRALIO_PEDIDO_LISTA { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("GALRALIO_PEDIDO_STATUS1")]
        public virtual ICollection<GALRALIO_PEDIDO> GALRALIO_PEDIDO_LISTA1 { get; set; }
    }

    public class GALRALIO_PEDIDO_STATUSConfiguration : EntityTypeConfiguration<GALRALIO_PEDIDO_STATUS> 
    {
        public  GALRALIO_PEDIDO_STATUSConfiguration()
        {
        }
    }
}

#pragma warning restore 1591
