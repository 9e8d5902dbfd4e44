/*
 * Exposes entity sets and views of this context as lazily built sets, each scoped to the current
 * tenant, group and branch values held by the context. On the first get, a property creates an
 * ExtendedDbSet (or a DbSetView), attaches filters through SetFilter according to IdBeltaro,
 * IdGpeconList, IdGpecon, IsUserMultiGpecon and Filiais, and caches the set in its backing field.
 * Later gets return the cached instance untouched, so which filters get attached is decided once,
 * from the values present at first access. Those context values therefore have to be set before
 * any of these properties is read. Setters replace the cached set and skip the write when the same
 * reference is passed.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.LinqExtensions;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// LJV_ATENDIMENTO_IMPOSTO gets only the tenant filter, on the row's own ID_BELTARO column,
        /// so no group or branch scoping is applied to it.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_IMPOSTO> LJV_ATENDIMENTO_IMPOSTO
        {
            get
            {
                // The null check is the lazy-creation switch: the filter decisions below run only
                // while the backing field is null. A set assigned through the setter is returned
                // as it is, and this getter adds no filter to it.
                if (_lJV_ATENDIMENTO_IMPOSTO == null)
                {
                    _lJV_ATENDIMENTO_IMPOSTO = new ExtendedDbSet<LJV_ATENDIMENTO_IMPOSTO>(this);
                    // Tenant filter applies only for a positive IdBeltaro; zero or less leaves
                    // rows of every tenant visible.
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_IMPOSTO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_ATENDIMENTO_IMPOSTO;
            }
            set
            {
                // Reference comparison only. Assigning null clears the cache, so the next get
                // builds a fresh set with filters chosen from the context values current at that
                // moment.
                if (_lJV_ATENDIMENTO_IMPOSTO != value)
                    _lJV_ATENDIMENTO_IMPOSTO = value;
            }
        }

        /// <summary>
        /// Tenant is matched on the item's own column, while group and branch are reached through
        /// the parent LJV_ATENDIMENTO navigation, so these filters need that relationship to be
        /// mapped.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM
        {
            get
            {
                if (_lJV_ATENDIMENTO_ITEM == null)
                {
                    _lJV_ATENDIMENTO_ITEM = new ExtendedDbSet<LJV_ATENDIMENTO_ITEM>(this);

                    // The guard reads the IdBeltaro property, but the filter compares against the
                    // _idBeltaro field, which the lambda reaches through this rather than through
                    // a copied local.
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Group scoping takes one of two forms. A list with more than one id gives a
                    // membership filter; otherwise a single-id filter on _idGpecon applies, unless
                    // IdGpecon is zero or less, or the user is multi-group and IdGpecon equals
                    // IdBeltaro. Example: the list {3, 7} keeps groups 3 and 7. A list {3} or a
                    // null list falls through; then IsUserMultiGpecon true with IdGpecon =
                    // IdBeltaro = 5 adds no group filter, while IsUserMultiGpecon false gives
                    // ID_GPECON == 5.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The cast brings the parent's ID_GPECON to int so it matches the element
                        // type of IdGpeconList inside Contains.
                        _lJV_ATENDIMENTO_ITEM.SetFilter(e => IdGpeconList.Contains((int)e.LJV_ATENDIMENTO.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_ATENDIMENTO_ITEM.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon);
                    // Branch scoping is decided separately from the group choice above. Any
                    // non-empty Filiais adds a membership test on the parent's ID_FILIAL_PFJ, and
                    // a null or empty Filiais adds none.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_ITEM.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ));
                }
                // The cached set keeps the filters attached on first access for the life of this
                // context instance, unless it is replaced through the setter.
                return _lJV_ATENDIMENTO_ITEM;
            }
            set
            {
                if (_lJV_ATENDIMENTO_ITEM != value)
                    _lJV_ATENDIMENTO_ITEM = value;
            }
        }

        /// <summary>
        /// LJV_ATENDIMENTO_ITEM_VENDEDOR gets only the tenant filter, unlike LJV_ATENDIMENTO_ITEM,
        /// which also gets group and branch filters.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ITEM_VENDEDOR> LJV_ATENDIMENTO_ITEM_VENDEDOR
        {
            get
            {
                if (_lJV_ATENDIMENTO_ITEM_VENDEDOR == null)
                {
                    _lJV_ATENDIMENTO_ITEM_VENDEDOR = new ExtendedDbSet<LJV_ATENDIMENTO_ITEM_VENDEDOR>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_ITEM_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_ATENDIMENTO_ITEM_VENDEDOR;
            }
            set
            {
                if (_lJV_ATENDIMENTO_ITEM_VENDEDOR != value)
                    _lJV_ATENDIMENTO_ITEM_VENDEDOR = value;
            }
        }

        /// <summary>
        /// LJV_ATENDIMENTO_PGTO follows the same three-step scoping as LJV_ATENDIMENTO_ITEM: tenant
        /// on its own column, and group and branch through LJV_ATENDIMENTO.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO
        {
            get
            {
                if (_lJV_ATENDIMENTO_PGTO == null)
                {
                    _lJV_ATENDIMENTO_PGTO = new ExtendedDbSet<LJV_ATENDIMENTO_PGTO>(this);

                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_PGTO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // With two or more group ids, the single IdGpecon is ignored for this set
                        // even when it is positive.
                        _lJV_ATENDIMENTO_PGTO.SetFilter(e => IdGpeconList.Contains((int)e.LJV_ATENDIMENTO.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_ATENDIMENTO_PGTO.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon);
                    // The branch test reads ID_FILIAL_PFJ from the parent record, not from the
                    // payment row.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_PGTO.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_PGTO;
            }
            set
            {
                if (_lJV_ATENDIMENTO_PGTO != value)
                    _lJV_ATENDIMENTO_PGTO = value;
            }
        }

        /// <summary>
        /// LJV_ATENDIMENTO_VENDEDOR is scoped like items and payments, with group and branch taken
        /// through LJV_ATENDIMENTO. This differs from LJV_ATENDIMENTO_ITEM_VENDEDOR, which gets the
        /// tenant filter alone.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_VENDEDOR> LJV_ATENDIMENTO_VENDEDOR
        {
            get
            {
                if (_lJV_ATENDIMENTO_VENDEDOR == null)
                {
                    _lJV_ATENDIMENTO_VENDEDOR = new ExtendedDbSet<LJV_ATENDIMENTO_VENDEDOR>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_ATENDIMENTO_VENDEDOR.SetFilter(e => IdGpeconList.Contains((int)e.LJV_ATENDIMENTO.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_ATENDIMENTO_VENDEDOR.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_VENDEDOR.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_VENDEDOR;
            }
            set
            {
                if (_lJV_ATENDIMENTO_VENDEDOR != value)
                    _lJV_ATENDIMENTO_VENDEDOR = value;
            }
        }

        /// <summary>
        /// This set and the two that follow get only the tenant filter, each on its own ID_BELTARO
        /// column.
        /// </summary>
        public ExtendedDbSet<LJV_MOTIVO_CANCELAMENTO> LJV_MOTIVO_CANCELAMENTO
        {
            get
            {
                if (_lJV_MOTIVO_CANCELAMENTO == null)
                {
                    _lJV_MOTIVO_CANCELAMENTO = new ExtendedDbSet<LJV_MOTIVO_CANCELAMENTO>(this);
                    if (IdBeltaro > 0)
                        _lJV_MOTIVO_CANCELAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_MOTIVO_CANCELAMENTO;
            }
            set
            {
                if (_lJV_MOTIVO_CANCELAMENTO != value)
                    _lJV_MOTIVO_CANCELAMENTO = value;
            }
        }

        public ExtendedDbSet<LJV_MOTIVO_DESCONTO> LJV_MOTIVO_DESCONTO
        {
            get
            {
                if (_lJV_MOTIVO_DESCONTO == null)
                {
                    _lJV_MOTIVO_DESCONTO = new ExtendedDbSet<LJV_MOTIVO_DESCONTO>(this);
                    if (IdBeltaro > 0)
                        _lJV_MOTIVO_DESCONTO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_MOTIVO_DESCONTO;
            }
            set
            {
                if (_lJV_MOTIVO_DESCONTO != value)
                    _lJV_MOTIVO_DESCONTO = value;
            }
        }

        public ExtendedDbSet<LJV_MOTIVO_DEVOLUCAO> LJV_MOTIVO_DEVOLUCAO
        {
            get
            {
                if (_lJV_MOTIVO_DEVOLUCAO == null)
                {
                    _lJV_MOTIVO_DEVOLUCAO = new ExtendedDbSet<LJV_MOTIVO_DEVOLUCAO>(this);
                    if (IdBeltaro > 0)
                        _lJV_MOTIVO_DEVOLUCAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_MOTIVO_DEVOLUCAO;
            }
            set
            {
                if (_lJV_MOTIVO_DEVOLUCAO != value)
                    _lJV_MOTIVO_DEVOLUCAO = value;
            }
        }

        /// <summary>
        /// LJV_TEF_LOG gets only the tenant filter. With IdBeltaro at zero or less it has no
        /// scoping at all.
        /// </summary>
        public ExtendedDbSet<LJV_TEF_LOG> LJV_TEF_LOG
        {
            get
            {
                if (_lJV_TEF_LOG == null)
                {
                    _lJV_TEF_LOG = new ExtendedDbSet<LJV_TEF_LOG>(this);
                    if (IdBeltaro > 0)
                        _lJV_TEF_LOG.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_TEF_LOG;
            }
            set
            {
                if (_lJV_TEF_LOG != value)
                    _lJV_TEF_LOG = value;
            }
        }

        /// <summary>
        /// LJV_FIDELIDADE_PROGRAMA gets only the tenant filter.
        /// </summary>
        public ExtendedDbSet<LJV_FIDELIDADE_PROGRAMA> LJV_FIDELIDADE_PROGRAMA
        {
            get
            {
                if (_lJV_FIDELIDADE_PROGRAMA == null)
                {
                    _lJV_FIDELIDADE_PROGRAMA = new ExtendedDbSet<LJV_FIDELIDADE_PROGRAMA>(this);
                    if (IdBeltaro > 0)
                        _lJV_FIDELIDADE_PROGRAMA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_FIDELIDADE_PROGRAMA;
            }
            set
            {
                if (_lJV_FIDELIDADE_PROGRAMA != value)
                    _lJV_FIDELIDADE_PROGRAMA = value;
            }
        }

        /// <summary>
        /// No SetFilter call is made for LJV_ATENDIMENTO_PGTO_ALTERACAO, so it returns rows
        /// whatever the tenant, group and branch values of the context are.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_PGTO_ALTERACAO> LJV_ATENDIMENTO_PGTO_ALTERACAO
        {
            get
            {
                if (_lJV_ATENDIMENTO_PGTO_ALTERACAO == null)
                {
                    _lJV_ATENDIMENTO_PGTO_ALTERACAO = new ExtendedDbSet<LJV_ATENDIMENTO_PGTO_ALTERACAO>(this);
                }
                return _lJV_ATENDIMENTO_PGTO_ALTERACAO;
            }
            set
            {
                if (_lJV_ATENDIMENTO_PGTO_ALTERACAO != value)
                    _lJV_ATENDIMENTO_PGTO_ALTERACAO = value;
            }
        }

        public DbSetView<VwConsultaMobileView> VwConsultaMobileView
        {
            get
            {
                if (_vwConsultaMobileView == null)
                {
                    // The view is built from GetQuery(this), which runs once at first access,
                    // together with the GetQueryByParam method group passed as a delegate. This
                    // getter adds no tenant, group or branch filter of its own.
                    _vwConsultaMobileView =
                        new DbSetView<VwConsultaMobileView>(
                            this,
                            Beltaro.Operacional.BM.VwConsultaMobileView.GetQuery(this),
                            Beltaro.Operacional.BM.VwConsultaMobileView.GetQueryByParam);
                }
                return _vwConsultaMobileView;
            }
            set
            {
                if (_vwConsultaMobileView != value)
                    _vwConsultaMobileView = value;
            }
        }

        /// <summary>
        /// Exchanged or returned items; tenant, group and branch come from the parent service
        /// record.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO> LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO
        {
            get
            {
                if (_lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO == null)
                {
                    _lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO = new ExtendedDbSet<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO>(this);
                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.SetFilter(e => e.LJV_ATENDIMENTO.ID_BELTARO == _idBeltaro);
                    // The group rule here is the same as for LJV_ATENDIMENTO_ITEM: a list of two
                    // or more ids takes precedence over the single IdGpecon.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.SetFilter(e => IdGpeconList.Contains((int)e.LJV_ATENDIMENTO.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO;
            }
            set
            {
                if (_lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO != value)
                    _lJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO = value;
            }
        }

        /// <summary>
        /// LJV_CANAL_VENDA_LOJA gets only the tenant filter.
        /// </summary>
        public ExtendedDbSet<LJV_CANAL_VENDA_LOJA> LJV_CANAL_VENDA_LOJA
        {
            get
            {
                if (_lJV_CANAL_VENDA_LOJA == null)
                {
                    _lJV_CANAL_VENDA_LOJA = new ExtendedDbSet<LJV_CANAL_VENDA_LOJA>(this);
                    if (IdBeltaro > 0)
                        _lJV_CANAL_VENDA_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_CANAL_VENDA_LOJA;
            }
            set
            {
                if (_lJV_CANAL_VENDA_LOJA != value)
                    _lJV_CANAL_VENDA_LOJA = value;
            }
        }

        public ExtendedDbSet<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> LJV_CANAL_VENDA_LOJA_AUTORIZACAO
        {
            get
            {
                if (_lJV_CANAL_VENDA_LOJA_AUTORIZACAO == null)
                {
                    _lJV_CANAL_VENDA_LOJA_AUTORIZACAO = new ExtendedDbSet<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>(this);
                    if (IdBeltaro > 0)
                        _lJV_CANAL_VENDA_LOJA_AUTORIZACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Group scoping here reads this row's own ID_GPECON, and no branch filter is
                    // attached to this set.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_CANAL_VENDA_LOJA_AUTORIZACAO.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_CANAL_VENDA_LOJA_AUTORIZACAO.SetFilter(e => e.ID_GPECON == _idGpecon);
                }
                return _lJV_CANAL_VENDA_LOJA_AUTORIZACAO;
            }
            set
            {
                if (_lJV_CANAL_VENDA_LOJA_AUTORIZACAO != value)
                    _lJV_CANAL_VENDA_LOJA_AUTORIZACAO = value;
            }
        }

        /// <summary>
        /// LJV_ATENDIMENTO_PENDENTE carries its own ID_GPECON and ID_FILIAL_PFJ columns, so all
        /// three filters test the row itself without going through a navigation.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_PENDENTE> LJV_ATENDIMENTO_PENDENTE
        {
            get
            {
                if (_lJV_ATENDIMENTO_PENDENTE == null)
                {
                    _lJV_ATENDIMENTO_PENDENTE = new ExtendedDbSet<LJV_ATENDIMENTO_PENDENTE>(this);

                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_PENDENTE.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_ATENDIMENTO_PENDENTE.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_ATENDIMENTO_PENDENTE.SetFilter(e => e.ID_GPECON == _idGpecon);
                    // Branch membership is tested on the row's own ID_FILIAL_PFJ, cast to int to
                    // match the element type of Filiais.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_PENDENTE.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_PENDENTE;
            }
            set
            {
                if (_lJV_ATENDIMENTO_PENDENTE != value)
                    _lJV_ATENDIMENTO_PENDENTE = value;
            }
        }


        /// <summary>
        /// LJV_ATENDIMENTO_ATRIBUTO is scoped like LJV_ATENDIMENTO_ITEM: tenant on its own column,
        /// and group and branch through the parent LJV_ATENDIMENTO.
        /// </summary>
        public ExtendedDbSet<LJV_ATENDIMENTO_ATRIBUTO> LJV_ATENDIMENTO_ATRIBUTO
        {
            get
            {
                if (_lJV_ATENDIMENTO_ATRIBUTO == null)
                {
                    _lJV_ATENDIMENTO_ATRIBUTO = new ExtendedDbSet<LJV_ATENDIMENTO_ATRIBUTO>(this);

                    if (IdBeltaro > 0)
                        _lJV_ATENDIMENTO_ATRIBUTO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_ATENDIMENTO_ATRIBUTO.SetFilter(e => IdGpeconList.Contains((int)e.LJV_ATENDIMENTO.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_ATENDIMENTO_ATRIBUTO.SetFilter(e => e.LJV_ATENDIMENTO.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_ATRIBUTO.SetFilter(e => Filiais.Contains((int)e.LJV_ATENDIMENTO.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_ATRIBUTO;
            }
            set
            {
                if (_lJV_ATENDIMENTO_ATRIBUTO != value)
                    _lJV_ATENDIMENTO_ATRIBUTO = value;
            }
        }

        public ExtendedDbSet<V_RELATORIO_DESCONTO> V_RELATORIO_DESCONTO
        {
            get
            {
                if (_v_RELATORIO_DESCONTO == null)
                {
                    _v_RELATORIO_DESCONTO = new ExtendedDbSet<V_RELATORIO_DESCONTO>(this);

                    // Only branch scoping applies to V_RELATORIO_DESCONTO, with no tenant or group
                    // filter. When Filiais is null or empty, the set stays unfiltered.
                    if (Filiais != null && Filiais.Count() > 0)
                        _v_RELATORIO_DESCONTO.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ));
                }
                return _v_RELATORIO_DESCONTO;
            }
            set
            {
                if (_v_RELATORIO_DESCONTO != value)
                    _v_RELATORIO_DESCONTO = value;
            }
        }

        /// <summary>
        /// VW_DESCONTO_ATENDIMENTO_ITEM has its own tenant, group and branch columns, so all three
        /// filters apply directly to the view row.
        /// </summary>
        public ExtendedDbSet<VW_DESCONTO_ATENDIMENTO_ITEM> VW_DESCONTO_ATENDIMENTO_ITEM
        {
            get
            {
                if (_vW_DESCONTO_ATENDIMENTO_ITEM == null)
                {
                    _vW_DESCONTO_ATENDIMENTO_ITEM = new ExtendedDbSet<VW_DESCONTO_ATENDIMENTO_ITEM>(this);

                    if (IdBeltaro > 0)
                        _vW_DESCONTO_ATENDIMENTO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _vW_DESCONTO_ATENDIMENTO_ITEM.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _vW_DESCONTO_ATENDIMENTO_ITEM.SetFilter(e => e.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _vW_DESCONTO_ATENDIMENTO_ITEM.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ));
                }
                return _vW_DESCONTO_ATENDIMENTO_ITEM;
            }
            set
            {
                if (_vW_DESCONTO_ATENDIMENTO_ITEM != value)
                    _vW_DESCONTO_ATENDIMENTO_ITEM = value;
            }
        }

        /// <summary>
        /// This set gets the same three filters as VW_DESCONTO_ATENDIMENTO_ITEM, applied to this
        /// view's own columns.
        /// </summary>
        public ExtendedDbSet<VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR> VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR
        {
            get
            {
                if (_vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR == null)
                {
                    _vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR = new ExtendedDbSet<VW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR>(this);

                    if (IdBeltaro > 0)
                        _vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON));
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR.SetFilter(e => e.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0)
                        _vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ));
                }
                return _vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR;
            }
            set
            {
                // As in every setter here, an assigned set bypasses the getter's filter logic
                // until the field is set back to null.
                if (_vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR != value)
                    _vW_DESCONTO_ATENDIMENTO_ITEM_VENDEDOR = value;
            }
        }


    }
}
