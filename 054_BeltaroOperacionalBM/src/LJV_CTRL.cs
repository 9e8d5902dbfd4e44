using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
#pragma warning disable 1591

	/// <summary>
	/// Daily control record for a store till, tied to a company group through IGpecon; its status
	/// changes are kept in LJV_CTRL_LOG.
	/// </summary>
	[Audit(AuditType.None)]
	[Table("LJV_CTRL", Schema="LX_LJV")]
	public class LJV_CTRL : IBeltaro, IGpecon
	{
        [Column("ID_BELTARO", TypeName="int", Order=0), Required]
		public int ID_BELTARO { get; set; } // ID_BELTARO (length: 4)

		/// <summary>
		/// Group id is required and sits alongside the single-column key; the child relations are
		/// described as pointing through both ID_GPECON and ID_CONTROLE, while only ID_CONTROLE is
		/// marked as key.
		/// </summary>
		[Column("ID_GPECON", TypeName="int", Order=1), Required, ForeignKey("TBC_GRUPO_ECONOMICO"), Precision(10)]
		public int ID_GPECON { get; set; } // ID_GPECON (length: 4)

		/// <summary>
		/// Control ids are assigned by the application; a unique value must be set before insert.
		/// </summary>
		[Key, Column("ID_CONTROLE", TypeName="bigint", Order=2), Required, DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long ID_CONTROLE { get; set; } // ID_CONTROLE (length: 8)

		/// <summary>
		/// Identificação do caixa aberto em loja.
		/// </summary>
		[Column("ID_FILIAL_PFJ", TypeName="int", Order=3), Required, ForeignKey("TBC_FILIAL")]
		public int ID_FILIAL_PFJ { get; set; } // ID_FILIAL_PFJ (length: 4)
		
		/// <summary>
		/// Store, branch and manager are all required links, so the referenced rows must exist
		/// before this record is saved.
		/// </summary>
		[Column("ID_LOJA", TypeName="int", Order=4), Required, ForeignKey("LJV_LOJA")]
		public int ID_LOJA { get; set; } // ID_LOJA (length: 4)

		/// <summary>
		/// Pessoa do tipo gerente que executou as ações de liberação de troco.
		/// </summary>
		[Column("ID_GERENTE_LOJA", TypeName="int", Order=5), Required, ForeignKey("LJV_VENDEDOR")]
		public int ID_GERENTE_LOJA { get; set; } // ID_GERENTE_LOJA (length: 4)

		/// <summary>
		/// Data de criação do movimento de caixa.
		/// </summary>
		[Column("DATA_CTRL", TypeName="datetime", Order=6), Required, Precision(16)]
		public DateTime DATA_CTRL { get; set; } // DATA_CTRL (length: 16)

		/// <summary>
		/// Controle de caixa da loja em que o movimento de venda será realizado..
		/// </summary>
		[Column("LX_STATUS_OPERACAO", TypeName="tinyint", Order=7), Required, FunctionalPoint("DomainName[LX_STATUS_OPERACAO]"), Precision(3)]
		public byte LX_STATUS_OPERACAO { get; set; } // LX_STATUS_OPERACAO (length: 1)

		/// <summary>
		/// Controle do status de registro...
		/// </summary>
		[Column("LX_STATUS_REGISTRO", TypeName="tinyint", Order=8), Required, FunctionalPoint("DomainName[LX_STATUS_REGISTRO]"), Precision(3)]
		public byte LX_STATUS_REGISTRO { get; set; } // LX_STATUS_REGISTRO (length: 1)

		/// <summary>
		/// Optional shipment link; null when no sales shipment belongs to this control.
		/// </summary>
		[Column("ID_STK_ROMANEIO_LOJA_VENDA", TypeName="bigint", Order=9), Display (Name="Id Stk Romaneio"), ForeignKey("STK_ROMANEIO")]
		public long? ID_STK_ROMANEIO_LOJA_VENDA { get; set; } // ID_STK_ROMANEIO_LOJA_VENDA (length: 8)

		// Foreign keys

		/// <summary>
		/// Parent TBC_FILIAL pointed by [LJV_CTRL].([ID_FILIAL_PFJ]) (FK_LJV_CTRL_REFERENCE_TBC_FILIAL)
		/// </summary>
		public virtual TBC_FILIAL TBC_FILIAL { get ; set; } // FK_LJV_CTRL_REFERENCE_TBC_FILIAL

		/// <summary>
		/// Parent TBC_GRUPO_ECONOMICO pointed by [LJV_CTRL].([ID_GPECON]) (FK_LJV_CTRL_REFERENCE_TBC_GRUPO_ECONOMICO)
		/// </summary>
		public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get ; set; } // FK_LJV_CTRL_REFERENCE_TBC_GRUPO_ECONOMICO

		/// <summary>
		/// Parent LJV_VENDEDOR pointed by [LJV_CTRL].([ID_GERENTE_LOJA]) (FK_LJV_CTRL_REFERENCE_LJV_VENDEDOR)
		/// </summary>
		public virtual LJV_VENDEDOR LJV_VENDEDOR { get ; set; } // FK_LJV_CTRL_REFERENCE_LJV_VENDEDOR

		/// <summary>
		/// Parent LJV_LOJA pointed by [LJV_CTRL].([ID_LOJA]) (FK_LJV_CTRL_REFERENCE_LJV_LOJA)
		/// </summary>
		public virtual LJV_LOJA LJV_LOJA { get ; set; } // FK_LJV_CTRL_REFERENCE_LJV_LOJA

		/// <summary>
		/// Parent STK_ROMANEIO pointed by [LJV_CTRL].([ID_STK_ROMANEIO_LOJA_VENDA]) (FK_LJV_CTRL_REFERENCE_STK_ROMANEIO)
		/// </summary>
		public virtual STK_ROMANEIO STK_ROMANEIO { get ; set; } // FK_LJV_CTRL_REFERENCE_STK_ROMANEIO


		// Reverse navigation

		/// <summary>
		/// Child LJV_CAIXA_CTRL where [LJV_CTRL].[ID_GPECON], [LJV_CTRL].[ID_CONTROLE] point to this entity (FK_LJV_CAIXA_RH_REFERENCE_LJV_CTRL)
		/// </summary>
		[InverseProperty("LJV_CTRL")]
		public virtual ICollection<LJV_CAIXA_CTRL> LJV_CAIXA_CTRL_LISTA { get; set; }

		/// <summary>
		/// Child LJV_CTRL_CONFERENCIA where [LJV_CTRL].[ID_GPECON], [LJV_CTRL].[ID_CONTROLE] point to this entity (FK_LJV_CTRL_CONFERENCIA_REFERENCE_LJV_CTRL)
		/// </summary>
		[InverseProperty("LJV_CTRL")]
		public virtual ICollection<LJV_CTRL_CONFERENCIA> LJV_CTRL_CONFERENCIA_LISTA { get; set; }

		/// <summary>
		/// Child LJV_CTRL_LOG where [LJV_CTRL].[ID_GPECON], [LJV_CTRL].[ID_CONTROLE] point to this entity (FK_LJV_CTRL_LOG_REFERENCE_LJV_CTRL)
		/// </summary>
		[InverseProperty("LJV_CTRL")]
		public virtual ICollection<LJV_CTRL_LOG> LJV_CTRL_LOG_LISTA { get; set; }

		/// <summary>
		/// Initialize a new LJV_CTRL.
		/// </summary>
		public LJV_CTRL()
		{
		}
	}

    /// <summary>
    /// LJV_CTRL's EntityTypeConfiguration
    /// </summary>
	public class LJV_CTRLConfiguration : EntityTypeConfiguration<LJV_CTRL>
	{
		/// <summary>
		/// Configure entity mapping rule
		/// </summary>
	    public LJV_CTRLConfiguration()
		{
		}
	}

#pragma warning restore 1591
}
