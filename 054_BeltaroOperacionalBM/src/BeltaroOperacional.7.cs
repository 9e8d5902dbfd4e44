/*
 * Exposes one lazily built ExtendedDbSet per CRM_FID_* entity on the BeltaroOperacional context,
 * each kept in a private backing field that stays null until its property is first read. On that
 * first read the getter constructs the set with the context and calls SetFilter for each condition
 * that holds. Every set gets an ID_BELTARO predicate when IdBeltaro is positive.
 * CRM_FID_CPF_BLOQUEIO_VENDA, CRM_FID_PEDIDO_RESGATE_BRINDE and CRM_FID_PROGRAMA_FILIAL also get
 * store-level predicates driven by IdGpeconList, IdGpecon, IsUserMultiGpecon and Filiais, so those
 * values must be in place before such a set is first touched. Later reads return the cached
 * instance, and assigning null through a setter makes the next read rebuild the set from the
 * context values current at that moment.
 */
namespace Beltaro.Operacional.BM {
    using System;
    using System.Linq;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;


    public partial class BeltaroOperacional {

        /// <summary>
        /// Backing field for the property below; it stays null until the first read, and that null
        /// check is the only trigger for building and filtering the set.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_BLOQUEIO_MOTIVO> _cRM_FID_CPF_BLOQUEIO_MOTIVO;
        /// <summary>
        /// Tenant-scoped set: when IdBeltaro is positive, only rows whose ID_BELTARO equals the
        /// context's tenant are exposed.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_BLOQUEIO_MOTIVO> CRM_FID_CPF_BLOQUEIO_MOTIVO {
            get {
                // The filters are chosen only once, on the first read; changing IdBeltaro after
                // that does not add or remove the tenant filter on this set.
                if (this._cRM_FID_CPF_BLOQUEIO_MOTIVO == null) {
                    // The set is handed this context, which is what its lambdas close over when
                    // they read _idBeltaro.
                    this._cRM_FID_CPF_BLOQUEIO_MOTIVO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_BLOQUEIO_MOTIVO>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_CPF_BLOQUEIO_MOTIVO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                // Every read after the first returns this same instance, with whatever filters
                // were attached when it was built.
                return this._cRM_FID_CPF_BLOQUEIO_MOTIVO;
            }
            set {
                // A non-null value assigned here is returned as is by the getter, which never adds
                // the tenant filter to it; assigning null makes the next read build a fresh,
                // filtered set.
                if (this._cRM_FID_CPF_BLOQUEIO_MOTIVO != value) this._cRM_FID_CPF_BLOQUEIO_MOTIVO = value;
            }
        }

