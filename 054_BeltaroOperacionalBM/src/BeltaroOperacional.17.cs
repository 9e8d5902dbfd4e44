/*
 * Lazily builds and caches one filtered set per entity or view on the context, so that queries
 * through these properties see only rows matching the context's IdBeltaro, ID_GPECON and branch
 * settings. Each getter creates its set on first access, attaches filters with SetFilter, stores
 * it in a backing field and returns that same instance on every later access. The ID_BELTARO
 * filter is added first, then at most one ID_GPECON filter (list-based or single-value), then a
 * branch filter on ID_FILIAL_PFJ. Entities without their own ID_GPECON or branch columns are
 * filtered through a navigation property to a parent row. Setters replace the cached instance
 * directly and skip all filter logic.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System;
using Beltaro.LinqExtensions;
using System.Linq.Expressions;


namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// Delivery rows carry ID_BELTARO themselves but reach ID_GPECON and ID_FILIAL_PFJ only
        /// through the related LJV_ATENDIMENTO row, so every filter after the first one navigates
        /// to that parent.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA> LJV_ATENDIMENTO_ENTREGA
        {
            get
            {
                // A null backing field is the only trigger for building the set, so the filters
                // below run once per context instance unless the setter puts null back.
                if (this._lJV_ATENDIMENTO_ENTREGA == null)
                {
                    // The set is bound to this context, which is what lets the filter lambdas read
                    // the context's fields when queries run.
                    this._lJV_ATENDIMENTO_ENTREGA = new ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA>(this);
                    // Each filter is added only once, when the set is first built and cached.
                    // Later changes to IdBeltaro, IdGpecon, IdGpeconList or Filiais do not add or
                    // remove filters on a set that already exists; only the values compared inside
                    // the lambdas are read through this when a query runs.
                    if (IdBeltaro > 0) this._lJV_ATENDIMENTO_ENTREGA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Only one ID_GPECON filter is ever added: a list with two or more entries
                    // wins, otherwise the single IdGpecon is used. For example, IdGpeconList = {3,
                    // 8} filters on both groups; IdGpeconList = {3} has Count() of 1, falls to the
                    // else branch and compares against _idGpecon rather than the list entry. In
                    // the else branch, IsUserMultiGpecon = true with IdGpecon = IdBeltaro = 5 adds
                    // no group filter, leaving only the ID_BELTARO filter; IsUserMultiGpecon =
                    // false with IdGpecon = 3 adds ID_GPECON == _idGpecon; IdGpecon = 0 adds
                    // nothing.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // Contains on the captured list is what lets the provider turn this into a
                        // set-membership test in the query instead of one comparison per group.
                        this._lJV_ATENDIMENTO_ENTREGA.SetFilter(e => IdGpeconList.Contains(e.LJV_ATENDIMENTO.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) this._lJV_ATENDIMENTO_ENTREGA.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == this._idGpecon, true);
                    // A null or empty Filiais adds no branch filter, so every branch within the
                    // tenant and group filters stays visible; a non-empty list keeps only rows
                    // whose attendance branch is in it.
                    if (Filiais != null && Filiais.Count() > 0) this._lJV_ATENDIMENTO_ENTREGA.SetFilter(e => Filiais.Contains(e.LJV_ATENDIMENTO.ID_FILIAL_PFJ), true);
                }
                // Later calls return this cached instance, with whatever filters it received when
                // it was built.
                return this._lJV_ATENDIMENTO_ENTREGA;
            }
            set
            {
                // Assigning a set stores it as given, without any of the filters the getter would
                // add. Assigning null clears the cache, so the next get rebuilds the set using the
                // current IdBeltaro, IdGpecon, IdGpeconList and Filiais.
                if (this._lJV_ATENDIMENTO_ENTREGA != value) this._lJV_ATENDIMENTO_ENTREGA = value;
            }
        }

        /// <summary>
        /// Address rows are filtered only by ID_BELTARO, with no group or branch restriction.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_ENDERECO> LJV_ATENDIMENTO_ENTREGA_ENDERECO
        {
            get
            {
                if (this._lJV_ATENDIMENTO_ENTREGA_ENDERECO == null)
                {
                    this._lJV_ATENDIMENTO_ENTREGA_ENDERECO = new ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_ENDERECO>(this);
                    // When IdBeltaro is zero or negative, this set has no filter at all.
                    if (IdBeltaro > 0) this._lJV_ATENDIMENTO_ENTREGA_ENDERECO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_ATENDIMENTO_ENTREGA_ENDERECO;
            }
            set
            {
                if (this._lJV_ATENDIMENTO_ENTREGA_ENDERECO != value) this._lJV_ATENDIMENTO_ENTREGA_ENDERECO = value;
            }
        }

        /// <summary>
        /// Carrier rows, like addresses, get only the ID_BELTARO filter.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA
        {
            get
            {
                if (this._lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA == null)
                {
                    this._lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA = new ExtendedDbSet<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA>(this);
                    if (IdBeltaro > 0) this._lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA;
            }
            set
            {
                if (this._lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA != value) this._lJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA = value;
            }
        }

        /// <summary>
        /// Sale load rows hold ID_GPECON and ID_FILIAL_PFJ in their own columns, so the filters
        /// compare them directly instead of going through a navigation property.
        /// </summary>
        public ExtendedDbSet<CRM_CARGA_LOJA_VENDA> CRM_CARGA_LOJA_VENDA
        {
            get
            {
                if (this._cRM_CARGA_LOJA_VENDA == null)
                {
                    this._cRM_CARGA_LOJA_VENDA = new ExtendedDbSet<CRM_CARGA_LOJA_VENDA>(this);
                    if (IdBeltaro > 0) this._cRM_CARGA_LOJA_VENDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Same selection between list and single group as in LJV_ATENDIMENTO_ENTREGA:
                    // a list needs more than one entry to be used.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._cRM_CARGA_LOJA_VENDA.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) this._cRM_CARGA_LOJA_VENDA.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
                    // Keeps only rows whose own ID_FILIAL_PFJ is in Filiais; skipped when Filiais
                    // is null or empty.
                    if (Filiais != null && Filiais.Count() > 0) this._cRM_CARGA_LOJA_VENDA.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return this._cRM_CARGA_LOJA_VENDA;
            }
            set
            {
                if (this._cRM_CARGA_LOJA_VENDA != value) this._cRM_CARGA_LOJA_VENDA = value;
            }
        }

        /// <summary>
        /// Item rows are filtered on ID_BELTARO directly but on group and branch through the parent
        /// CRM_CARGA_LOJA_VENDA row, so an item is visible only when its parent sale passes the
        /// same checks.
        /// </summary>
        public ExtendedDbSet<CRM_CARGA_LOJA_VENDA_ITEM> CRM_CARGA_LOJA_VENDA_ITEM
        {
            get
            {
                if (this._cRM_CARGA_LOJA_VENDA_ITEM == null)
                {
                    this._cRM_CARGA_LOJA_VENDA_ITEM = new ExtendedDbSet<CRM_CARGA_LOJA_VENDA_ITEM>(this);
                    if (IdBeltaro > 0) this._cRM_CARGA_LOJA_VENDA_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The group test goes through the CRM_CARGA_LOJA_VENDA navigation, so the
                        // query joins to the parent sale.
                        this._cRM_CARGA_LOJA_VENDA_ITEM.SetFilter(e => IdGpeconList.Contains(e.CRM_CARGA_LOJA_VENDA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) this._cRM_CARGA_LOJA_VENDA_ITEM.SetFilter(e => e.CRM_CARGA_LOJA_VENDA.ID_GPECON == this._idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) this._cRM_CARGA_LOJA_VENDA_ITEM.SetFilter(e => Filiais.Contains(e.CRM_CARGA_LOJA_VENDA.ID_FILIAL_PFJ), true);
                }
                return this._cRM_CARGA_LOJA_VENDA_ITEM;
            }
            set
            {
                if (this._cRM_CARGA_LOJA_VENDA_ITEM != value) this._cRM_CARGA_LOJA_VENDA_ITEM = value;
            }
        }

        /// <summary>
        /// Payment rows follow the same pattern as items: tenant on their own column, group and
        /// branch through CRM_CARGA_LOJA_VENDA.
        /// </summary>
        public ExtendedDbSet<CRM_CARGA_LOJA_VENDA_PGTO> CRM_CARGA_LOJA_VENDA_PGTO
        {
            get
            {
                if (this._cRM_CARGA_LOJA_VENDA_PGTO == null)
                {
                    this._cRM_CARGA_LOJA_VENDA_PGTO = new ExtendedDbSet<CRM_CARGA_LOJA_VENDA_PGTO>(this);
                    if (IdBeltaro > 0) this._cRM_CARGA_LOJA_VENDA_PGTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._cRM_CARGA_LOJA_VENDA_PGTO.SetFilter(e => IdGpeconList.Contains(e.CRM_CARGA_LOJA_VENDA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) this._cRM_CARGA_LOJA_VENDA_PGTO.SetFilter(e => e.CRM_CARGA_LOJA_VENDA.ID_GPECON == this._idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) this._cRM_CARGA_LOJA_VENDA_PGTO.SetFilter(e => Filiais.Contains(e.CRM_CARGA_LOJA_VENDA.ID_FILIAL_PFJ), true);
                }
                return this._cRM_CARGA_LOJA_VENDA_PGTO;
            }
            set
            {
                if (this._cRM_CARGA_LOJA_VENDA_PGTO != value) this._cRM_CARGA_LOJA_VENDA_PGTO = value;
            }
        }

        /// <summary>
        /// Load log rows are filtered only by ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<CRM_LOG_CARGA> CRM_LOG_CARGA
        {
            get
            {
                if (this._cRM_LOG_CARGA == null)
                {
                    this._cRM_LOG_CARGA = new ExtendedDbSet<CRM_LOG_CARGA>(this);
                    if (IdBeltaro > 0) this._cRM_LOG_CARGA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_LOG_CARGA;
            }
            set
            {
                if (this._cRM_LOG_CARGA != value) this._cRM_LOG_CARGA = value;
            }
        }

        /// <summary>
        /// Sale-seller rows use the same parent navigation to CRM_CARGA_LOJA_VENDA for group and
        /// branch as items and payments.
        /// </summary>
        public ExtendedDbSet<CRM_CARGA_LOJA_VENDA_VENDEDOR> CRM_CARGA_LOJA_VENDA_VENDEDOR
        {
            get
            {
                if (this._cRM_CARGA_LOJA_VENDA_VENDEDOR == null)
                {
                    this._cRM_CARGA_LOJA_VENDA_VENDEDOR = new ExtendedDbSet<CRM_CARGA_LOJA_VENDA_VENDEDOR>(this);
                    if (IdBeltaro > 0) this._cRM_CARGA_LOJA_VENDA_VENDEDOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._cRM_CARGA_LOJA_VENDA_VENDEDOR.SetFilter(e => IdGpeconList.Contains(e.CRM_CARGA_LOJA_VENDA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) this._cRM_CARGA_LOJA_VENDA_VENDEDOR.SetFilter(e => e.CRM_CARGA_LOJA_VENDA.ID_GPECON == this._idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) this._cRM_CARGA_LOJA_VENDA_VENDEDOR.SetFilter(e => Filiais.Contains(e.CRM_CARGA_LOJA_VENDA.ID_FILIAL_PFJ), true);
                }
                return this._cRM_CARGA_LOJA_VENDA_VENDEDOR;
            }
            set
            {
                if (this._cRM_CARGA_LOJA_VENDA_VENDEDOR != value) this._cRM_CARGA_LOJA_VENDA_VENDEDOR = value;
            }
        }

        /// <summary>
        /// Promotion rows are filtered through CRM_CARGA_LOJA_VENDA for group and branch, in the
        /// same order as the other child sets of that sale.
        /// </summary>
        public ExtendedDbSet<CRM_CARGA_LOJA_VENDA_PROMOCAO> CRM_CARGA_LOJA_VENDA_PROMOCAO
        {
            get
            {
                if (this._cRM_CARGA_LOJA_VENDA_PROMOCAO == null)
                {
                    this._cRM_CARGA_LOJA_VENDA_PROMOCAO = new ExtendedDbSet<CRM_CARGA_LOJA_VENDA_PROMOCAO>(this);
                    if (IdBeltaro > 0) this._cRM_CARGA_LOJA_VENDA_PROMOCAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        this._cRM_CARGA_LOJA_VENDA_PROMOCAO.SetFilter(e => IdGpeconList.Contains(e.CRM_CARGA_LOJA_VENDA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) this._cRM_CARGA_LOJA_VENDA_PROMOCAO.SetFilter(e => e.CRM_CARGA_LOJA_VENDA.ID_GPECON == this._idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0) this._cRM_CARGA_LOJA_VENDA_PROMOCAO.SetFilter(e => Filiais.Contains(e.CRM_CARGA_LOJA_VENDA.ID_FILIAL_PFJ), true);
                }
                return this._cRM_CARGA_LOJA_VENDA_PROMOCAO;
            }
            set
            {
                if (this._cRM_CARGA_LOJA_VENDA_PROMOCAO != value) this._cRM_CARGA_LOJA_VENDA_PROMOCAO = value;
            }
        }

        /// <summary>
        /// Unlike CRM_CARGA_LOJA_VENDA_VENDEDOR, this set has only the ID_BELTARO filter, with no
        /// group or branch restriction.
        /// </summary>
        public ExtendedDbSet<CRM_CARGA_LOJA_VENDEDOR> CRM_CARGA_LOJA_VENDEDOR
        {
            get
            {
                if (this._cRM_CARGA_LOJA_VENDEDOR == null)
                {
                    this._cRM_CARGA_LOJA_VENDEDOR = new ExtendedDbSet<CRM_CARGA_LOJA_VENDEDOR>(this);
                    if (IdBeltaro > 0) this._cRM_CARGA_LOJA_VENDEDOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CARGA_LOJA_VENDEDOR;
            }
            set
            {
                if (this._cRM_CARGA_LOJA_VENDEDOR != value) this._cRM_CARGA_LOJA_VENDEDOR = value;
            }
        }

        /// <summary>
        /// Client load rows get only the tenant filter.
        /// </summary>
        public ExtendedDbSet<CRM_CARGA_CLIENTE> CRM_CARGA_CLIENTE
        {
            get
            {
                if (this._cRM_CARGA_CLIENTE == null)
                {
                    this._cRM_CARGA_CLIENTE = new ExtendedDbSet<CRM_CARGA_CLIENTE>(this);
                    if (IdBeltaro > 0) this._cRM_CARGA_CLIENTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CARGA_CLIENTE;
            }
            set
            {
                if (this._cRM_CARGA_CLIENTE != value) this._cRM_CARGA_CLIENTE = value;
            }
        }

        /// <summary>
        /// Origin records are filtered only on ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<CRM_PFJ_CADASTRO_ORIGEM> CRM_PFJ_CADASTRO_ORIGEM
        {
            get
            {
                if (this._cRM_PFJ_CADASTRO_ORIGEM == null)
                {
                    this._cRM_PFJ_CADASTRO_ORIGEM = new ExtendedDbSet<CRM_PFJ_CADASTRO_ORIGEM>(this);
                    if (IdBeltaro > 0) this._cRM_PFJ_CADASTRO_ORIGEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_PFJ_CADASTRO_ORIGEM;
            }
            set
            {
                if (this._cRM_PFJ_CADASTRO_ORIGEM != value) this._cRM_PFJ_CADASTRO_ORIGEM = value;
            }
        }

        /// <summary>
        /// SKU fiscal rules reach group and branch through the related LJV_LOJA row, so a rule is
        /// visible only when its store passes those checks.
        /// </summary>
        public ExtendedDbSet<LJV_REGRA_FISCAL_SKU> LJV_REGRA_FISCAL_SKU
        {
            get
            {
                if (this._lJV_REGRA_FISCAL_SKU == null)
                {
                    this._lJV_REGRA_FISCAL_SKU = new ExtendedDbSet<LJV_REGRA_FISCAL_SKU>(this);
                    if (IdBeltaro > 0) this._lJV_REGRA_FISCAL_SKU.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // With two or more entries in IdGpeconList, the rule's store must belong
                        // to one of them.
                        this._lJV_REGRA_FISCAL_SKU.SetFilter(e => IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0) this._lJV_REGRA_FISCAL_SKU.SetFilter(e => e.LJV_LOJA.ID_GPECON == this._idGpecon, true);
                    // Branch filtering uses the store's ID_FILIAL_PFJ; skipped when Filiais is
                    // null or empty.
                    if (Filiais != null && Filiais.Count() > 0) this._lJV_REGRA_FISCAL_SKU.SetFilter(e => Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return this._lJV_REGRA_FISCAL_SKU;
            }
            set
            {
                if (this._lJV_REGRA_FISCAL_SKU != value) this._lJV_REGRA_FISCAL_SKU = value;
            }
        }

        /// <summary>
        /// Fiscal rule headers get only the ID_BELTARO filter, so group and branch restrictions
        /// apply to the SKU rules but not here.
        /// </summary>
        public ExtendedDbSet<LJV_REGRA_FISCAL> LJV_REGRA_FISCAL
        {
            get
            {
                if (this._lJV_REGRA_FISCAL == null)
                {
                    this._lJV_REGRA_FISCAL = new ExtendedDbSet<LJV_REGRA_FISCAL>(this);
                    if (IdBeltaro > 0) this._lJV_REGRA_FISCAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_REGRA_FISCAL;
            }
            set
            {
                if (this._lJV_REGRA_FISCAL != value) this._lJV_REGRA_FISCAL = value;
            }
        }

        /// <summary>
        /// Tax rows of fiscal rules are filtered only by ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<LJV_REGRA_FISCAL_IMPOSTO> LJV_REGRA_FISCAL_IMPOSTO
        {
            get
            {
                if (this._lJV_REGRA_FISCAL_IMPOSTO == null)
                {
                    this._lJV_REGRA_FISCAL_IMPOSTO = new ExtendedDbSet<LJV_REGRA_FISCAL_IMPOSTO>(this);
                    if (IdBeltaro > 0) this._lJV_REGRA_FISCAL_IMPOSTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_REGRA_FISCAL_IMPOSTO;
            }
            set
            {
                if (this._lJV_REGRA_FISCAL_IMPOSTO != value) this._lJV_REGRA_FISCAL_IMPOSTO = value;
            }
        }

        /// <summary>
        /// Registered fiscal rules are filtered only by ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<LJV_CAD_REGRA_FISCAL> LJV_CAD_REGRA_FISCAL
        {
            get
            {
                if (this._lJV_CAD_REGRA_FISCAL == null)
                {
                    this._lJV_CAD_REGRA_FISCAL = new ExtendedDbSet<LJV_CAD_REGRA_FISCAL>(this);
                    if (IdBeltaro > 0) this._lJV_CAD_REGRA_FISCAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_CAD_REGRA_FISCAL;
            }
            set
            {
                if (this._lJV_CAD_REGRA_FISCAL != value) this._lJV_CAD_REGRA_FISCAL = value;
            }
        }

        public ExtendedDbSet<LJV_REGRA_FISCAL_EMBUTIDO> LJV_REGRA_FISCAL_EMBUTIDO
        {
            get
            {
                if (this._lJV_REGRA_FISCAL_EMBUTIDO == null)
                {
                    // No filter of any kind is attached, so this set returns every row the context
                    // can read, whatever IdBeltaro, IdGpecon or Filiais hold.
                    this._lJV_REGRA_FISCAL_EMBUTIDO = new ExtendedDbSet<LJV_REGRA_FISCAL_EMBUTIDO>(this);
                }
                return this._lJV_REGRA_FISCAL_EMBUTIDO;
            }
            set
            {
                if (this._lJV_REGRA_FISCAL_EMBUTIDO != value) this._lJV_REGRA_FISCAL_EMBUTIDO = value;
            }
        }

        /// <summary>
        /// Views are wrapped in DbSetView, built from a base query and a parameterised query source
        /// rather than from a table mapping.
        /// </summary>
        public DbSetView<W_LJV_REGRA_FISCAL_LOJA> W_LJV_REGRA_FISCAL_LOJA
        {
            get
            {
                // GetQuery(this) is called once, here, to build the base query; GetQueryByParam is
                // passed as a method group and is not called at this point. No filters are
                // attached, so any restriction has to come from that query.
                if (this._w_LJV_REGRA_FISCAL_LOJA == null)
                    this._w_LJV_REGRA_FISCAL_LOJA = new DbSetView<W_LJV_REGRA_FISCAL_LOJA>(this, Beltaro.Operacional.BM.W_LJV_REGRA_FISCAL_LOJA.GetQuery(this), Beltaro.Operacional.BM.W_LJV_REGRA_FISCAL_LOJA.GetQueryByParam);
                return this._w_LJV_REGRA_FISCAL_LOJA;
            }
            set
            {
                if (this._w_LJV_REGRA_FISCAL_LOJA != value) this._w_LJV_REGRA_FISCAL_LOJA = value;
            }
        }

        /// <summary>
        /// Built the same way as W_LJV_REGRA_FISCAL_LOJA, from its own GetQuery and
        /// GetQueryByParam, with no filters added here.
        /// </summary>
        public DbSetView<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO> W_LJV_REGRA_FISCAL_LOJA_IMPOSTO
        {
            get
            {
                if (this._w_LJV_REGRA_FISCAL_LOJA_IMPOSTO == null)
                    this._w_LJV_REGRA_FISCAL_LOJA_IMPOSTO = new DbSetView<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO>(this, Beltaro.Operacional.BM.W_LJV_REGRA_FISCAL_LOJA_IMPOSTO.GetQuery(this), Beltaro.Operacional.BM.W_LJV_REGRA_FISCAL_LOJA_IMPOSTO.GetQueryByParam);
                return this._w_LJV_REGRA_FISCAL_LOJA_IMPOSTO;
            }
            set
            {
                if (this._w_LJV_REGRA_FISCAL_LOJA_IMPOSTO != value) this._w_LJV_REGRA_FISCAL_LOJA_IMPOSTO = value;
            }
        }

        /// <summary>
        /// This view gets tenant and branch filters on its own columns but never a group filter,
        /// whatever IdGpecon or IdGpeconList hold.
        /// </summary>
        public DbSetView<LJV_ATENDIMENTO_VEND_AUX1_W> LJV_ATENDIMENTO_VEND_AUX1_W
        {
            get
            {
              if (this._lJV_ATENDIMENTO_VEND_AUX1_W == null)
              {
                this._lJV_ATENDIMENTO_VEND_AUX1_W = new DbSetView<LJV_ATENDIMENTO_VEND_AUX1_W>(this, Beltaro.Operacional.BM.LJV_ATENDIMENTO_VEND_AUX1_W.GetQuery(this), Beltaro.Operacional.BM.LJV_ATENDIMENTO_VEND_AUX1_W.GetQueryByParam);
                // Only a positive IdBeltaro adds the ID_BELTARO filter; the comparison reads
                // _idBeltaro through this.
                if (IdBeltaro > 0)
                    this._lJV_ATENDIMENTO_VEND_AUX1_W.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                // A null or empty Filiais leaves every branch in the view visible.
                if (Filiais != null && Filiais.Count() > 0)
                    this._lJV_ATENDIMENTO_VEND_AUX1_W.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
              }
              return this._lJV_ATENDIMENTO_VEND_AUX1_W;
            }
            set
            {
              // Stores the given view as is, without the filters the getter would attach;
              // assigning null makes the next get rebuild it from GetQuery.
              if (this._lJV_ATENDIMENTO_VEND_AUX1_W != value) this._lJV_ATENDIMENTO_VEND_AUX1_W = value;
            }
        }
    }
}
