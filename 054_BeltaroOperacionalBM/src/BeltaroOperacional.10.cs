/*
 * Builds the context's entity sets on demand and attaches row filters to each one when it is first
 * built. On a set's first read, its getter creates an ExtendedDbSet for this context and stores it
 * in a backing field. The getter then calls SetFilter for each condition that applies. Every set
 * gets a tenant condition when IdBeltaro is positive. LJV_OPERACAO_VENDA_LOJA and most
 * GALRALIO_PEDIDO sets also get a business group condition from IdGpeconList or IdGpecon, read
 * from the row itself or from a parent order or batch. GALRALIO_PEDIDO and LJV_PERFIL_FILIAL get a
 * branch condition from Filiais. Each setter writes its backing field only when the value differs
 * from the one already held.
 */
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Operacional.BM
{  
    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// Each property below builds its set on the first read and then keeps returning that same
        /// instance. Which filters exist is decided only at that moment, from IdBeltaro, IdGpecon,
        /// IdGpeconList, IsUserMultiGpecon and Filiais. Changing those values after the first read
        /// adds or removes no filter on a set already built, so they have to be assigned before any
        /// table is touched.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA> LJV_OPERACAO_VENDA
        {
            // Only the tenant condition is attached here. IdGpecon, IdGpeconList,
            // IsUserMultiGpecon and Filiais are never read by this getter, so they cannot narrow
            // these rows.
            get
            {
                // The null test is the only thing that triggers a build. A set built earlier, or
                // one assigned through the setter, is returned without any filter step running
                // again.
                if (this._lJV_OPERACAO_VENDA == null)
                {
                    // The new set is stored in the backing field first, and SetFilter is then
                    // called on that stored instance. The cached object is therefore the one
                    // carrying the filters.
                    this._lJV_OPERACAO_VENDA = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA>(this);
                    // When IdBeltaro is zero or negative, no tenant restriction is added and rows
                    // of every tenant come back. The guard reads the IdBeltaro property, while the
                    // lambda compares against the _idBeltaro field through this, not against a
                    // local copy.
                    if (this.IdBeltaro > 0)
                        this._lJV_OPERACAO_VENDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_OPERACAO_VENDA;
            }
            set
            {
                // Assigning null empties the cache, so the next read builds a new set and
                // evaluates the filter conditions again with the current IdBeltaro and related
                // values. Assigning a non-null set stores it as given, and the getter later
                // returns it without attaching any filter.
                if (this._lJV_OPERACAO_VENDA != value)
                    this._lJV_OPERACAO_VENDA = value;
            }
        }
        /// <summary>
        /// Tenant condition only, taken from the row's own ID_BELTARO. The set carries no group or
        /// branch condition.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA_COND_PGTO> LJV_OPERACAO_VENDA_COND_PGTO
        {
            get
            {
                if (this._lJV_OPERACAO_VENDA_COND_PGTO == null)
                {
                    this._lJV_OPERACAO_VENDA_COND_PGTO = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA_COND_PGTO>(this);
                    // With IdBeltaro 12, only rows whose ID_BELTARO is 12 are returned. With
                    // IdBeltaro 0 or -1, the guard fails and SetFilter is never called for this
                    // set.
                    if (this.IdBeltaro > 0)
                        this._lJV_OPERACAO_VENDA_COND_PGTO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_OPERACAO_VENDA_COND_PGTO;
            }
            set
            {
                if (this._lJV_OPERACAO_VENDA_COND_PGTO != value)
                    this._lJV_OPERACAO_VENDA_COND_PGTO = value;
            }
        }
        /// <summary>
        /// Among the three LJV_OPERACAO_VENDA sets besides the base one, only this one can also be
        /// narrowed by business group, using the row's own ID_GPECON column.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA_LOJA> LJV_OPERACAO_VENDA_LOJA
        {
            get
            {
                if (this._lJV_OPERACAO_VENDA_LOJA == null)
                {
                    this._lJV_OPERACAO_VENDA_LOJA = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA_LOJA>(this);
                    // The tenant check and the group checks below are independent. For example,
                    // with IdBeltaro 0, IdGpecon 5 and IsUserMultiGpecon false, no tenant
                    // condition is added but the group 5 condition still is, since (!false || 5 !=
                    // 0) && 5 > 0 holds.
                    if (this.IdBeltaro > 0)
                        this._lJV_OPERACAO_VENDA_LOJA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Business group rule. A list with two or more entries restricts to those
                    // groups. A list that is null or has zero or one entry falls through to the
                    // single IdGpecon check, so a one-entry list is ignored in favour of IdGpecon.
                    // For example, with IdGpeconList {4} and IdGpecon 9, rows of group 9 are
                    // returned. The single-group filter applies only when IdGpecon is above zero
                    // and the user is not multi-group, or IdGpecon differs from IdBeltaro. With
                    // IdBeltaro 7, IdGpecon 7 and IsUserMultiGpecon true, no group filter is added
                    // and every group of the tenant is visible. With IdGpecon 9 instead, only
                    // group 9 is visible.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                        this._lJV_OPERACAO_VENDA_LOJA.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._lJV_OPERACAO_VENDA_LOJA.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
                }
                // Suppose IdGpeconList holds {2, 4, 6} and IdGpecon is 9. Only the list condition
                // is attached and the else branch is skipped, so rows of group 9 are excluded
                // because 9 is not in the list.
                return this._lJV_OPERACAO_VENDA_LOJA;
            }
            set
            {
                if (this._lJV_OPERACAO_VENDA_LOJA != value)
                    this._lJV_OPERACAO_VENDA_LOJA = value;
            }
        }
        /// <summary>
        /// Tenant condition only. Business group and branch values are not consulted when this set
        /// is built.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA_TIPO_CLIENTE> LJV_OPERACAO_VENDA_TIPO_CLIENTE
        {
            get
            {
                if (this._lJV_OPERACAO_VENDA_TIPO_CLIENTE == null)
                {
                    this._lJV_OPERACAO_VENDA_TIPO_CLIENTE = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_OPERACAO_VENDA_TIPO_CLIENTE>(this);
                    if (this.IdBeltaro > 0)
                        this._lJV_OPERACAO_VENDA_TIPO_CLIENTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_OPERACAO_VENDA_TIPO_CLIENTE;
            }
            set
            {
                if (this._lJV_OPERACAO_VENDA_TIPO_CLIENTE != value)
                    this._lJV_OPERACAO_VENDA_TIPO_CLIENTE = value;
            }
        }
        /// <summary>
        /// Filtered by tenant alone. The guard is the same positive IdBeltaro check used by every
        /// set in this class.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<PRD_PACK> PRD_PACK
        {
            get
            {
                if (this._pRD_PACK == null)
                {
                    this._pRD_PACK = new Beltaro.LinqExtensions.ExtendedDbSet<PRD_PACK>(this);
                    if (this.IdBeltaro > 0)
                        this._pRD_PACK.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._pRD_PACK;
            }
            set
            {
                if (this._pRD_PACK != value)
                    this._pRD_PACK = value;
            }
        }
        /// <summary>
        /// Items are matched on their own ID_BELTARO column rather than through a parent pack. The
        /// tenant condition therefore needs no navigation to PRD_PACK.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<PRD_PACK_ITEM> PRD_PACK_ITEM
        {
            get
            {
                if (this._pRD_PACK_ITEM == null)
                {
                    this._pRD_PACK_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<PRD_PACK_ITEM>(this);
                    if (this.IdBeltaro > 0)
                        this._pRD_PACK_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._pRD_PACK_ITEM;
            }
            set
            {
                if (this._pRD_PACK_ITEM != value)
                    this._pRD_PACK_ITEM = value;
            }
        }
        /// <summary>
        /// Tenant condition only. No business group or branch condition is ever attached to this
        /// set.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA> CRM_CONTA_BANDEIRA_CICLO_DE_VIDA
        {
            get
            {
                if (this._cRM_CONTA_BANDEIRA_CICLO_DE_VIDA == null)
                {
                    this._cRM_CONTA_BANDEIRA_CICLO_DE_VIDA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_CONTA_BANDEIRA_CICLO_DE_VIDA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CONTA_BANDEIRA_CICLO_DE_VIDA;
            }
            set
            {
                if (this._cRM_CONTA_BANDEIRA_CICLO_DE_VIDA != value)
                    this._cRM_CONTA_BANDEIRA_CICLO_DE_VIDA = value;
            }
        }
        /// <summary>
        /// Tenant condition only. The four CRM_CATEGORIA sets that follow each filter on their own
        /// ID_BELTARO, not through a link to this set.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA> CRM_CATEGORIA
        {
            get
            {
                if (this._cRM_CATEGORIA == null)
                {
                    this._cRM_CATEGORIA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_CATEGORIA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CATEGORIA;
            }
            set
            {
                if (this._cRM_CATEGORIA != value)
                    this._cRM_CATEGORIA = value;
            }
        }
        /// <summary>
        /// Filtered on this row's ID_BELTARO alone. Nothing here reaches through a category
        /// navigation.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_FAIXA_RECENCIA> CRM_CATEGORIA_FAIXA_RECENCIA
        {
            get
            {
                if (this._cRM_CATEGORIA_FAIXA_RECENCIA == null)
                {
                    this._cRM_CATEGORIA_FAIXA_RECENCIA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_FAIXA_RECENCIA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_CATEGORIA_FAIXA_RECENCIA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CATEGORIA_FAIXA_RECENCIA;
            }
            set
            {
                if (this._cRM_CATEGORIA_FAIXA_RECENCIA != value)
                    this._cRM_CATEGORIA_FAIXA_RECENCIA = value;
            }
        }
        /// <summary>
        /// Tenant condition only, read from the row's own ID_BELTARO column.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_CUSTOMIZADA> CRM_CATEGORIA_CUSTOMIZADA
        {
            get
            {
                if (this._cRM_CATEGORIA_CUSTOMIZADA == null)
                {
                    this._cRM_CATEGORIA_CUSTOMIZADA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_CUSTOMIZADA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_CATEGORIA_CUSTOMIZADA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CATEGORIA_CUSTOMIZADA;
            }
            set
            {
                if (this._cRM_CATEGORIA_CUSTOMIZADA != value)
                    this._cRM_CATEGORIA_CUSTOMIZADA = value;
            }
        }
        /// <summary>
        /// Tenant condition only. Group and branch settings leave this set unchanged.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_FAIXA_VALOR> CRM_CATEGORIA_FAIXA_VALOR
        {
            get
            {
                if (this._cRM_CATEGORIA_FAIXA_VALOR == null)
                {
                    this._cRM_CATEGORIA_FAIXA_VALOR = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_FAIXA_VALOR>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_CATEGORIA_FAIXA_VALOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CATEGORIA_FAIXA_VALOR;
            }
            set
            {
                if (this._cRM_CATEGORIA_FAIXA_VALOR != value)
                    this._cRM_CATEGORIA_FAIXA_VALOR = value;
            }
        }
        /// <summary>
        /// Tenant condition only, applied under the same positive IdBeltaro guard as the other CRM
        /// sets.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_FAIXA_FREQUENCIA> CRM_CATEGORIA_FAIXA_FREQUENCIA
        {
            get
            {
                if (this._cRM_CATEGORIA_FAIXA_FREQUENCIA == null)
                {
                    this._cRM_CATEGORIA_FAIXA_FREQUENCIA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_CATEGORIA_FAIXA_FREQUENCIA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_CATEGORIA_FAIXA_FREQUENCIA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_CATEGORIA_FAIXA_FREQUENCIA;
            }
            set
            {
                if (this._cRM_CATEGORIA_FAIXA_FREQUENCIA != value)
                    this._cRM_CATEGORIA_FAIXA_FREQUENCIA = value;
            }
        }
        /// <summary>
        /// Tenant condition only. With IdBeltaro not above zero, this set is returned with no
        /// filter attached.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_FAIXA_ETARIA> CRM_FAIXA_ETARIA
        {
            get
            {
                if (this._cRM_FAIXA_ETARIA == null)
                {
                    this._cRM_FAIXA_ETARIA = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_FAIXA_ETARIA>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_FAIXA_ETARIA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_FAIXA_ETARIA;
            }
            set
            {
                if (this._cRM_FAIXA_ETARIA != value)
                    this._cRM_FAIXA_ETARIA = value;
            }
        }
        /// <summary>
        /// Tenant condition only. Group and branch values are never read in this getter.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_PARAMETRO> CRM_PARAMETRO
        {
            get
            {
                if (this._cRM_PARAMETRO == null)
                {
                    this._cRM_PARAMETRO = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_PARAMETRO>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_PARAMETRO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_PARAMETRO;
            }
            set
            {
                if (this._cRM_PARAMETRO != value)
                    this._cRM_PARAMETRO = value;
            }
        }
        /// <summary>
        /// Tenant condition only, matched on the row's ID_BELTARO column.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<CRM_PARAMETRO_REDE_VALOR> CRM_PARAMETRO_REDE_VALOR
        {
            get
            {
                if (this._cRM_PARAMETRO_REDE_VALOR == null)
                {
                    this._cRM_PARAMETRO_REDE_VALOR = new Beltaro.LinqExtensions.ExtendedDbSet<CRM_PARAMETRO_REDE_VALOR>(this);
                    if (this.IdBeltaro > 0)
                        this._cRM_PARAMETRO_REDE_VALOR.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._cRM_PARAMETRO_REDE_VALOR;
            }
            set
            {
                if (this._cRM_PARAMETRO_REDE_VALOR != value)
                    this._cRM_PARAMETRO_REDE_VALOR = value;
            }
        }
        /// <summary>
        /// The only set in this class that can carry all three kinds of condition: tenant, business
        /// group and branch, each added by its own SetFilter call.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO> GALRALIO_PEDIDO
        {
            get
            {
                if (this._galraLio_PEDIDO == null)
                {
                    this._galraLio_PEDIDO = new Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO>(this);
                    if (this.IdBeltaro > 0)
                        this._galraLio_PEDIDO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Same list-versus-single-group rule as LJV_OPERACAO_VENDA_LOJA, read from
                    // this row's ID_GPECON. The item, instalment and conference sets read this
                    // same column through their GALRALIO_PEDIDO navigation.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                        this._galraLio_PEDIDO.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._galraLio_PEDIDO.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
                    // Unlike the group rule, a single entry is enough to restrict here. With
                    // Filiais {12}, only rows whose TBC_FILIAL has ID_FILIAL_PFJ 12 remain. With
                    // Filiais null or empty, no branch condition is added. This filter depends on
                    // the TBC_FILIAL navigation, and it is attached regardless of which group
                    // branch ran above.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        this._galraLio_PEDIDO.SetFilter(e => this.Filiais.Contains(e.TBC_FILIAL.ID_FILIAL_PFJ), true);
                }
                return this._galraLio_PEDIDO;
            }
            set
            {
                if (this._galraLio_PEDIDO != value)
                    this._galraLio_PEDIDO = value;
            }
        }
        /// <summary>
        /// Tenant and group conditions only. Filiais is not read in this getter, so the branch
        /// condition set on GALRALIO_PEDIDO is not repeated here.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM
        {
            get
            {
                if (this._galraLio_PEDIDO_ITEM == null)
                {
                    this._galraLio_PEDIDO_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_ITEM>(this);
                    if (this.IdBeltaro > 0)
                        this._galraLio_PEDIDO_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Order items are matched to a business group through their parent order,
                    // GALRALIO_PEDIDO.ID_GPECON, so this filter depends on that navigation being
                    // mapped. The list and single-group rules are the same as for
                    // LJV_OPERACAO_VENDA_LOJA.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                        this._galraLio_PEDIDO_ITEM.SetFilter(e => this.IdGpeconList.Contains(e.GALRALIO_PEDIDO.ID_GPECON), true);
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._galraLio_PEDIDO_ITEM.SetFilter(e => e.GALRALIO_PEDIDO.ID_GPECON == this._idGpecon, true);
                }
                // With IdGpeconList null, IdBeltaro 4, IdGpecon 4 and IsUserMultiGpecon true, the
                // group condition is false, since !true is false and 4 equals 4. Items of every
                // group in tenant 4 are then returned.
                return this._galraLio_PEDIDO_ITEM;
            }
            set
            {
                if (this._galraLio_PEDIDO_ITEM != value)
                    this._galraLio_PEDIDO_ITEM = value;
            }
        }
        /// <summary>
        /// Tenant and group conditions only. Filiais is not consulted, so instalments are not
        /// narrowed by branch.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_PARCELA> GALRALIO_PEDIDO_PARCELA
        {
            get
            {
                if (this._galraLio_PEDIDO_PARCELA == null)
                {
                    this._galraLio_PEDIDO_PARCELA = new Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_PARCELA>(this);
                    if (this.IdBeltaro > 0)
                        this._galraLio_PEDIDO_PARCELA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Instalments take their business group from the parent order through
                    // GALRALIO_PEDIDO, under the same list and single-group rules as
                    // LJV_OPERACAO_VENDA_LOJA.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                        this._galraLio_PEDIDO_PARCELA.SetFilter(e => this.IdGpeconList.Contains(e.GALRALIO_PEDIDO.ID_GPECON), true);
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._galraLio_PEDIDO_PARCELA.SetFilter(e => e.GALRALIO_PEDIDO.ID_GPECON == this._idGpecon, true);
                }
                // Because the group test goes through GALRALIO_PEDIDO, the group condition on this
                // set depends on each instalment's parent order and not on a column of its own.
                return this._galraLio_PEDIDO_PARCELA;
            }
            set
            {
                if (this._galraLio_PEDIDO_PARCELA != value)
                    this._galraLio_PEDIDO_PARCELA = value;
            }
        }
        /// <summary>
        /// Only the tenant condition is attached. Unlike the other GALRALIO_PEDIDO sets here, no
        /// group condition is read, either from the row or through a parent order.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_STATUS> GALRALIO_PEDIDO_STATUS
        {
            get
            {
                if (this._galraLio_PEDIDO_STATUS == null)
                {
                    this._galraLio_PEDIDO_STATUS = new Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_STATUS>(this);
                    if (this.IdBeltaro > 0)
                        this._galraLio_PEDIDO_STATUS.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._galraLio_PEDIDO_STATUS;
            }
            set
            {
                if (this._galraLio_PEDIDO_STATUS != value)
                    this._galraLio_PEDIDO_STATUS = value;
            }
        }
        /// <summary>
        /// Tenant and group conditions only. Filiais is not read, so no branch condition is
        /// attached to this set.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_CONFERENCIA> GALRALIO_PEDIDO_CONFERENCIA
        {
            get
            {
                if (this._galraLio_PEDIDO_CONFERENCIA == null)
                {
                    this._galraLio_PEDIDO_CONFERENCIA = new Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_CONFERENCIA>(this);
                    if (this.IdBeltaro > 0)
                        this._galraLio_PEDIDO_CONFERENCIA.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Conference rows take their business group from the parent order through
                    // GALRALIO_PEDIDO, under the same list and single-group rules as
                    // LJV_OPERACAO_VENDA_LOJA.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                        this._galraLio_PEDIDO_CONFERENCIA.SetFilter(e => this.IdGpeconList.Contains(e.GALRALIO_PEDIDO.ID_GPECON), true);
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._galraLio_PEDIDO_CONFERENCIA.SetFilter(e => e.GALRALIO_PEDIDO.ID_GPECON == this._idGpecon, true);
                }
                return this._galraLio_PEDIDO_CONFERENCIA;
            }
            set
            {
                if (this._galraLio_PEDIDO_CONFERENCIA != value)
                    this._galraLio_PEDIDO_CONFERENCIA = value;
            }
        }
        /// <summary>
        /// Batches carry their own ID_GPECON, and GALRALIO_PEDIDO_LOTE_ITEM reads it through its
        /// navigation. No branch condition is attached here.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_LOTE> GALRALIO_PEDIDO_LOTE
        {
            get
            {
                if (this._galraLio_PEDIDO_LOTE == null)
                {
                    this._galraLio_PEDIDO_LOTE = new Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_LOTE>(this);
                    if (this.IdBeltaro > 0)
                        this._galraLio_PEDIDO_LOTE.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Consider IdGpeconList null, IsUserMultiGpecon false, IdBeltaro 3 and
                    // IdGpecon 3. The else branch runs because !IsUserMultiGpecon is true, so only
                    // group 3 batches are returned even though the group equals the tenant.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                        this._galraLio_PEDIDO_LOTE.SetFilter(e => this.IdGpeconList.Contains(e.ID_GPECON), true);
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._galraLio_PEDIDO_LOTE.SetFilter(e => e.ID_GPECON == this._idGpecon, true);
                }
                return this._galraLio_PEDIDO_LOTE;
            }
            set
            {
                if (this._galraLio_PEDIDO_LOTE != value)
                    this._galraLio_PEDIDO_LOTE = value;
            }
        }
        /// <summary>
        /// Tenant condition on the item's own ID_BELTARO, plus a group condition reached through
        /// GALRALIO_PEDIDO_LOTE. No branch condition is attached.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_LOTE_ITEM> GALRALIO_PEDIDO_LOTE_ITEM
        {
            get
            {
                if (this._galraLio_PEDIDO_LOTE_ITEM == null)
                {
                    this._galraLio_PEDIDO_LOTE_ITEM = new Beltaro.LinqExtensions.ExtendedDbSet<GALRALIO_PEDIDO_LOTE_ITEM>(this);
                    if (this.IdBeltaro > 0)
                        this._galraLio_PEDIDO_LOTE_ITEM.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Batch items are grouped through their batch, GALRALIO_PEDIDO_LOTE.ID_GPECON, not
                    // through an order. The list and single-group rules match
                    // LJV_OPERACAO_VENDA_LOJA.
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                        this._galraLio_PEDIDO_LOTE_ITEM.SetFilter(e => this.IdGpeconList.Contains(e.GALRALIO_PEDIDO_LOTE.ID_GPECON), true);
                    else if ((!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro) && this.IdGpecon > 0)
                        this._galraLio_PEDIDO_LOTE_ITEM.SetFilter(e => e.GALRALIO_PEDIDO_LOTE.ID_GPECON == this._idGpecon, true);
                }
                // When IdGpeconList has exactly one entry, it is ignored and the single IdGpecon
                // test decides. With IdGpecon 0, no group condition is added at all.
                return this._galraLio_PEDIDO_LOTE_ITEM;
            }
            set
            {
                if (this._galraLio_PEDIDO_LOTE_ITEM != value)
                    this._galraLio_PEDIDO_LOTE_ITEM = value;
            }
        }
        /// <summary>
        /// Tenant condition only. Business group and branch settings do not change this set.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL> LJV_PERFIL
        {
            get
            {
                if (this._lJV_PERFIL == null)
                {
                    this._lJV_PERFIL = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL>(this);
                    if (this.IdBeltaro > 0)
                        this._lJV_PERFIL.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_PERFIL;
            }
            set
            {
                if (this._lJV_PERFIL != value)
                    this._lJV_PERFIL = value;
            }
        }
        /// <summary>
        /// Tenant and branch conditions only. Neither IdGpecon nor IdGpeconList is read when this
        /// set is built.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_FILIAL> LJV_PERFIL_FILIAL
        {
            get
            {
                if (this._lJV_PERFIL_FILIAL == null)
                {
                    this._lJV_PERFIL_FILIAL = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_FILIAL>(this);
                    if (this.IdBeltaro > 0)
                        this._lJV_PERFIL_FILIAL.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                    // Here the branch id is a column of the row, ID_FILIAL_PFJ, whereas
                    // GALRALIO_PEDIDO reaches it through TBC_FILIAL. With Filiais {3, 8}, only
                    // rows for branches 3 and 8 stay. A null or empty Filiais adds no condition.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        this._lJV_PERFIL_FILIAL.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return this._lJV_PERFIL_FILIAL;
            }
            set
            {
                if (this._lJV_PERFIL_FILIAL != value)
                    this._lJV_PERFIL_FILIAL = value;
            }
        }
        /// <summary>
        /// Tenant condition only. No branch condition is attached, even though LJV_PERFIL_FILIAL
        /// applies one.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_REGRA_MODULO> LJV_PERFIL_REGRA_MODULO
        {
            get
            {
                if (this._lJV_PERFIL_REGRA_MODULO == null)
                {
                    this._lJV_PERFIL_REGRA_MODULO = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_REGRA_MODULO>(this);
                    if (this.IdBeltaro > 0)
                        this._lJV_PERFIL_REGRA_MODULO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_PERFIL_REGRA_MODULO;
            }
            set
            {
                if (this._lJV_PERFIL_REGRA_MODULO != value)
                    this._lJV_PERFIL_REGRA_MODULO = value;
            }
        }
        /// <summary>
        /// Tenant condition only, applied under the same positive IdBeltaro guard as every other
        /// set in this class.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_REGRA_TRANSACAO> LJV_PERFIL_REGRA_TRANSACAO
        {
            get
            {
                if (this._lJV_PERFIL_REGRA_TRANSACAO == null)
                {
                    this._lJV_PERFIL_REGRA_TRANSACAO = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_REGRA_TRANSACAO>(this);
                    if (this.IdBeltaro > 0)
                        this._lJV_PERFIL_REGRA_TRANSACAO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_PERFIL_REGRA_TRANSACAO;
            }
            set
            {
                if (this._lJV_PERFIL_REGRA_TRANSACAO != value)
                    this._lJV_PERFIL_REGRA_TRANSACAO = value;
            }
        }
        /// <summary>
        /// Tenant condition only. Rows are not narrowed by business group or by Filiais.
        /// </summary>
        public Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_USUARIO> LJV_PERFIL_USUARIO
        {
            get
            {
                if (this._lJV_PERFIL_USUARIO == null)
                {
                    this._lJV_PERFIL_USUARIO = new Beltaro.LinqExtensions.ExtendedDbSet<LJV_PERFIL_USUARIO>(this);
                    if (this.IdBeltaro > 0)
                        this._lJV_PERFIL_USUARIO.SetFilter(e => e.ID_BELTARO == this._idBeltaro, true);
                }
                return this._lJV_PERFIL_USUARIO;
            }
            set
            {
                if (this._lJV_PERFIL_USUARIO != value)
                    this._lJV_PERFIL_USUARIO = value;
            }
        }
    }
}
