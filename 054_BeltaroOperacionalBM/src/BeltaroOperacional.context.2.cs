/*
 * Provides lazily built entity sets on the BeltaroOperacional context. Each set is created on its
 * first read and kept in a backing field until something is assigned through its setter. While a
 * set is being built, most of them get row filters through SetFilter. The values for these come
 * from context state that all the sets share: IdBeltaro for the tenant, IdGpeconList, IdGpecon and
 * IsUserMultiGpecon for the group, and Filiais for branches. These values must be set on the
 * context before a set is first read, because the tests that decide which filters to add run only
 * while the set is built. Reference sets such as the GEO, FIN_TEF and LCF ones are built with no
 * filter at all.
 */
using Beltaro.LinqExtensions;
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        #region ------- ÁREA DE TABLES --------------------------------------------------------
        /// <summary>
        /// Commission rule set limited by tenant alone. The getter checks the backing field for
        /// null, builds a set bound to this context, adds the filter and caches the set. Every
        /// later read returns that same instance until the setter replaces it.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_REGRA_OPERACAO> LJV_COMISSAO_REGRA_OPERACAO
        {
            get
            {
                if (this._lJV_COMISSAO_REGRA_OPERACAO == null)
                {
                    this._lJV_COMISSAO_REGRA_OPERACAO = new ExtendedDbSet<LJV_COMISSAO_REGRA_OPERACAO>(this);
                    // The IdBeltaro test runs once, when the set is first built. If IdBeltaro
                    // becomes positive later, an existing set does not gain this filter. When
                    // IdBeltaro is zero or below, the set has no tenant filter.
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_REGRA_OPERACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_COMISSAO_REGRA_OPERACAO;
            }
            set
            {
                // Assigning a set replaces the built one together with its filters. Assigning null
                // makes the next get rebuild the set, using the IdBeltaro, group and Filiais
                // values current at that time.
                if (this._lJV_COMISSAO_REGRA_OPERACAO != value) this._lJV_COMISSAO_REGRA_OPERACAO = value;
            }
        }

        /// <summary>
        /// Same tenant-only build as LJV_COMISSAO_REGRA_OPERACAO. With IdBeltaro at 0, this set has
        /// no filter and returns rows of every tenant.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_REGRA_TIPO_PGTO> LJV_COMISSAO_REGRA_TIPO_PGTO
        {
            get
            {
                if (this._lJV_COMISSAO_REGRA_TIPO_PGTO == null)
                {
                    this._lJV_COMISSAO_REGRA_TIPO_PGTO = new ExtendedDbSet<LJV_COMISSAO_REGRA_TIPO_PGTO>(this);
                    // The test reads the IdBeltaro property, but the lambda compares against the
                    // _idBeltaro field reached through this. The value compared therefore comes
                    // from the context instance, not from a local copy taken here.
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_REGRA_TIPO_PGTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_COMISSAO_REGRA_TIPO_PGTO;
            }
            set
            {
                // A non-null value assigned here comes back unchanged from the getter. The getter
                // adds filters only to a set it builds itself, when the field is null.
                if (this._lJV_COMISSAO_REGRA_TIPO_PGTO != value) this._lJV_COMISSAO_REGRA_TIPO_PGTO = value;
            }
        }

        /// <summary>
        /// Tenant-only build, in the same pattern as the other commission rule sets above.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_REGRA_PRODUTO> LJV_COMISSAO_REGRA_PRODUTO
        {
            get
            {
                if (this._lJV_COMISSAO_REGRA_PRODUTO == null)
                {
                    this._lJV_COMISSAO_REGRA_PRODUTO = new ExtendedDbSet<LJV_COMISSAO_REGRA_PRODUTO>(this);
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_REGRA_PRODUTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_COMISSAO_REGRA_PRODUTO;
            }
            set
            {
                if (this._lJV_COMISSAO_REGRA_PRODUTO != value) this._lJV_COMISSAO_REGRA_PRODUTO = value;
            }
        }

        /// <summary>
        /// Tenant-only build. No group or Filiais test is made for this set.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_REGRA_PROMOCAO> LJV_COMISSAO_REGRA_PROMOCAO
        {
            get
            {
                if (this._lJV_COMISSAO_REGRA_PROMOCAO == null)
                {
                    this._lJV_COMISSAO_REGRA_PROMOCAO = new ExtendedDbSet<LJV_COMISSAO_REGRA_PROMOCAO>(this);
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_REGRA_PROMOCAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_COMISSAO_REGRA_PROMOCAO;
            }
            set
            {
                if (this._lJV_COMISSAO_REGRA_PROMOCAO != value) this._lJV_COMISSAO_REGRA_PROMOCAO = value;
            }
        }

        /// <summary>
        /// Periods take up to two filters while the set is built: first the tenant, then one group
        /// condition chosen from either IdGpeconList or IdGpecon, never both.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_PERIODO> LJV_COMISSAO_PERIODO
        {
            get
            {
                if (this._lJV_COMISSAO_PERIODO == null)
                {
                    this._lJV_COMISSAO_PERIODO = new ExtendedDbSet<LJV_COMISSAO_PERIODO>(this);
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_PERIODO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                    // Count() > 1 means a list with one element does not take this branch.
                    // Example: IdGpeconList {4, 9} gives a Contains filter over both ids.
                    // IdGpeconList {4} falls through to the IdGpecon test below and is not
                    // consulted again.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        // The lambda reaches IdGpeconList through this, so the filter refers to
                        // the context's list. The int cast lines ID_GPECON up with the list's int
                        // elements for Contains.
                        this._lJV_COMISSAO_PERIODO.SetFilter(e => this.IdGpeconList.Contains((int)e.ID_GPECON));
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != IdBeltaro) && this.IdGpecon > 0)
                    {
                        // Reached when there is no list of two or more ids. The single-group limit
                        // is skipped when IdGpecon is zero or below. It is also skipped for a
                        // multi-group user whose IdGpecon equals IdBeltaro. In both cases only the
                        // tenant filter stays on the set.
                        this._lJV_COMISSAO_PERIODO.SetFilter(e => e.ID_GPECON == this._idGpecon);
                    }
                }
                return this._lJV_COMISSAO_PERIODO;
            }
            set
            {
                if (this._lJV_COMISSAO_PERIODO != value) this._lJV_COMISSAO_PERIODO = value;
            }
        }

        /// <summary>
        /// Period details take the tenant from their own ID_BELTARO, but take the group from the
        /// related LJV_VENDEDOR row. A detail row is therefore kept or dropped by the ID_GPECON of
        /// its LJV_VENDEDOR.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE
        {
            get
            {
                if (this._lJV_COMISSAO_PERIODO_DETALHE == null)
                {
                    this._lJV_COMISSAO_PERIODO_DETALHE = new ExtendedDbSet<LJV_COMISSAO_PERIODO_DETALHE>(this);
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_PERIODO_DETALHE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                    // Example: IsUserMultiGpecon true, IdBeltaro 12, IdGpecon 8, and no list of
                    // two or more. Because 8 differs from 12, the else branch still adds the
                    // single-group filter on 8.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        this._lJV_COMISSAO_PERIODO_DETALHE.SetFilter(e => this.IdGpeconList.Contains((int)e.LJV_VENDEDOR.ID_GPECON));
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != IdBeltaro) && this.IdGpecon > 0)
                    {
                        // Example: IdGpeconList null, IsUserMultiGpecon false and IdGpecon 5 give
                        // a filter that keeps only details whose LJV_VENDEDOR.ID_GPECON is 5.
                        this._lJV_COMISSAO_PERIODO_DETALHE.SetFilter(e => e.LJV_VENDEDOR.ID_GPECON == this._idGpecon);
                    }
                }
                return this._lJV_COMISSAO_PERIODO_DETALHE;
            }
            set
            {
                if (this._lJV_COMISSAO_PERIODO_DETALHE != value) this._lJV_COMISSAO_PERIODO_DETALHE = value;
            }
        }

        /// <summary>
        /// Base rules are limited by tenant only. LJV_COMISSAO_REGRA_META_SUPERAR reaches its
        /// tenant through this table's ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_REGRA_BASE> LJV_COMISSAO_REGRA_BASE
        {
            get
            {
                if (this._lJV_COMISSAO_REGRA_BASE == null)
                {
                    this._lJV_COMISSAO_REGRA_BASE = new ExtendedDbSet<LJV_COMISSAO_REGRA_BASE>(this);
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_REGRA_BASE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_COMISSAO_REGRA_BASE;
            }
            set
            {
                if (this._lJV_COMISSAO_REGRA_BASE != value) this._lJV_COMISSAO_REGRA_BASE = value;
            }
        }

        /// <summary>
        /// Store periods take up to three filters, added in this order: the tenant on the row
        /// itself, the group through the parent LJV_COMISSAO_PERIODO, and branches through the
        /// related LJV_LOJA.
        /// </summary>
        public ExtendedDbSet<LJV_COMISSAO_PERIODO_LOJA> LJV_COMISSAO_PERIODO_LOJA
        {
            get
            {
                if (this._lJV_COMISSAO_PERIODO_LOJA == null)
                {
                    this._lJV_COMISSAO_PERIODO_LOJA = new ExtendedDbSet<LJV_COMISSAO_PERIODO_LOJA>(this);
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_PERIODO_LOJA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                    // The group choice matches the period set, but reads ID_GPECON from the parent
                    // period row. The store row's own columns are not used for the group.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        this._lJV_COMISSAO_PERIODO_LOJA.SetFilter(e => this.IdGpeconList.Contains((int)e.LJV_COMISSAO_PERIODO.ID_GPECON));
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != IdBeltaro) && this.IdGpecon > 0)
                    {
                        this._lJV_COMISSAO_PERIODO_LOJA.SetFilter(e => e.LJV_COMISSAO_PERIODO.ID_GPECON == this._idGpecon);
                    }
                    // Count() > 0 makes an empty Filiais act like null. No branch filter is added,
                    // so every branch left after the tenant and group filters remains. Example:
                    // Filiais {10, 12} keeps only rows whose LJV_LOJA.ID_FILIAL_PFJ is 10 or 12.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        this._lJV_COMISSAO_PERIODO_LOJA.SetFilter(e => this.Filiais.Contains((int)e.LJV_LOJA.ID_FILIAL_PFJ));
                }
                return this._lJV_COMISSAO_PERIODO_LOJA;
            }
            set
            {
                if (this._lJV_COMISSAO_PERIODO_LOJA != value) this._lJV_COMISSAO_PERIODO_LOJA = value;
            }
        }

        public ExtendedDbSet<LJV_COMISSAO_REGRA_META_SUPERAR> LJV_COMISSAO_REGRA_META_SUPERAR
        {
            get
            {
                if (this._lJV_COMISSAO_REGRA_META_SUPERAR == null)
                {
                    // Like the other commission rule sets, only the tenant filter is set here.
                    // Queries on this set see rows of every group and branch.
                    this._lJV_COMISSAO_REGRA_META_SUPERAR = new ExtendedDbSet<LJV_COMISSAO_REGRA_META_SUPERAR>(this);
                    // The tenant is read from the related LJV_COMISSAO_REGRA_BASE row, not from a
                    // column on this row. Queries on this set compare against the base rule's
                    // ID_BELTARO.
                    if (this.IdBeltaro > 0) this._lJV_COMISSAO_REGRA_META_SUPERAR.SetFilter(e => e.LJV_COMISSAO_REGRA_BASE.ID_BELTARO == this._idBeltaro);
                }
                return this._lJV_COMISSAO_REGRA_META_SUPERAR;
            }
            set
            {
                if (this._lJV_COMISSAO_REGRA_META_SUPERAR != value) this._lJV_COMISSAO_REGRA_META_SUPERAR = value;
            }
        }

        /// <summary>
        /// Built with no filter, so every read sees all rows whatever IdBeltaro, the group values
        /// or Filiais hold. The same holds for GEO_CEP, GEO_PAIS and GEO_UNIDADE_FEDERACAO below.
        /// </summary>
        public ExtendedDbSet<GEO_MUNICIPIO> GEO_MUNICIPIO
        {
            get
            {
                if (this._gEO_MUNICIPIO == null)
                {
                    this._gEO_MUNICIPIO = new ExtendedDbSet<GEO_MUNICIPIO>(this);
                }
                return this._gEO_MUNICIPIO;
            }
            set
            {
                if (this._gEO_MUNICIPIO != value) this._gEO_MUNICIPIO = value;
            }
        }

        /// <summary>
        /// No filter is added. IdBeltaro, the group values and Filiais have no effect on what this
        /// set returns.
        /// </summary>
        public ExtendedDbSet<STK_API_ESTOQUE_LOG> STK_API_ESTOQUE_LOG
        {
            get
            {
                if (this._sTK_API_ESTOQUE_LOG == null)
                {
                    this._sTK_API_ESTOQUE_LOG = new ExtendedDbSet<STK_API_ESTOQUE_LOG>(this);
                }
                return this._sTK_API_ESTOQUE_LOG;
            }
            set
            {
                if (this._sTK_API_ESTOQUE_LOG != value) this._sTK_API_ESTOQUE_LOG = value;
            }
        }

        /// <summary>
        /// Unfiltered like STK_API_ESTOQUE_LOG. The cached instance is shared by every caller of
        /// this context.
        /// </summary>
        public ExtendedDbSet<LJV_API_PEDIDO_LOG> LJV_API_PEDIDO_LOG
        {
            get
            {
                if (this._lJV_API_PEDIDO_LOG == null)
                {
                    this._lJV_API_PEDIDO_LOG = new ExtendedDbSet<LJV_API_PEDIDO_LOG>(this);
                }
                return this._lJV_API_PEDIDO_LOG;
            }
            set
            {
                if (this._lJV_API_PEDIDO_LOG != value) this._lJV_API_PEDIDO_LOG = value;
            }
        }

        /// <summary>
        /// Unfiltered. Only the null check decides whether a new set is built.
        /// </summary>
        public ExtendedDbSet<LJV_LOG_OMS> LJV_LOG_OMS
        {
            get
            {
                if (this._lJV_LOG_OMS == null)
                {
                    this._lJV_LOG_OMS = new ExtendedDbSet<LJV_LOG_OMS>(this);
                }
                return this._lJV_LOG_OMS;
            }
            set
            {
                if (this._lJV_LOG_OMS != value) this._lJV_LOG_OMS = value;
            }
        }

        /// <summary>
        /// The tenant is read from this row's own ID_BELTARO and branches from its own
        /// ID_FILIAL_PFJ. No group filter is added here, unlike STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS
        /// below, which takes the group from this table's rows.
        /// </summary>
        public ExtendedDbSet<STK_PAF_ECF_ESTOQUE_CONTROLE> STK_PAF_ECF_ESTOQUE_CONTROLE
        {
            get
            {
                if (this._sTK_PAF_ECF_ESTOQUE_CONTROLE == null)
                {
                    this._sTK_PAF_ECF_ESTOQUE_CONTROLE = new ExtendedDbSet<STK_PAF_ECF_ESTOQUE_CONTROLE>(this);
                    if (this.IdBeltaro > 0) this._sTK_PAF_ECF_ESTOQUE_CONTROLE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                    // Example: IdBeltaro 3 and Filiais {1} give two filters, tenant 3 and branch
                    // 1. With Filiais empty or null, only the tenant filter is added.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        this._sTK_PAF_ECF_ESTOQUE_CONTROLE.SetFilter(e => this.Filiais.Contains((int)e.ID_FILIAL_PFJ));
                }
                return this._sTK_PAF_ECF_ESTOQUE_CONTROLE;
            }
            set
            {
                if (this._sTK_PAF_ECF_ESTOQUE_CONTROLE != value) this._sTK_PAF_ECF_ESTOQUE_CONTROLE = value;
            }
        }

        public ExtendedDbSet<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS> STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS
        {
            get
            {
                if (this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS == null)
                {
                    this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS = new ExtendedDbSet<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS>(this);
                    // This set has no ID_BELTARO of its own. Its tenant, group and branch limits
                    // all go through the parent STK_PAF_ECF_ESTOQUE_CONTROLE row.
                    if (this.IdBeltaro > 0) this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SetFilter(e => e.STK_PAF_ECF_ESTOQUE_CONTROLE.ID_BELTARO == this._idBeltaro);
                    // The group list and IdGpecon are both tested against the parent control row's
                    // ID_GPECON. Items therefore follow the group of their
                    // STK_PAF_ECF_ESTOQUE_CONTROLE row.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SetFilter(e => this.IdGpeconList.Contains((int)e.STK_PAF_ECF_ESTOQUE_CONTROLE.ID_GPECON));
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != IdBeltaro) && this.IdGpecon > 0)
                    {
                        this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SetFilter(e => e.STK_PAF_ECF_ESTOQUE_CONTROLE.ID_GPECON == this._idGpecon);
                    }
                    // The branch filter is added last, after the group one. It also goes through
                    // the parent's ID_FILIAL_PFJ.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.SetFilter(e => this.Filiais.Contains((int)e.STK_PAF_ECF_ESTOQUE_CONTROLE.ID_FILIAL_PFJ));
                }
                return this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS;
            }
            set
            {
                if (this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS != value) this._sTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS = value;
            }
        }

        /// <summary>
        /// Limited by tenant and branch on the row's own columns. No group test is made for this
        /// set.
        /// </summary>
        public ExtendedDbSet<LJV_BLOCOX_CERTIFICADO_DIGITAL> LJV_BLOCOX_CERTIFICADO_DIGITAL
        {
            get
            {
                if (this._lJV_BLOCOX_CERTIFICADO_DIGITAL == null)
                {
                    this._lJV_BLOCOX_CERTIFICADO_DIGITAL = new ExtendedDbSet<LJV_BLOCOX_CERTIFICADO_DIGITAL>(this);
                    // When IdBeltaro is 0 or below but Filiais has entries, the branch filter is
                    // the only filter on this set.
                    if (this.IdBeltaro > 0) this._lJV_BLOCOX_CERTIFICADO_DIGITAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        this._lJV_BLOCOX_CERTIFICADO_DIGITAL.SetFilter(e => this.Filiais.Contains((int)e.ID_FILIAL_PFJ));
                }
                return this._lJV_BLOCOX_CERTIFICADO_DIGITAL;
            }
            set
            {
                if (this._lJV_BLOCOX_CERTIFICADO_DIGITAL != value) this._lJV_BLOCOX_CERTIFICADO_DIGITAL = value;
            }
        }

        /// <summary>
        /// Limited by tenant and group only. Filiais is not consulted for this set.
        /// </summary>
        public ExtendedDbSet<LJV_CARGA_ZENRATIX_MERCADOLOGICO> LJV_CARGA_ZENRATIX_MERCADOLOGICO
        {
            get
            {
                if (this._lJV_CARGA_ZENRATIX_MERCADOLOGICO == null)
                {
                    this._lJV_CARGA_ZENRATIX_MERCADOLOGICO = new ExtendedDbSet<LJV_CARGA_ZENRATIX_MERCADOLOGICO>(this);
                    if (this.IdBeltaro > 0) this._lJV_CARGA_ZENRATIX_MERCADOLOGICO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                    // The same group rule as LJV_COMISSAO_PERIODO applies here. A list of two or
                    // more ids wins. Otherwise IdGpecon is used when it is positive, unless a
                    // multi-group user's IdGpecon equals IdBeltaro.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        this._lJV_CARGA_ZENRATIX_MERCADOLOGICO.SetFilter(e => this.IdGpeconList.Contains((int)e.ID_GPECON));
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != IdBeltaro) && this.IdGpecon > 0)
                    {
                        this._lJV_CARGA_ZENRATIX_MERCADOLOGICO.SetFilter(e => e.ID_GPECON == this._idGpecon);
                    }
                }
                return this._lJV_CARGA_ZENRATIX_MERCADOLOGICO;
            }
            set
            {
                if (this._lJV_CARGA_ZENRATIX_MERCADOLOGICO != value) this._lJV_CARGA_ZENRATIX_MERCADOLOGICO = value;
            }
        }

        /// <summary>
        /// Like LJV_CARGA_ZENRATIX_MERCADOLOGICO, this set never reads Filiais.
        /// </summary>
        public ExtendedDbSet<LJV_CARGA_ZENRATIX_SYNC_LOG> LJV_CARGA_ZENRATIX_SYNC_LOG
        {
            get
            {
                if (this._lJV_CARGA_ZENRATIX_SYNC_LOG == null)
                {
                    this._lJV_CARGA_ZENRATIX_SYNC_LOG = new ExtendedDbSet<LJV_CARGA_ZENRATIX_SYNC_LOG>(this);
                    if (this.IdBeltaro > 0) this._lJV_CARGA_ZENRATIX_SYNC_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                    // The sync log follows the same tenant and group rule as
                    // LJV_CARGA_ZENRATIX_MERCADOLOGICO. It uses its own ID_GPECON column.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        this._lJV_CARGA_ZENRATIX_SYNC_LOG.SetFilter(e => this.IdGpeconList.Contains((int)e.ID_GPECON));
                    }
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != IdBeltaro) && this.IdGpecon > 0)
                    {
                        this._lJV_CARGA_ZENRATIX_SYNC_LOG.SetFilter(e => e.ID_GPECON == this._idGpecon);
                    }
                }
                return this._lJV_CARGA_ZENRATIX_SYNC_LOG;
            }
            set
            {
                if (this._lJV_CARGA_ZENRATIX_SYNC_LOG != value) this._lJV_CARGA_ZENRATIX_SYNC_LOG = value;
            }
        }

        /// <summary>
        /// Built with no filter. The same holds for LJV_TEF_REDE, FIN_TEF_REDE_BANDEIRA and
        /// FIN_CREDENCIADORA_CARTAO below.
        /// </summary>
        public ExtendedDbSet<FIN_TEF_BANDEIRA> FIN_TEF_BANDEIRA
        {
            get
            {
                if (this._fIN_TEF_BANDEIRA == null)
                {
                    this._fIN_TEF_BANDEIRA = new ExtendedDbSet<FIN_TEF_BANDEIRA>(this);
                }
                return this._fIN_TEF_BANDEIRA;
            }
            set
            {
                if (this._fIN_TEF_BANDEIRA != value) this._fIN_TEF_BANDEIRA = value;
            }
        }

        /// <summary>
        /// Unfiltered. It returns rows of every tenant.
        /// </summary>
        public ExtendedDbSet<LJV_TEF_REDE> LJV_TEF_REDE
        {
            get
            {
                if (this._lJV_TEF_REDE == null)
                {
                    this._lJV_TEF_REDE = new ExtendedDbSet<LJV_TEF_REDE>(this);
                }
                return this._lJV_TEF_REDE;
            }
            set
            {
                if (this._lJV_TEF_REDE != value) this._lJV_TEF_REDE = value;
            }
        }

        /// <summary>
        /// Unfiltered. No context state is read while it is built.
        /// </summary>
        public ExtendedDbSet<FIN_TEF_REDE_BANDEIRA> FIN_TEF_REDE_BANDEIRA
        {
            get
            {
                if (this._fIN_TEF_REDE_BANDEIRA == null)
                {
                    this._fIN_TEF_REDE_BANDEIRA = new ExtendedDbSet<FIN_TEF_REDE_BANDEIRA>(this);
                }
                return this._fIN_TEF_REDE_BANDEIRA;
            }
            set
            {
                if (this._fIN_TEF_REDE_BANDEIRA != value) this._fIN_TEF_REDE_BANDEIRA = value;
            }
        }

        /// <summary>
        /// Unfiltered, in the same pattern as the TEF sets above.
        /// </summary>
        public ExtendedDbSet<FIN_CREDENCIADORA_CARTAO> FIN_CREDENCIADORA_CARTAO
        {
            get
            {
                if (this._fIN_CREDENCIADORA_CARTAO == null)
                {
                    this._fIN_CREDENCIADORA_CARTAO = new ExtendedDbSet<FIN_CREDENCIADORA_CARTAO>(this);
                }
                return this._fIN_CREDENCIADORA_CARTAO;
            }
            set
            {
                if (this._fIN_CREDENCIADORA_CARTAO != value) this._fIN_CREDENCIADORA_CARTAO = value;
            }
        }

        /// <summary>
        /// The only set in this group of reference tables that takes a tenant filter. The GEO and
        /// LCF sets around it have none.
        /// </summary>
        public ExtendedDbSet<TBC_UNIDADE_MEDIDA> TBC_UNIDADE_MEDIDA
        {
            get
            {
                if (this._tBC_UNIDADE_MEDIDA == null)
                {
                    this._tBC_UNIDADE_MEDIDA = new ExtendedDbSet<TBC_UNIDADE_MEDIDA>(this);
                    // With IdBeltaro at 0 or below, units of every tenant are returned.
                    if (this.IdBeltaro > 0) this._tBC_UNIDADE_MEDIDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tBC_UNIDADE_MEDIDA;
            }
            set
            {
                if (this._tBC_UNIDADE_MEDIDA != value) this._tBC_UNIDADE_MEDIDA = value;
            }
        }

        /// <summary>
        /// Unfiltered.
        /// </summary>
        public ExtendedDbSet<GEO_CEP> GEO_CEP
        {
            get
            {
                if (this._gEO_CEP == null)
                {
                    this._gEO_CEP = new ExtendedDbSet<GEO_CEP>(this);
                }
                return this._gEO_CEP;
            }
            set
            {
                if (this._gEO_CEP != value) this._gEO_CEP = value;
            }
        }

        /// <summary>
        /// Unfiltered.
        /// </summary>
        public ExtendedDbSet<GEO_PAIS> GEO_PAIS
        {
            get
            {
                if (this._gEO_PAIS == null)
                {
                    this._gEO_PAIS = new ExtendedDbSet<GEO_PAIS>(this);
                }
                return this._gEO_PAIS;
            }
            set
            {
                if (this._gEO_PAIS != value) this._gEO_PAIS = value;
            }
        }

        /// <summary>
        /// Unfiltered.
        /// </summary>
        public ExtendedDbSet<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO
        {
            get
            {
                if (this._gEO_UNIDADE_FEDERACAO == null)
                {
                    this._gEO_UNIDADE_FEDERACAO = new ExtendedDbSet<GEO_UNIDADE_FEDERACAO>(this);
                }
                return this._gEO_UNIDADE_FEDERACAO;
            }
            set
            {
                if (this._gEO_UNIDADE_FEDERACAO != value) this._gEO_UNIDADE_FEDERACAO = value;
            }
        }
        /// <summary>
        /// Unfiltered. No tenant test is made for this set.
        /// </summary>
        public ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ> LCF_INDICADOR_FISCAL_PFJ
        {
            get
            {
                if (this._lCF_INDICADOR_FISCAL_PFJ == null)
                {
                    this._lCF_INDICADOR_FISCAL_PFJ = new ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ>(this);
                }
                return this._lCF_INDICADOR_FISCAL_PFJ;
            }
            set
            {
                if (this._lCF_INDICADOR_FISCAL_PFJ != value) this._lCF_INDICADOR_FISCAL_PFJ = value;
            }
        }

        /// <summary>
        /// Unfiltered, like LCF_INDICADOR_FISCAL_PFJ.
        /// </summary>
        public ExtendedDbSet<LCF_REGIME_TRIBUTARIO> LCF_REGIME_TRIBUTARIO
        {
            get
            {
                if (this._lCF_REGIME_TRIBUTARIO == null)
                {
                    this._lCF_REGIME_TRIBUTARIO = new ExtendedDbSet<LCF_REGIME_TRIBUTARIO>(this);
                }
                return this._lCF_REGIME_TRIBUTARIO;
            }
            set
            {
                if (this._lCF_REGIME_TRIBUTARIO != value) this._lCF_REGIME_TRIBUTARIO = value;
            }
        }
        public ExtendedDbSet<TBC_PFJ> TBC_PFJ
        {
            get
            {
                if (this._tBC_PFJ == null)
                {
                    this._tBC_PFJ = new ExtendedDbSet<TBC_PFJ>(this);
                    // Parties and their specialist attributes are limited by tenant only. A
                    // positive IdBeltaro is the sole condition for filtering them.
                    if (this.IdBeltaro > 0) this._tBC_PFJ.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tBC_PFJ;
            }
            set
            {
                if (this._tBC_PFJ != value) this._tBC_PFJ = value;
            }
        }

        /// <summary>
        /// Limited by tenant on the row's own ID_BELTARO, independently of TBC_PFJ. No link to the
        /// parent set's filter is used.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ_ATRIBUTO_ESPECIALISTA> TBC_PFJ_ATRIBUTO_ESPECIALISTA
        {
            get
            {
                if (this._tBC_PFJ_ATRIBUTO_ESPECIALISTA == null)
                {
                    this._tBC_PFJ_ATRIBUTO_ESPECIALISTA = new ExtendedDbSet<TBC_PFJ_ATRIBUTO_ESPECIALISTA>(this);
                    if (this.IdBeltaro > 0) this._tBC_PFJ_ATRIBUTO_ESPECIALISTA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._tBC_PFJ_ATRIBUTO_ESPECIALISTA;
            }
            set
            {
                // Assigning a new instance drops the cached set and its filters. The getter then
                // returns the new instance as it is, since it builds and filters a set only when
                // the field is null.
                if (this._tBC_PFJ_ATRIBUTO_ESPECIALISTA != value) this._tBC_PFJ_ATRIBUTO_ESPECIALISTA = value;
            }
        }

        #endregion
    }
}
