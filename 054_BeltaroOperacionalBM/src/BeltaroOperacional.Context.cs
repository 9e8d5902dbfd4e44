/*
 * Exposes the entity sets and view sets of the BeltaroOperacional context. Each set is created on
 * its first read and narrowed by filters picked from the context's tenant, group and branch
 * settings. Every set gets a tenant filter when IdBeltaro is positive. Some also get a group
 * filter, using either IdGpeconList or the single IdGpecon, and a branch filter over Filiais. The
 * W_ sets are DbSetView instances whose base query comes from their own row type. The setters
 * replace the cached instance, and assigning null makes the next read rebuild it.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.LinqExtensions;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Linq;

    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// Each set is built on first read and cached for the life of this context. The filters are
        /// chosen at that moment from IdBeltaro, IdGpeconList, IdGpecon and Filiais. Changing those
        /// afterwards does not add or remove filters on a set already read, so set them before
        /// touching any set.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA_AGRUPAMENTO> LJV_LOJA_AGRUPAMENTO
        {
            get
            {
                if (this._lJV_LOJA_AGRUPAMENTO == null)
                {
                    this._lJV_LOJA_AGRUPAMENTO = new ExtendedDbSet<LJV_LOJA_AGRUPAMENTO>(this);
                    // The tenant filter is added only when IdBeltaro is positive. With zero or a
                    // negative value, rows of every tenant are visible. The lambda reads the
                    // _idBeltaro field, so the value is taken from the context when the query
                    // runs, not copied here.
                    if (IdBeltaro > 0) this._lJV_LOJA_AGRUPAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return this._lJV_LOJA_AGRUPAMENTO;
            }
            set
            {
                // Assigning null clears the cache, so the next get builds a fresh set with filters
                // chosen from the current IdBeltaro, IdGpeconList, IdGpecon and Filiais. Assigning
                // any other instance stores it as is, and the getter returns it without adding
                // filters.
                if (this._lJV_LOJA_AGRUPAMENTO != value) this._lJV_LOJA_AGRUPAMENTO = value;
            }
        }
        /// <summary>
        /// Only the tenant filter applies to this set. IdGpecon, IdGpeconList and Filiais never
        /// narrow it, so every group and branch of the tenant is visible.
        /// </summary>
        public ExtendedDbSet<LJV_LOTE_BANCO_LOJA_CONFIG> LJV_LOTE_BANCO_LOJA_CONFIG
        {
            get
            {
                if (this._lJV_LOTE_BANCO_LOJA_CONFIG == null)
                {
                    this._lJV_LOTE_BANCO_LOJA_CONFIG = new ExtendedDbSet<LJV_LOTE_BANCO_LOJA_CONFIG>(this);
                    if (IdBeltaro > 0) this._lJV_LOTE_BANCO_LOJA_CONFIG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return this._lJV_LOTE_BANCO_LOJA_CONFIG;
            }
            set
            {
                if (this._lJV_LOTE_BANCO_LOJA_CONFIG != value) this._lJV_LOTE_BANCO_LOJA_CONFIG = value;
            }
        }
        public ExtendedDbSet<LJV_LOTE_BANCO_LOJA_ARQUIVO> LJV_LOTE_BANCO_LOJA_ARQUIVO
        {
            get
            {
                if (this._lJV_LOTE_BANCO_LOJA_ARQUIVO == null)
                {
                    this._lJV_LOTE_BANCO_LOJA_ARQUIVO = new ExtendedDbSet<LJV_LOTE_BANCO_LOJA_ARQUIVO>(this);
                    if (IdBeltaro > 0) this._lJV_LOTE_BANCO_LOJA_ARQUIVO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Chooses at most one group filter. A list with two or more ids filters by the
                    // list. Otherwise the single IdGpecon is used when it is positive, unless the
                    // user is multi-group and IdGpecon equals IdBeltaro. Example: IdBeltaro 5,
                    // IsUserMultiGpecon true. With IdGpecon 5 no group filter is added, and with
                    // IdGpecon 7 rows of group 7 remain. A one-element list such as [9] fails
                    // Count() > 1 and falls through to IdGpecon, so its 9 is ignored.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The group id is read through the row's LJV_LOJA navigation, not from a
                        // column of this row. The lambda reads the IdGpeconList property, so the
                        // list's contents are taken when the query runs. Whether this filter
                        // exists was decided above, at construction.
                        this._lJV_LOTE_BANCO_LOJA_ARQUIVO.SetFilter(e => IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._lJV_LOTE_BANCO_LOJA_ARQUIVO.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    // The branch filter is added on its own, whatever the group branch chose. A
                    // null or empty Filiais adds nothing, so an empty list means every branch, not
                    // none.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._lJV_LOTE_BANCO_LOJA_ARQUIVO.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return this._lJV_LOTE_BANCO_LOJA_ARQUIVO;
            }
            set
            {
                if (this._lJV_LOTE_BANCO_LOJA_ARQUIVO != value) this._lJV_LOTE_BANCO_LOJA_ARQUIVO = value;
            }
        }
        /// <summary>
        /// Only the tenant filter applies here, as with the other step and config sets.
        /// </summary>
        public ExtendedDbSet<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP> LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP
        {
            get
            {
                if (this._lJV_LOTE_BANCO_LOJA_ARQUIVO_STEP == null)
                {
                    this._lJV_LOTE_BANCO_LOJA_ARQUIVO_STEP = new ExtendedDbSet<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP>(this);
                    if (IdBeltaro > 0) this._lJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return this._lJV_LOTE_BANCO_LOJA_ARQUIVO_STEP;
            }
            set
            {
                if (this._lJV_LOTE_BANCO_LOJA_ARQUIVO_STEP != value) this._lJV_LOTE_BANCO_LOJA_ARQUIVO_STEP = value;
            }
        }
        /// <summary>
        /// Only the tenant filter applies. Group and branch settings have no effect on this set.
        /// </summary>
        public ExtendedDbSet<LJV_LOTE_BANCO_LOJA_UPLOAD> LJV_LOTE_BANCO_LOJA_UPLOAD
        {
            get
            {
                if (this._lJV_LOTE_BANCO_LOJA_UPLOAD == null)
                {
                    this._lJV_LOTE_BANCO_LOJA_UPLOAD = new ExtendedDbSet<LJV_LOTE_BANCO_LOJA_UPLOAD>(this);
                    if (IdBeltaro > 0) this._lJV_LOTE_BANCO_LOJA_UPLOAD.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return this._lJV_LOTE_BANCO_LOJA_UPLOAD;
            }
            set
            {
                if (this._lJV_LOTE_BANCO_LOJA_UPLOAD != value) this._lJV_LOTE_BANCO_LOJA_UPLOAD = value;
            }
        }
        public ExtendedDbSet<PRD_SKU_LOJA> PRD_SKU_LOJA
        {
            get
            {
                if (this._pRD_SKU_LOJA == null)
                {
                    this._pRD_SKU_LOJA = new ExtendedDbSet<PRD_SKU_LOJA>(this);
                    if (IdBeltaro > 0) this._pRD_SKU_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Unlike the LJV_LOTE_BANCO_LOJA_ARQUIVO set, the group filter here compares
                    // the row's own ID_GPECON column. The branch filter below still goes through
                    // LJV_LOJA.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._pRD_SKU_LOJA.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._pRD_SKU_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // The branch comes from the related store's ID_FILIAL_PFJ. Rows whose group
                    // matches but whose store is in another branch are filtered out when Filiais
                    // is non-empty.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._pRD_SKU_LOJA.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return this._pRD_SKU_LOJA;
            }
            set
            {
                if (this._pRD_SKU_LOJA != value) this._pRD_SKU_LOJA = value;
            }
        }
        /// <summary>
        /// Only the tenant filter applies to this set.
        /// </summary>
        public ExtendedDbSet<LJV_META_CENARIO> LJV_META_CENARIO
        {
            get
            {
                if (this._lJV_META_CENARIO == null)
                {
                    this._lJV_META_CENARIO = new ExtendedDbSet<LJV_META_CENARIO>(this);
                    if (IdBeltaro > 0) this._lJV_META_CENARIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return this._lJV_META_CENARIO;
            }
            set
            {
                if (this._lJV_META_CENARIO != value) this._lJV_META_CENARIO = value;
            }
        }
        public ExtendedDbSet<LJV_META_PERIODO> LJV_META_PERIODO
        {
            get
            {
                if (this._lJV_META_PERIODO == null)
                {
                    this._lJV_META_PERIODO = new ExtendedDbSet<LJV_META_PERIODO>(this);
                    if (IdBeltaro > 0) this._lJV_META_PERIODO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Same group and branch selection as the LJV_LOTE_BANCO_LOJA_ARQUIVO set, both
                    // read through the related LJV_LOJA.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._lJV_META_PERIODO.SetFilter(e => IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._lJV_META_PERIODO.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0)
                        this._lJV_META_PERIODO.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return this._lJV_META_PERIODO;
            }
            set
            {
                if (this._lJV_META_PERIODO != value) this._lJV_META_PERIODO = value;
            }
        }
        public ExtendedDbSet<LJV_META_VALOR> LJV_META_VALOR
        {
            get
            {
                if (this._lJV_META_VALOR == null)
                {
                    this._lJV_META_VALOR = new ExtendedDbSet<LJV_META_VALOR>(this);
                    if (IdBeltaro > 0) this._lJV_META_VALOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Same selection again through LJV_LOJA. A change to the group rule has to be
                    // repeated in each of these getters, since each builds its filters inline.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._lJV_META_VALOR.SetFilter(e => IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._lJV_META_VALOR.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0)
                        this._lJV_META_VALOR.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return this._lJV_META_VALOR;
            }
            set
            {
                if (this._lJV_META_VALOR != value) this._lJV_META_VALOR = value;
            }
        }

        public ExtendedDbSet<LJV_META_VENDEDOR> LJV_META_VENDEDOR
        {
            get
            {
                if (this._lJV_META_VENDEDOR == null)
                {
                    this._lJV_META_VENDEDOR = new ExtendedDbSet<LJV_META_VENDEDOR>(this);
                    if (IdBeltaro > 0) this._lJV_META_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group id is read through the related LJV_VENDEDOR rather than a store.
                    // This set has no branch filter, so Filiais never narrows it.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._lJV_META_VENDEDOR.SetFilter(e => IdGpeconList.Contains(e.LJV_VENDEDOR.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._lJV_META_VENDEDOR.SetFilter(e => e.LJV_VENDEDOR.ID_GPECON == _idGpecon, true);
                }
                return this._lJV_META_VENDEDOR;
            }
            set
            {
                if (this._lJV_META_VENDEDOR != value) this._lJV_META_VENDEDOR = value;
            }
        }

        public DbSetView<W_LJV_META_ATENDIMENTO> W_LJV_META_ATENDIMENTO
        {
            get
            {
                if (this._w_LJV_META_ATENDIMENTO == null)
                {
                    // GetQuery(this) runs once here, on the first read, and supplies the base
                    // query for the view. GetQueryByParam is passed as a method group and is not
                    // called at this point. The filters below are added on top of that base query.
                    this._w_LJV_META_ATENDIMENTO = new DbSetView<W_LJV_META_ATENDIMENTO>(this, Beltaro.Operacional.BM.W_LJV_META_ATENDIMENTO.GetQuery(this), Beltaro.Operacional.BM.W_LJV_META_ATENDIMENTO.GetQueryByParam);
                    if (IdBeltaro > 0) this._w_LJV_META_ATENDIMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // View rows carry ID_GPECON and ID_FILIAL_PFJ themselves, so the view filters
                    // need no navigation property. The group branch rules match the entity sets
                    // above.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._w_LJV_META_ATENDIMENTO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._w_LJV_META_ATENDIMENTO.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // An empty Filiais adds no filter here either, so all branches of the selected
                    // groups remain.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._w_LJV_META_ATENDIMENTO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return this._w_LJV_META_ATENDIMENTO;
            }
            set
            {
                if (this._w_LJV_META_ATENDIMENTO != value) this._w_LJV_META_ATENDIMENTO = value;
            }
        }

        public DbSetView<W_LJV_META_REALIZADO> W_LJV_META_REALIZADO
        {
            get
            {
                if (this._w_LJV_META_REALIZADO == null)
                {
                    // Built the same way as W_LJV_META_ATENDIMENTO, with its base query from
                    // W_LJV_META_REALIZADO.GetQuery(this) captured at first read.
                    this._w_LJV_META_REALIZADO = new DbSetView<W_LJV_META_REALIZADO>(this, Beltaro.Operacional.BM.W_LJV_META_REALIZADO.GetQuery(this), Beltaro.Operacional.BM.W_LJV_META_REALIZADO.GetQueryByParam);
                    if (IdBeltaro > 0) this._w_LJV_META_REALIZADO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._w_LJV_META_REALIZADO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._w_LJV_META_REALIZADO.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // Branch filter on the view's own column. It is added independently of which
                    // group filter was chosen above.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._w_LJV_META_REALIZADO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);

                }
                return this._w_LJV_META_REALIZADO;
            }
            set
            {
                if (this._w_LJV_META_REALIZADO != value) this._w_LJV_META_REALIZADO = value;
            }
        }

        public DbSetView<W_LJV_META_ATENDIMENTO_ITEM> W_LJV_META_ATENDIMENTO_ITEM
        {
            get
            {
                if (this._w_LJV_META_ATENDIMENTO_ITEM == null)
                {
                    // Same construction and filter rules as the other W_ views, with the base
                    // query from the item view type.
                    this._w_LJV_META_ATENDIMENTO_ITEM = new DbSetView<W_LJV_META_ATENDIMENTO_ITEM>(this, Beltaro.Operacional.BM.W_LJV_META_ATENDIMENTO_ITEM.GetQuery(this), Beltaro.Operacional.BM.W_LJV_META_ATENDIMENTO_ITEM.GetQueryByParam);
                    if (IdBeltaro > 0) this._w_LJV_META_ATENDIMENTO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._w_LJV_META_ATENDIMENTO_ITEM.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._w_LJV_META_ATENDIMENTO_ITEM.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0)
                        this._w_LJV_META_ATENDIMENTO_ITEM.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return this._w_LJV_META_ATENDIMENTO_ITEM;
            }
            set
            {
                if (this._w_LJV_META_ATENDIMENTO_ITEM != value) this._w_LJV_META_ATENDIMENTO_ITEM = value;
            }
        }
        public DbSetView<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP> W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP
        {
            get
            {
                if (this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP == null)
                {
                    // Same pattern. The base query is fixed when the set is first built, so later
                    // changes to this context's settings do not rebuild it.
                    this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP = new DbSetView<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP>(this, Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.GetQuery(this), Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.GetQueryByParam);
                    if (IdBeltaro > 0) this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // Null or empty Filiais leaves this view unrestricted by branch.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP;
            }
            set
            {
                if (this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP != value) this._w_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP = value;
            }
        }
        public DbSetView<W_LJV_META_REALIZADO_LOJA_BACKUP> W_LJV_META_REALIZADO_LOJA_BACKUP
        {
            get
            {
                if (this._w_LJV_META_REALIZADO_LOJA_BACKUP == null)
                {
                    // Same construction and filter rules as the other W_ views, using the
                    // W_LJV_META_REALIZADO_LOJA_BACKUP query.
                    this._w_LJV_META_REALIZADO_LOJA_BACKUP = new DbSetView<W_LJV_META_REALIZADO_LOJA_BACKUP>(this, Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP.GetQuery(this), Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BACKUP.GetQueryByParam);
                    if (IdBeltaro > 0) this._w_LJV_META_REALIZADO_LOJA_BACKUP.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._w_LJV_META_REALIZADO_LOJA_BACKUP.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._w_LJV_META_REALIZADO_LOJA_BACKUP.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0)
                        this._w_LJV_META_REALIZADO_LOJA_BACKUP.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return this._w_LJV_META_REALIZADO_LOJA_BACKUP;
            }
            set
            {
                if (this._w_LJV_META_REALIZADO_LOJA_BACKUP != value) this._w_LJV_META_REALIZADO_LOJA_BACKUP = value;
            }
        }
        public DbSetView<W_LJV_META_LOJA_VENDEDOR> W_LJV_META_LOJA_VENDEDOR
        {
            get
            {
                if (this._w_LJV_META_LOJA_VENDEDOR == null)
                {
                    // Same pattern. Tenant, group and branch filters are all compared against the
                    // view's own columns.
                    this._w_LJV_META_LOJA_VENDEDOR = new DbSetView<W_LJV_META_LOJA_VENDEDOR>(this, Beltaro.Operacional.BM.W_LJV_META_LOJA_VENDEDOR.GetQuery(this), Beltaro.Operacional.BM.W_LJV_META_LOJA_VENDEDOR.GetQueryByParam);
                    if (IdBeltaro > 0) this._w_LJV_META_LOJA_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._w_LJV_META_LOJA_VENDEDOR.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        this._w_LJV_META_LOJA_VENDEDOR.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // Branch filter applied only when Filiais has at least one entry.
                    if (Filiais != null && Filiais.Count() > 0)
                        this._w_LJV_META_LOJA_VENDEDOR.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return this._w_LJV_META_LOJA_VENDEDOR;
            }
            set
            {
                // As with every setter here, null forces a rebuild on the next read, and a
                // non-null value bypasses filter selection.
                if (this._w_LJV_META_LOJA_VENDEDOR != value) this._w_LJV_META_LOJA_VENDEDOR = value;
            }
        }
    }
}