        /// <summary>
        /// Backing field; null until the first read, and the getter attaches the tenant and store
        /// filters only while building it.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_BLOQUEIO_VENDA> _cRM_FID_CPF_BLOQUEIO_VENDA;
        /// <summary>
        /// Unlike most sets here, this one is also narrowed by store through the
        /// CRM_CARGA_LOJA_VENDA navigation, using its ID_GPECON and ID_FILIAL_PFJ columns.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_BLOQUEIO_VENDA> CRM_FID_CPF_BLOQUEIO_VENDA {
            get {
                // All three filter groups below are decided together on first read, from the
                // values of IdBeltaro, IdGpeconList, IdGpecon, IsUserMultiGpecon and Filiais at
                // that moment.
                if (this._cRM_FID_CPF_BLOQUEIO_VENDA == null) {
                    // The set is tied to this context before any SetFilter call, and all later
                    // filter calls go to this same instance.
                    this._cRM_FID_CPF_BLOQUEIO_VENDA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_BLOQUEIO_VENDA>(this);
                    // The lambda reads the _idBeltaro field, so the value compared is the one held
                    // when the query runs, while the decision to add the filter used IdBeltaro on
                    // first read.
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_CPF_BLOQUEIO_VENDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);

                    // The list branch needs at least two entries: with IdGpeconList {3, 7} only
                    // ID_GPECON 3 or 7 passes and IdGpecon is ignored; with a one-entry list or
                    // null the else branch decides. There, IdGpecon 5 with IsUserMultiGpecon false
                    // filters on ID_GPECON 5, while IsUserMultiGpecon true with IdGpecon equal to
                    // IdBeltaro, or IdGpecon 0, adds no store-group filter at all.
                    if (this.IdGpeconList != null && IdGpeconList.Count() > 1)
                        this._cRM_FID_CPF_BLOQUEIO_VENDA.SetFilter(e => this.IdGpeconList.Contains((int)e.CRM_CARGA_LOJA_VENDA.ID_GPECON));
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._cRM_FID_CPF_BLOQUEIO_VENDA.SetFilter(e => e.CRM_CARGA_LOJA_VENDA.ID_GPECON == this._idGpecon);

                    // Runs whatever the Gpecon branch did; an empty or null Filiais adds nothing,
                    // while Filiais {10, 12} keeps only rows whose
                    // CRM_CARGA_LOJA_VENDA.ID_FILIAL_PFJ is 10 or 12. The lambda reads
                    // this.Filiais rather than a copy taken here.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _cRM_FID_CPF_BLOQUEIO_VENDA.SetFilter(e => this.Filiais.Contains((int)e.CRM_CARGA_LOJA_VENDA.ID_FILIAL_PFJ));

                }
                // Returns the cached set; later changes to IdGpecon, IdGpeconList,
                // IsUserMultiGpecon or Filiais do not add or remove filters on it.
                return this._cRM_FID_CPF_BLOQUEIO_VENDA;
            }
            set {
                // Swapping in a different set bypasses all three filter groups; only a null
                // assignment lets the getter rebuild them.
                if (this._cRM_FID_CPF_BLOQUEIO_VENDA != value) this._cRM_FID_CPF_BLOQUEIO_VENDA = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read of the property below.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_DESBLOQUEIO_MOTIVO> _cRM_FID_CPF_DESBLOQUEIO_MOTIVO;
        /// <summary>
        /// Tenant-only set: the single possible filter is the ID_BELTARO one, added when IdBeltaro
        /// is positive on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_DESBLOQUEIO_MOTIVO> CRM_FID_CPF_DESBLOQUEIO_MOTIVO {
            get {
                if (this._cRM_FID_CPF_DESBLOQUEIO_MOTIVO == null) {
                    // Built once with this context; if IdBeltaro is zero or negative at this point
                    // the set stays unfiltered.
                    this._cRM_FID_CPF_DESBLOQUEIO_MOTIVO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_CPF_DESBLOQUEIO_MOTIVO>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_CPF_DESBLOQUEIO_MOTIVO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_CPF_DESBLOQUEIO_MOTIVO;
            }
            set {
                // Assigning null forces the next read to rebuild and re-decide the tenant filter.
                if (this._cRM_FID_CPF_DESBLOQUEIO_MOTIVO != value) this._cRM_FID_CPF_DESBLOQUEIO_MOTIVO = value;
            }
        }

        /// <summary>
        /// Backing field; null until the property below is first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_LANCAMENTO> _cRM_FID_LANCAMENTO;
        /// <summary>
        /// Tenant-only set, filtered on ID_BELTARO when IdBeltaro is positive at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO {
            get {
                if (this._cRM_FID_LANCAMENTO == null) {
                    this._cRM_FID_LANCAMENTO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_LANCAMENTO>(this);
                    // With IdBeltaro 0 the condition fails and every row of the table is visible
                    // through this set.
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_LANCAMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_LANCAMENTO;
            }
            set {
                if (this._cRM_FID_LANCAMENTO != value) this._cRM_FID_LANCAMENTO = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_LANCAMENTO_SUBTRACOES> _cRM_FID_LANCAMENTO_SUBTRACOES;
        /// <summary>
        /// Tenant-only set following the same first-read rule as CRM_FID_LANCAMENTO.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_LANCAMENTO_SUBTRACOES> CRM_FID_LANCAMENTO_SUBTRACOES {
            get {
                if (this._cRM_FID_LANCAMENTO_SUBTRACOES == null) {
                    this._cRM_FID_LANCAMENTO_SUBTRACOES = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_LANCAMENTO_SUBTRACOES>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_LANCAMENTO_SUBTRACOES.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_LANCAMENTO_SUBTRACOES;
            }
            set {
                if (this._cRM_FID_LANCAMENTO_SUBTRACOES != value) this._cRM_FID_LANCAMENTO_SUBTRACOES = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_CONFIG_VALOR> _cRM_FID_PARCEIRO_CONFIG_VALOR;
        /// <summary>
        /// Tenant-only set; the filter choice is frozen at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_CONFIG_VALOR> CRM_FID_PARCEIRO_CONFIG_VALOR {
            get {
                if (this._cRM_FID_PARCEIRO_CONFIG_VALOR == null) {
                    this._cRM_FID_PARCEIRO_CONFIG_VALOR = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_CONFIG_VALOR>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PARCEIRO_CONFIG_VALOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PARCEIRO_CONFIG_VALOR;
            }
            set {
                if (this._cRM_FID_PARCEIRO_CONFIG_VALOR != value) this._cRM_FID_PARCEIRO_CONFIG_VALOR = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG> _cRM_FID_PARCEIRO_CONFIG_VALOR_LOG;
        /// <summary>
        /// Tenant-only set; filtered on ID_BELTARO when IdBeltaro is positive at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG> CRM_FID_PARCEIRO_CONFIG_VALOR_LOG {
            get {
                if (this._cRM_FID_PARCEIRO_CONFIG_VALOR_LOG == null) {
                    this._cRM_FID_PARCEIRO_CONFIG_VALOR_LOG = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PARCEIRO_CONFIG_VALOR_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PARCEIRO_CONFIG_VALOR_LOG;
            }
            set {
                if (this._cRM_FID_PARCEIRO_CONFIG_VALOR_LOG != value) this._cRM_FID_PARCEIRO_CONFIG_VALOR_LOG = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_PROGRAMA> _cRM_FID_PARCEIRO_PROGRAMA;
        /// <summary>
        /// Tenant-only set, built and filtered only on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_PROGRAMA> CRM_FID_PARCEIRO_PROGRAMA {
            get {
                if (this._cRM_FID_PARCEIRO_PROGRAMA == null) {
                    this._cRM_FID_PARCEIRO_PROGRAMA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PARCEIRO_PROGRAMA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PARCEIRO_PROGRAMA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PARCEIRO_PROGRAMA;
            }
            set {
                if (this._cRM_FID_PARCEIRO_PROGRAMA != value) this._cRM_FID_PARCEIRO_PROGRAMA = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read, and the getter attaches tenant and store filters
        /// only while building it.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PEDIDO_RESGATE_BRINDE> _cRM_FID_PEDIDO_RESGATE_BRINDE;
        /// <summary>
        /// Narrowed by store like CRM_FID_CPF_BLOQUEIO_VENDA, but through the LJV_LOJA navigation
        /// instead of CRM_CARGA_LOJA_VENDA.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PEDIDO_RESGATE_BRINDE> CRM_FID_PEDIDO_RESGATE_BRINDE {
            get {
                if (this._cRM_FID_PEDIDO_RESGATE_BRINDE == null) {
                    this._cRM_FID_PEDIDO_RESGATE_BRINDE = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PEDIDO_RESGATE_BRINDE>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PEDIDO_RESGATE_BRINDE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);

                    // Same branching as in CRM_FID_CPF_BLOQUEIO_VENDA: a list of two or more
                    // entries wins, otherwise IdGpecon is used unless it is zero or negative, or
                    // IsUserMultiGpecon is true while IdGpecon equals IdBeltaro.
                    if (this.IdGpeconList != null && IdGpeconList.Count() > 1)
                        this._cRM_FID_PEDIDO_RESGATE_BRINDE.SetFilter(e => this.IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON));
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._cRM_FID_PEDIDO_RESGATE_BRINDE.SetFilter(e => e.LJV_LOJA.ID_GPECON == this._idGpecon);

                    // Independent of the Gpecon branch; only a non-empty Filiais adds the
                    // LJV_LOJA.ID_FILIAL_PFJ filter.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _cRM_FID_PEDIDO_RESGATE_BRINDE.SetFilter(e => this.Filiais.Contains((int)e.LJV_LOJA.ID_FILIAL_PFJ));
                }

                // Cached from here on; store filters are not revisited on later reads.
                return this._cRM_FID_PEDIDO_RESGATE_BRINDE;
            }
            set {
                // A replacement set assigned here carries none of the tenant or store filters
                // unless it already had them.
                if (this._cRM_FID_PEDIDO_RESGATE_BRINDE != value) this._cRM_FID_PEDIDO_RESGATE_BRINDE = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG> _cRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG;
        /// <summary>
        /// Tenant-only set; unlike the related CRM_FID_PEDIDO_RESGATE_BRINDE, it gets no LJV_LOJA
        /// store filter.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG> CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG {
            get {
                if (this._cRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG == null) {
                    this._cRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG;
            }
            set {
                if (this._cRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG != value) this._cRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PREMIO_BRINDE> _cRM_FID_PREMIO_BRINDE;
        /// <summary>
        /// Tenant-only set, filtered on ID_BELTARO when IdBeltaro is positive at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PREMIO_BRINDE> CRM_FID_PREMIO_BRINDE {
            get {
                if (this._cRM_FID_PREMIO_BRINDE == null) {
                    this._cRM_FID_PREMIO_BRINDE = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PREMIO_BRINDE>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PREMIO_BRINDE.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PREMIO_BRINDE;
            }
            set {
                if (this._cRM_FID_PREMIO_BRINDE != value) this._cRM_FID_PREMIO_BRINDE = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PREMIO_PONTOS> _cRM_FID_PREMIO_PONTOS;
        /// <summary>
        /// Tenant-only set built on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PREMIO_PONTOS> CRM_FID_PREMIO_PONTOS {
            get {
                if (this._cRM_FID_PREMIO_PONTOS == null) {
                    this._cRM_FID_PREMIO_PONTOS = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PREMIO_PONTOS>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PREMIO_PONTOS.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PREMIO_PONTOS;
            }
            set {
                if (this._cRM_FID_PREMIO_PONTOS != value) this._cRM_FID_PREMIO_PONTOS = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_CONFIG_VALOR> _cRM_FID_PROGRAMA_CONFIG_VALOR;
        /// <summary>
        /// Tenant-only set; the filter choice is frozen at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_CONFIG_VALOR> CRM_FID_PROGRAMA_CONFIG_VALOR {
            get {
                if (this._cRM_FID_PROGRAMA_CONFIG_VALOR == null) {
                    this._cRM_FID_PROGRAMA_CONFIG_VALOR = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_CONFIG_VALOR>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PROGRAMA_CONFIG_VALOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PROGRAMA_CONFIG_VALOR;
            }
            set {
                if (this._cRM_FID_PROGRAMA_CONFIG_VALOR != value) this._cRM_FID_PROGRAMA_CONFIG_VALOR = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG> _cRM_FID_PROGRAMA_CONFIG_VALOR_LOG;
        /// <summary>
        /// Tenant-only set, built and filtered on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG> CRM_FID_PROGRAMA_CONFIG_VALOR_LOG {
            get {
                if (this._cRM_FID_PROGRAMA_CONFIG_VALOR_LOG == null) {
                    this._cRM_FID_PROGRAMA_CONFIG_VALOR_LOG = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PROGRAMA_CONFIG_VALOR_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PROGRAMA_CONFIG_VALOR_LOG;
            }
            set {
                if (this._cRM_FID_PROGRAMA_CONFIG_VALOR_LOG != value) this._cRM_FID_PROGRAMA_CONFIG_VALOR_LOG = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read, and the getter attaches tenant and store filters
        /// only while building it.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_FILIAL> _cRM_FID_PROGRAMA_FILIAL;
        /// <summary>
        /// Third set narrowed by store, again through the LJV_LOJA navigation.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_FILIAL> CRM_FID_PROGRAMA_FILIAL {
            get {
                if (this._cRM_FID_PROGRAMA_FILIAL == null) {
                    this._cRM_FID_PROGRAMA_FILIAL = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_FILIAL>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PROGRAMA_FILIAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro);

                    // With IdGpeconList {4, 8} rows whose LJV_LOJA.ID_GPECON is 4 or 8 remain;
                    // with a one-entry list the else branch compares LJV_LOJA.ID_GPECON with
                    // _idGpecon instead.
                    if (this.IdGpeconList != null && IdGpeconList.Count() > 1)
                        this._cRM_FID_PROGRAMA_FILIAL.SetFilter(e => this.IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON));
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._cRM_FID_PROGRAMA_FILIAL.SetFilter(e => e.LJV_LOJA.ID_GPECON == this._idGpecon);

                    // Filiais null or empty adds no branch filter; otherwise
                    // LJV_LOJA.ID_FILIAL_PFJ must be in Filiais.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _cRM_FID_PROGRAMA_FILIAL.SetFilter(e => this.Filiais.Contains((int)e.LJV_LOJA.ID_FILIAL_PFJ));
               
                }
                // Returns the cached, already filtered set.
                return this._cRM_FID_PROGRAMA_FILIAL;
            }
            set {
                if (this._cRM_FID_PROGRAMA_FILIAL != value) this._cRM_FID_PROGRAMA_FILIAL = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_OPERACAO_VENDA> _cRM_FID_PROGRAMA_OPERACAO_VENDA;
        /// <summary>
        /// Tenant-only set; only an ID_BELTARO filter is ever added here, with no store filter.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_OPERACAO_VENDA> CRM_FID_PROGRAMA_OPERACAO_VENDA {
            get {
                if (this._cRM_FID_PROGRAMA_OPERACAO_VENDA == null) {
                    this._cRM_FID_PROGRAMA_OPERACAO_VENDA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_PROGRAMA_OPERACAO_VENDA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_PROGRAMA_OPERACAO_VENDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_PROGRAMA_OPERACAO_VENDA;
            }
            set {
                if (this._cRM_FID_PROGRAMA_OPERACAO_VENDA != value) this._cRM_FID_PROGRAMA_OPERACAO_VENDA = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_AREA_CUSTOMIZADA> _cRM_FID_SITE_AREA_CUSTOMIZADA;
        /// <summary>
        /// Tenant-only set, filtered on ID_BELTARO when IdBeltaro is positive at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_AREA_CUSTOMIZADA> CRM_FID_SITE_AREA_CUSTOMIZADA {
            get {
                if (this._cRM_FID_SITE_AREA_CUSTOMIZADA == null) {
                    this._cRM_FID_SITE_AREA_CUSTOMIZADA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_AREA_CUSTOMIZADA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_SITE_AREA_CUSTOMIZADA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_SITE_AREA_CUSTOMIZADA;
            }
            set {
                if (this._cRM_FID_SITE_AREA_CUSTOMIZADA != value) this._cRM_FID_SITE_AREA_CUSTOMIZADA = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_PAGINA_CONTEUDO> _cRM_FID_SITE_PAGINA_CONTEUDO;
        /// <summary>
        /// Tenant-only set built on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_PAGINA_CONTEUDO> CRM_FID_SITE_PAGINA_CONTEUDO {
            get {
                if (this._cRM_FID_SITE_PAGINA_CONTEUDO == null) {
                    this._cRM_FID_SITE_PAGINA_CONTEUDO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_PAGINA_CONTEUDO>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_SITE_PAGINA_CONTEUDO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_SITE_PAGINA_CONTEUDO;
            }
            set {
                if (this._cRM_FID_SITE_PAGINA_CONTEUDO != value) this._cRM_FID_SITE_PAGINA_CONTEUDO = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_PAGINA> _cRM_FID_SITE_PAGINA;
        /// <summary>
        /// Tenant-only set; the filter choice is frozen at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_PAGINA> CRM_FID_SITE_PAGINA {
            get {
                if (this._cRM_FID_SITE_PAGINA == null) {
                    this._cRM_FID_SITE_PAGINA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_PAGINA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_SITE_PAGINA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_SITE_PAGINA;
            }
            set {
                if (this._cRM_FID_SITE_PAGINA != value) this._cRM_FID_SITE_PAGINA = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_REDE_SOCIAL> _cRM_FID_SITE_REDE_SOCIAL;
        /// <summary>
        /// Tenant-only set, built and filtered on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_REDE_SOCIAL> CRM_FID_SITE_REDE_SOCIAL {
            get {
                if (this._cRM_FID_SITE_REDE_SOCIAL == null) {
                    this._cRM_FID_SITE_REDE_SOCIAL = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_REDE_SOCIAL>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_SITE_REDE_SOCIAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_SITE_REDE_SOCIAL;
            }
            set {
                if (this._cRM_FID_SITE_REDE_SOCIAL != value) this._cRM_FID_SITE_REDE_SOCIAL = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> _cRM_FID_SITE_REDES_SOCIAIS_PROGRAMA;
        /// <summary>
        /// Tenant-only set; filtered on ID_BELTARO when IdBeltaro is positive at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA {
            get {
                if (this._cRM_FID_SITE_REDES_SOCIAIS_PROGRAMA == null) {
                    this._cRM_FID_SITE_REDES_SOCIAIS_PROGRAMA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_SITE_REDES_SOCIAIS_PROGRAMA.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_SITE_REDES_SOCIAIS_PROGRAMA;
            }
            set {
                if (this._cRM_FID_SITE_REDES_SOCIAIS_PROGRAMA != value) this._cRM_FID_SITE_REDES_SOCIAIS_PROGRAMA = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TIPO_LANCAMENTO> _cRM_FID_TIPO_LANCAMENTO;
        /// <summary>
        /// Tenant-only set built on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TIPO_LANCAMENTO> CRM_FID_TIPO_LANCAMENTO {
            get {
                if (this._cRM_FID_TIPO_LANCAMENTO == null) {
                    this._cRM_FID_TIPO_LANCAMENTO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TIPO_LANCAMENTO>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_TIPO_LANCAMENTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_TIPO_LANCAMENTO;
            }
            set {
                if (this._cRM_FID_TIPO_LANCAMENTO != value) this._cRM_FID_TIPO_LANCAMENTO = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> _cRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO;
        /// <summary>
        /// Tenant-only set; the ID_BELTARO filter is decided once, from IdBeltaro at first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO {
            get {
                if (this._cRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO == null) {
                    this._cRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO;
            }
            set {
                if (this._cRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO != value) this._cRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> _cRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO;
        /// <summary>
        /// Tenant-only set, filtered the same way as CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO {
            get {
                if (this._cRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO == null) {
                    this._cRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                return this._cRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO;
            }
            set {
                if (this._cRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO != value) this._cRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO = value;
            }
        }

        /// <summary>
        /// Backing field; null until first read.
        /// </summary>
        private Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG> _cRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG;
        /// <summary>
        /// Tenant-only set, built and filtered on first read.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG> CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG {
            get {
                if (this._cRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG == null) {
                    this._cRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG.SetFilter(e => e.ID_BELTARO == this._idBeltaro);
                }
                // Returns the cached set; assigning null through the setter below is the only way
                // to have the getter rebuild it.
                return this._cRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG;
            }
            set {
                if (this._cRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG != value) this._cRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG = value;
            }
        }
    }
}
