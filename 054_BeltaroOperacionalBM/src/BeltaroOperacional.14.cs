/*
 * Gives this context lazily built, filtered query sets, one property per table and one for a view,
 * each cached in its own backing field. On the first read, a getter builds the set and adds
 * filters taken from the context's state: the tenant id, the group id or group list, and the list
 * of branch ids. Which of these filters a set gets, and through which related row it reaches the
 * columns, varies from set to set. Because filters are added only at creation, IdBeltaro,
 * IdGpecon, IdGpeconList, IsUserMultiGpecon and Filiais must hold their final values before any of
 * these properties is first read.
 */
namespace Beltaro.Operacional.BM
{
	using System;
	using System.Linq;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Linq.Expressions;
	using Beltaro.Tools;
	using Beltaro.LinqExtensions;

	public partial class BeltaroOperacional : DbContext
	{
		#region ExtendedDbSets

		/// <summary>
		/// Each data set is created on the first read and gets its filters only then. Changing
		/// IdBeltaro, IdGpecon, IdGpeconList or Filiais afterwards does not add or remove filters
		/// on a set that already exists. An IdBeltaro of zero or below adds no tenant filter at
		/// all.
		/// </summary>
		public ExtendedDbSet<STK_ROMANEIO_NF_RELACIONADA> STK_ROMANEIO_NF_RELACIONADA
		{
			get
			{
				// The null test is the only thing that triggers building and filtering. Once the
				// field holds a set, later reads return it as it is, with no check of the
				// context's current ids.
				if (this._sTK_ROMANEIO_NF_RELACIONADA == null)
				{
					this._sTK_ROMANEIO_NF_RELACIONADA = new ExtendedDbSet<STK_ROMANEIO_NF_RELACIONADA>(this);
					// The lambda captures this context rather than a copied value, so _idBeltaro
					// is read when the query is translated, not when the filter is set.
					if (this.IdBeltaro > 0) this._sTK_ROMANEIO_NF_RELACIONADA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._sTK_ROMANEIO_NF_RELACIONADA;
			}
			set
			{
				// The getter rebuilds only when the field is null. Assigning null therefore makes
				// the next read build a new set with the filters that fit the context's state at
				// that moment. Assigning another set makes the getter return that set unchanged,
				// with whatever filters it already carries, because the getter adds none to a
				// non-null field.
				if (this._sTK_ROMANEIO_NF_RELACIONADA != value) this._sTK_ROMANEIO_NF_RELACIONADA = value;
			}
		}
		/// <summary>
		/// Like STK_ROMANEIO_NF_RELACIONADA, this set is filtered by tenant only, with no group or
		/// branch restriction, however IdGpecon or Filiais are set.
		/// </summary>
		public ExtendedDbSet<STK_ROMANEIO_ITEM_RELACAO> STK_ROMANEIO_ITEM_RELACAO
		{
			get
			{
				if (this._sTK_ROMANEIO_ITEM_RELACAO == null)
				{
					this._sTK_ROMANEIO_ITEM_RELACAO = new ExtendedDbSet<STK_ROMANEIO_ITEM_RELACAO>(this);
					if (this.IdBeltaro > 0) this._sTK_ROMANEIO_ITEM_RELACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._sTK_ROMANEIO_ITEM_RELACAO;
			}
			set
			{
				if (this._sTK_ROMANEIO_ITEM_RELACAO != value) this._sTK_ROMANEIO_ITEM_RELACAO = value;
			}
		}
		public ExtendedDbSet<STK_MOV_SKU_INTEGRACAO_LOG> STK_MOV_SKU_INTEGRACAO_LOG
		{
			get
			{
				if (this._sTK_MOV_SKU_INTEGRACAO_LOG == null)
				{
					this._sTK_MOV_SKU_INTEGRACAO_LOG = new ExtendedDbSet<STK_MOV_SKU_INTEGRACAO_LOG>(this);
					if (this.IdBeltaro > 0) this._sTK_MOV_SKU_INTEGRACAO_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					// A group list wins over the single IdGpecon only when it has two or more
					// entries. For example, with IdGpeconList = {3, 7}, rows whose TBC_FILIAL has
					// group 3 or 7 pass, and IdGpecon is ignored. With IdGpeconList = {3}, Count()
					// is 1, so control falls to the single-group branch and uses IdGpecon instead
					// of the list's 3. With IdGpeconList null, the single-group branch is used
					// too.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._sTK_MOV_SKU_INTEGRACAO_LOG.SetFilter(e => this.IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._sTK_MOV_SKU_INTEGRACAO_LOG.SetFilter(e => e.TBC_FILIAL.ID_GPECON == this._idGpecon, true);
					// The branch filter is added on top of the tenant and group filters, and only
					// when Filiais has at least one entry. A null or empty Filiais adds no branch
					// restriction at all. It does not mean that no branches are allowed.
					if (this.Filiais != null && this.Filiais.Count() > 0) this._sTK_MOV_SKU_INTEGRACAO_LOG.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
				return this._sTK_MOV_SKU_INTEGRACAO_LOG;
			}
			set
			{
				if (this._sTK_MOV_SKU_INTEGRACAO_LOG != value) this._sTK_MOV_SKU_INTEGRACAO_LOG = value;
			}
		}
		public ExtendedDbSet<STK_MOV_SKU_INTEGRACAO> STK_MOV_SKU_INTEGRACAO
		{
			get
			{
				if (this._sTK_MOV_SKU_INTEGRACAO == null)
				{
					this._sTK_MOV_SKU_INTEGRACAO = new ExtendedDbSet<STK_MOV_SKU_INTEGRACAO>(this);
					if (this.IdBeltaro > 0) this._sTK_MOV_SKU_INTEGRACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					// The single-group filter is skipped when IdGpecon is zero or below. It is
					// also skipped for a multi-group user whose IdGpecon equals IdBeltaro. For
					// example, with IsUserMultiGpecon = true and IdGpecon = IdBeltaro = 12, no
					// group filter is added. With IsUserMultiGpecon = false and IdGpecon = 12,
					// rows must have group 12.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._sTK_MOV_SKU_INTEGRACAO.SetFilter(e => this.IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._sTK_MOV_SKU_INTEGRACAO.SetFilter(e => e.TBC_FILIAL.ID_GPECON == this._idGpecon, true);
					// Here the branch is matched on the row's own ID_FILIAL_PFJ, while the group,
					// in the lines above, is taken from its TBC_FILIAL.
					if (this.Filiais != null && this.Filiais.Count() > 0) this._sTK_MOV_SKU_INTEGRACAO.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
				return this._sTK_MOV_SKU_INTEGRACAO;
			}
			set
			{
				if (this._sTK_MOV_SKU_INTEGRACAO != value) this._sTK_MOV_SKU_INTEGRACAO = value;
			}
		}
		public ExtendedDbSet<STK_ROMANEIO_LOG> STK_ROMANEIO_LOG
		{
			get
			{
				if (this._sTK_ROMANEIO_LOG == null)
				{
					this._sTK_ROMANEIO_LOG = new ExtendedDbSet<STK_ROMANEIO_LOG>(this);
					if (this.IdBeltaro > 0) this._sTK_ROMANEIO_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					// This log's rows are filtered by group and branch through their STK_ROMANEIO
					// member, so both the group test and the branch test use the related
					// romaneio's ID_GPECON and ID_FILIAL_PFJ, not columns on the log row.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._sTK_ROMANEIO_LOG.SetFilter(e => this.IdGpeconList.Contains(e.STK_ROMANEIO.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._sTK_ROMANEIO_LOG.SetFilter(e => e.STK_ROMANEIO.ID_GPECON == this._idGpecon, true);
					if (this.Filiais != null && this.Filiais.Count() > 0) this._sTK_ROMANEIO_LOG.SetFilter(e => this.Filiais.Contains(e.STK_ROMANEIO.ID_FILIAL_PFJ), true);
				}
				return this._sTK_ROMANEIO_LOG;
			}
			set
			{
				if (this._sTK_ROMANEIO_LOG != value) this._sTK_ROMANEIO_LOG = value;
			}
		}
		public DbSetView<RomaneioStkSaldoView> RomaneioStkSaldoView
		{
			get
			{
				if (this._romaneioStkSaldoView == null)
				{
					// The view is built once, on first read, with GetQuery(this) producing its
					// base query from this context. GetQueryByParam is handed over as a method
					// group and is not called here. Setting the field to null makes the next read
					// run GetQuery again.
					this._romaneioStkSaldoView = new DbSetView<RomaneioStkSaldoView>(this, Beltaro.Operacional.BM.RomaneioStkSaldoView.GetQuery(this), Beltaro.Operacional.BM.RomaneioStkSaldoView.GetQueryByParam);
					// All three filters on the view compare the view's own ID_BELTARO, ID_GPECON
					// and ID_FILIAL_PFJ columns, with no related row involved.
					if (this.IdBeltaro > 0) this._romaneioStkSaldoView.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._romaneioStkSaldoView.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._romaneioStkSaldoView.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
					if (this.Filiais != null && this.Filiais.Count() > 0) this._romaneioStkSaldoView.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
				return this._romaneioStkSaldoView;
			}
			set
			{
				if (this._romaneioStkSaldoView != value) this._romaneioStkSaldoView = value;
			}
		}
		public ExtendedDbSet<TBC_SEQUENCIAL_CODIGO_BARRA> TBC_SEQUENCIAL_CODIGO_BARRA
		{
			get
			{
				if (this._tBC_SEQUENCIAL_CODIGO_BARRA == null)
				{
					this._tBC_SEQUENCIAL_CODIGO_BARRA = new ExtendedDbSet<TBC_SEQUENCIAL_CODIGO_BARRA>(this);
					// Both barcode sequence sets, this one and its type set below, are filtered by
					// tenant only.
					if (this.IdBeltaro > 0) this._tBC_SEQUENCIAL_CODIGO_BARRA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._tBC_SEQUENCIAL_CODIGO_BARRA;
			}
			set
			{
				if (this._tBC_SEQUENCIAL_CODIGO_BARRA != value) this._tBC_SEQUENCIAL_CODIGO_BARRA = value;
			}
		}
		public ExtendedDbSet<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA> TBC_TIPO_SEQUENCIAL_CODIGO_BARRA
		{
			get
			{
				if (this._tBC_TIPO_SEQUENCIAL_CODIGO_BARRA == null)
				{
					this._tBC_TIPO_SEQUENCIAL_CODIGO_BARRA = new ExtendedDbSet<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>(this);
					if (this.IdBeltaro > 0) this._tBC_TIPO_SEQUENCIAL_CODIGO_BARRA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._tBC_TIPO_SEQUENCIAL_CODIGO_BARRA;
			}
			set
			{
				if (this._tBC_TIPO_SEQUENCIAL_CODIGO_BARRA != value) this._tBC_TIPO_SEQUENCIAL_CODIGO_BARRA = value;
			}
		}
		public ExtendedDbSet<PRD_REMARCACAO_STG> PRD_REMARCACAO_STG
		{
			get
			{
				if (this._pRD_REMARCACAO_STG == null)
				{
					this._pRD_REMARCACAO_STG = new ExtendedDbSet<PRD_REMARCACAO_STG>(this);
					if (this.IdBeltaro > 0) this._pRD_REMARCACAO_STG.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					// The staged remarking rows get the tenant and group filters on their own
					// columns but no branch filter. A Filiais list therefore does not narrow this
					// set.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._pRD_REMARCACAO_STG.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._pRD_REMARCACAO_STG.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
				}
				return this._pRD_REMARCACAO_STG;
			}
			set
			{
				if (this._pRD_REMARCACAO_STG != value) this._pRD_REMARCACAO_STG = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_REMARCACAO_STG> PRD_SKU_REMARCACAO_STG
		{
			get
			{
				if (this._pRD_SKU_REMARCACAO_STG == null)
				{
					this._pRD_SKU_REMARCACAO_STG = new ExtendedDbSet<PRD_SKU_REMARCACAO_STG>(this);
					// Tenant and group for this set both come from the related PRD_REMARCACAO_STG
					// row, not from the SKU row. This matches the parent set's filters without
					// needing an ID_BELTARO on the child.
					if (this.IdBeltaro > 0) this._pRD_SKU_REMARCACAO_STG.SetFilter(e => e.PRD_REMARCACAO_STG.ID_BELTARO == this._idBeltaro, true);
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._pRD_SKU_REMARCACAO_STG.SetFilter(e => this.IdGpeconList.Contains(e.PRD_REMARCACAO_STG.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._pRD_SKU_REMARCACAO_STG.SetFilter(e => e.PRD_REMARCACAO_STG.ID_GPECON == this._idGpecon, true);
				}
				return this._pRD_SKU_REMARCACAO_STG;
			}
			set
			{
				if (this._pRD_SKU_REMARCACAO_STG != value) this._pRD_SKU_REMARCACAO_STG = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO
		{
			get
			{
				if (this._pRD_SKU_PRODUTO == null)
				{
					this._pRD_SKU_PRODUTO = new ExtendedDbSet<PRD_SKU_PRODUTO>(this);
					// Product, barcode, supplier, NVE, CEST and conversion sets for SKUs all stop
					// at the tenant filter. Only the branch-level SKU set and the discount limit
					// set further down add group and branch filters.
					if (this.IdBeltaro > 0) this._pRD_SKU_PRODUTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._pRD_SKU_PRODUTO;
			}
			set
			{
				if (this._pRD_SKU_PRODUTO != value) this._pRD_SKU_PRODUTO = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_CODIGO_BARRA> PRD_SKU_CODIGO_BARRA
		{
			get
			{
				if (this._pRD_SKU_CODIGO_BARRA == null)
				{
					this._pRD_SKU_CODIGO_BARRA = new ExtendedDbSet<PRD_SKU_CODIGO_BARRA>(this);
					if (this.IdBeltaro > 0) this._pRD_SKU_CODIGO_BARRA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._pRD_SKU_CODIGO_BARRA;
			}
			set
			{
				if (this._pRD_SKU_CODIGO_BARRA != value) this._pRD_SKU_CODIGO_BARRA = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_FORNECEDOR> PRD_SKU_FORNECEDOR
		{
			get
			{
				if (this._pRD_SKU_FORNECEDOR == null)
				{
					this._pRD_SKU_FORNECEDOR = new ExtendedDbSet<PRD_SKU_FORNECEDOR>(this);
					if (this.IdBeltaro > 0) this._pRD_SKU_FORNECEDOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._pRD_SKU_FORNECEDOR;
			}
			set
			{
				if (this._pRD_SKU_FORNECEDOR != value) this._pRD_SKU_FORNECEDOR = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_FILIAL> PRD_SKU_FILIAL
		{
			get
			{
				if (this._pRD_SKU_FILIAL == null)
				{
					this._pRD_SKU_FILIAL = new ExtendedDbSet<PRD_SKU_FILIAL>(this);
					if (this.IdBeltaro > 0) this._pRD_SKU_FILIAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					// For SKU-per-branch rows the group is read from the related TBC_FILIAL, as in
					// the stock integration sets. The branch is matched on the row's own
					// ID_FILIAL_PFJ.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._pRD_SKU_FILIAL.SetFilter(e => this.IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._pRD_SKU_FILIAL.SetFilter(e => e.TBC_FILIAL.ID_GPECON == this._idGpecon, true);
					if (this.Filiais != null && this.Filiais.Count() > 0) this._pRD_SKU_FILIAL.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
				return this._pRD_SKU_FILIAL;
			}
			set
			{
				if (this._pRD_SKU_FILIAL != value) this._pRD_SKU_FILIAL = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_NVE> PRD_SKU_NVE
		{
			get
			{
				if (this._pRD_SKU_NVE == null)
				{
					this._pRD_SKU_NVE = new ExtendedDbSet<PRD_SKU_NVE>(this);
					if (this.IdBeltaro > 0) this._pRD_SKU_NVE.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._pRD_SKU_NVE;
			}
			set
			{
				if (this._pRD_SKU_NVE != value) this._pRD_SKU_NVE = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_CEST> PRD_SKU_CEST
		{
			get
			{
				if (this._pRD_SKU_CEST == null)
				{
					this._pRD_SKU_CEST = new ExtendedDbSet<PRD_SKU_CEST>(this);
					if (this.IdBeltaro > 0) this._pRD_SKU_CEST.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._pRD_SKU_CEST;
			}
			set
			{
				if (this._pRD_SKU_CEST != value) this._pRD_SKU_CEST = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_LIMITE_DESCONTO> PRD_SKU_LIMITE_DESCONTO
		{
			get
			{
				if (this._pRD_SKU_LIMITE_DESCONTO == null)
				{
					this._pRD_SKU_LIMITE_DESCONTO = new ExtendedDbSet<PRD_SKU_LIMITE_DESCONTO>(this);
					if (this.IdBeltaro > 0) this._pRD_SKU_LIMITE_DESCONTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					// Discount limits carry their own ID_GPECON and ID_FILIAL_PFJ, so every filter
					// here uses the row's columns directly.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._pRD_SKU_LIMITE_DESCONTO.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._pRD_SKU_LIMITE_DESCONTO.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
					if (this.Filiais != null && this.Filiais.Count() > 0) this._pRD_SKU_LIMITE_DESCONTO.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
				return this._pRD_SKU_LIMITE_DESCONTO;
			}
			set
			{
				if (this._pRD_SKU_LIMITE_DESCONTO != value) this._pRD_SKU_LIMITE_DESCONTO = value;
			}
		}
		public ExtendedDbSet<PRD_SKU_CONVERSAO> PRD_SKU_CONVERSAO
		{
			get
			{
				if (this._pRD_SKU_CONVERSAO == null)
				{
					this._pRD_SKU_CONVERSAO = new ExtendedDbSet<PRD_SKU_CONVERSAO>(this);
					if (this.IdBeltaro > 0) this._pRD_SKU_CONVERSAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._pRD_SKU_CONVERSAO;
			}
			set
			{
				if (this._pRD_SKU_CONVERSAO != value) this._pRD_SKU_CONVERSAO = value;
			}
		}
		public ExtendedDbSet<STK_LOJA_SORTIMENTO_SKU> STK_LOJA_SORTIMENTO_SKU
		{
			get
			{
				if (this._sTK_LOJA_SORTIMENTO_SKU == null)
				{
					this._sTK_LOJA_SORTIMENTO_SKU = new ExtendedDbSet<STK_LOJA_SORTIMENTO_SKU>(this);
					// The assortment SKU and assortment header sets have only the tenant filter.
					// The store-filter set below is the one in this group that is narrowed by
					// group and branch.
					if (this.IdBeltaro > 0) this._sTK_LOJA_SORTIMENTO_SKU.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._sTK_LOJA_SORTIMENTO_SKU;
			}
			set
			{
				if (this._sTK_LOJA_SORTIMENTO_SKU != value) this._sTK_LOJA_SORTIMENTO_SKU = value;
			}
		}
		public ExtendedDbSet<STK_LOJA_SORTIMENTO> STK_LOJA_SORTIMENTO
		{
			get
			{
				if (this._sTK_LOJA_SORTIMENTO == null)
				{
					this._sTK_LOJA_SORTIMENTO = new ExtendedDbSet<STK_LOJA_SORTIMENTO>(this);
					if (this.IdBeltaro > 0) this._sTK_LOJA_SORTIMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._sTK_LOJA_SORTIMENTO;
			}
			set
			{
				if (this._sTK_LOJA_SORTIMENTO != value) this._sTK_LOJA_SORTIMENTO = value;
			}
		}
		public ExtendedDbSet<STK_LOJA_SORTIMENTO_FILTRO_LOJA> STK_LOJA_SORTIMENTO_FILTRO_LOJA
		{
			get
			{
				if (this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA == null)
				{
					this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA = new ExtendedDbSet<STK_LOJA_SORTIMENTO_FILTRO_LOJA>(this);
					if (this.IdBeltaro > 0) this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
					// Group and branch for a store filter row are taken from its LJV_LOJA member,
					// so a row passes only when that store's ID_GPECON and ID_FILIAL_PFJ fit the
					// context.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
						this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA.SetFilter(e => this.IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON), true);
					else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
						this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA.SetFilter(e => e.LJV_LOJA.ID_GPECON == this._idGpecon, true);
					if (this.Filiais != null && this.Filiais.Count() > 0) this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA.SetFilter(e => this.Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ), true);
				}
				return this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA;
			}
			set
			{
				if (this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA != value) this._sTK_LOJA_SORTIMENTO_FILTRO_LOJA = value;
			}
		}
		public ExtendedDbSet<STK_LOJA_SORTIMENTO_FILTRO_SKU> STK_LOJA_SORTIMENTO_FILTRO_SKU
		{
			get
			{
				if (this._sTK_LOJA_SORTIMENTO_FILTRO_SKU == null)
				{
					this._sTK_LOJA_SORTIMENTO_FILTRO_SKU = new ExtendedDbSet<STK_LOJA_SORTIMENTO_FILTRO_SKU>(this);
					// Unlike the store filter set above, the SKU filter set has no related store
					// to filter through and gets the tenant filter alone.
					if (this.IdBeltaro > 0) this._sTK_LOJA_SORTIMENTO_FILTRO_SKU.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
				}
				return this._sTK_LOJA_SORTIMENTO_FILTRO_SKU;
			}
			set
			{
				if (this._sTK_LOJA_SORTIMENTO_FILTRO_SKU != value) this._sTK_LOJA_SORTIMENTO_FILTRO_SKU = value;
			}
		}
		#endregion ExtendedDbSets
	}
}
