/*
 * Exposes a set of lazily built query sets on the context, over attendance, sales, promotion,
 * gift-card, seller and commission views. Each getter builds its set once, caches it in a backing
 * field and returns that instance on every later read. It narrows the set by tenant (ID_BELTARO),
 * by a GPECON id or id list, and by the branch list Filiais, adding each filter only when the
 * matching context value is set at that first read. DbSetView sets are built from the view type's
 * GetQuery(this) and GetQueryByParam, while ExtendedDbSet sets take only the context.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Entity;
using System.Data.SqlClient;
using Beltaro.LinqExtensions;

/*  USER NAMESPACES */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        public DbSetView<LJV_ATENDIMENTO_ITEM_VEND_AUX2_W> LJV_ATENDIMENTO_ITEM_VEND_AUX2_W
        {
            get
            {
                // The set is built and filtered only on first access, and then cached for the life
                // of the context. Whether each filter is added depends on IdBeltaro and Filiais as
                // they stand at that moment. Later changes to them do not add or remove filters.
                // Assigning null through the setter forces a rebuild on the next read.
                if (_lJV_ATENDIMENTO_ITEM_VEND_AUX2_W == null)
                {
                    // The DbSetView gets three arguments: this context, the base query that the
                    // view type's static GetQuery builds from it, and GetQueryByParam passed as a
                    // method group. Filters are only added afterwards, so they narrow that base
                    // query and do not replace it.
                    _lJV_ATENDIMENTO_ITEM_VEND_AUX2_W = new DbSetView<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VEND_AUX2_W>(this, Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VEND_AUX2_W.GetQuery(this), Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VEND_AUX2_W.GetQueryByParam);
                    // An IdBeltaro of zero or less adds no tenant filter, so the set spans every
                    // tenant. The lambda reads the _idBeltaro field, not the value checked here.
                    if (this.IdBeltaro > 0)
                        _lJV_ATENDIMENTO_ITEM_VEND_AUX2_W.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Count() on a null or empty Filiais adds no branch filter, so every branch
                    // stays visible. The lambda captures the context and reads this.Filiais
                    // through it, not a copy taken at this point.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_ITEM_VEND_AUX2_W.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_ITEM_VEND_AUX2_W;
            }
            set
            {
                // Any different instance, null included, becomes the cached set. A set assigned
                // here is returned as is, because the getter adds filters only to sets it builds
                // itself.
                if (!ReferenceEquals(_lJV_ATENDIMENTO_ITEM_VEND_AUX2_W, value)) _lJV_ATENDIMENTO_ITEM_VEND_AUX2_W = value;
            }
        }

        public DbSetView<LJV_ATENDIMENTO_VEND_AUX_W> LJV_ATENDIMENTO_VEND_AUX_W
        {
            get
            {
                if (_lJV_ATENDIMENTO_VEND_AUX_W == null)
                {
                    // Built in the same way as the set above, with the same tenant and branch
                    // filters, over LJV_ATENDIMENTO_VEND_AUX_W.
                    _lJV_ATENDIMENTO_VEND_AUX_W = new DbSetView<Beltaro.Operacional.BM.LJV_ATENDIMENTO_VEND_AUX_W>(this, Beltaro.Operacional.BM.LJV_ATENDIMENTO_VEND_AUX_W.GetQuery(this), Beltaro.Operacional.BM.LJV_ATENDIMENTO_VEND_AUX_W.GetQueryByParam);
                    if (this.IdBeltaro > 0)
                        _lJV_ATENDIMENTO_VEND_AUX_W.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_VEND_AUX_W.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_VEND_AUX_W;
            }
            set
            {
                if (!ReferenceEquals(_lJV_ATENDIMENTO_VEND_AUX_W, value)) _lJV_ATENDIMENTO_VEND_AUX_W = value;
            }
        }

        public DbSetView<LJV_ATENDIMENTO_FISICO_W1> LJV_ATENDIMENTO_FISICO_W1
        {
            get
            {
                if (_lJV_ATENDIMENTO_FISICO_W1 == null)
                {
                    // Same build and the same tenant and branch filters, over
                    // LJV_ATENDIMENTO_FISICO_W1.
                    _lJV_ATENDIMENTO_FISICO_W1 = new DbSetView<Beltaro.Operacional.BM.LJV_ATENDIMENTO_FISICO_W1>(this, Beltaro.Operacional.BM.LJV_ATENDIMENTO_FISICO_W1.GetQuery(this), Beltaro.Operacional.BM.LJV_ATENDIMENTO_FISICO_W1.GetQueryByParam);
                    if (this.IdBeltaro > 0)
                        _lJV_ATENDIMENTO_FISICO_W1.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_FISICO_W1.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_FISICO_W1;
            }
            set
            {
                if (!ReferenceEquals(_lJV_ATENDIMENTO_FISICO_W1, value)) _lJV_ATENDIMENTO_FISICO_W1 = value;
            }
        }

        public DbSetView<LJV_ATENDIMENTO_ITEM_VENDEDOR_W> LJV_ATENDIMENTO_ITEM_VENDEDOR_W
        {
            get
            {
                if (_lJV_ATENDIMENTO_ITEM_VENDEDOR_W == null)
                {
                    // This getter adds no tenant or branch filter, so any narrowing of
                    // LJV_ATENDIMENTO_ITEM_VENDEDOR_W has to come from its GetQuery.
                    _lJV_ATENDIMENTO_ITEM_VENDEDOR_W = new DbSetView<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR_W>(this, Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR_W.GetQuery(this), Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR_W.GetQueryByParam);
                }
                return _lJV_ATENDIMENTO_ITEM_VENDEDOR_W;
            }
            set
            {
                if (!ReferenceEquals(_lJV_ATENDIMENTO_ITEM_VENDEDOR_W, value)) _lJV_ATENDIMENTO_ITEM_VENDEDOR_W = value;
            }
        }

        public ExtendedDbSet<V_VENDEDOR_ATENDIMENTO_ITEM> V_VENDEDOR_ATENDIMENTO_ITEM
        {
            get
            {
                if (_v_VENDEDOR_ATENDIMENTO_ITEM == null)
                {
                    // ExtendedDbSet is built from the context alone, with no base query or
                    // by-parameter delegate. It then gets the same tenant and branch filters as
                    // the DbSetView sets.
                    _v_VENDEDOR_ATENDIMENTO_ITEM = new ExtendedDbSet<V_VENDEDOR_ATENDIMENTO_ITEM>(this);
                    if (this.IdBeltaro > 0)
                        _v_VENDEDOR_ATENDIMENTO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _v_VENDEDOR_ATENDIMENTO_ITEM.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _v_VENDEDOR_ATENDIMENTO_ITEM;
            }
            set
            {
                if (!ReferenceEquals(_v_VENDEDOR_ATENDIMENTO_ITEM, value)) _v_VENDEDOR_ATENDIMENTO_ITEM = value;
            }
        }

        public DbSetView<LJV_ATENDIMENTO_CLASSIFICACAO_W1> LJV_ATENDIMENTO_CLASSIFICACAO_W1
        {
            get
            {
                if (_lJV_ATENDIMENTO_CLASSIFICACAO_W1 == null)
                {
                    // Same build and the same tenant and branch filters, over
                    // LJV_ATENDIMENTO_CLASSIFICACAO_W1.
                    _lJV_ATENDIMENTO_CLASSIFICACAO_W1 = new DbSetView<Beltaro.Operacional.BM.LJV_ATENDIMENTO_CLASSIFICACAO_W1>(this, Beltaro.Operacional.BM.LJV_ATENDIMENTO_CLASSIFICACAO_W1.GetQuery(this), Beltaro.Operacional.BM.LJV_ATENDIMENTO_CLASSIFICACAO_W1.GetQueryByParam);
                    if (this.IdBeltaro > 0)
                        _lJV_ATENDIMENTO_CLASSIFICACAO_W1.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_CLASSIFICACAO_W1.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_CLASSIFICACAO_W1;
            }
            set
            {
                if (!ReferenceEquals(_lJV_ATENDIMENTO_CLASSIFICACAO_W1, value)) _lJV_ATENDIMENTO_CLASSIFICACAO_W1 = value;
            }
        }

        public DbSetView<LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W> LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W
        {
            get
            {
                if (_lJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W == null)
                {
                    // Same build and the same tenant and branch filters, over
                    // LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.
                    _lJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W = new DbSetView<Beltaro.Operacional.BM.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W>(this, Beltaro.Operacional.BM.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.GetQuery(this), Beltaro.Operacional.BM.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.GetQueryByParam);
                    if (this.IdBeltaro > 0)
                        _lJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _lJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W;
            }
            set
            {
                if (!ReferenceEquals(_lJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W, value)) _lJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W = value;
            }
        }

        public DbSetView<LJV_MOVIMENTO_TROCA_W> LJV_MOVIMENTO_TROCA_W
        {
            get
            {
                if (_lJV_MOVIMENTO_TROCA_W == null)
                {
                    // No filters are added here, so rows of LJV_MOVIMENTO_TROCA_W are limited only
                    // by what its GetQuery returns.
                    _lJV_MOVIMENTO_TROCA_W = new DbSetView<Beltaro.Operacional.BM.LJV_MOVIMENTO_TROCA_W>(this, Beltaro.Operacional.BM.LJV_MOVIMENTO_TROCA_W.GetQuery(this), Beltaro.Operacional.BM.LJV_MOVIMENTO_TROCA_W.GetQueryByParam);
                }
                return _lJV_MOVIMENTO_TROCA_W;
            }
            set
            {
                if (!ReferenceEquals(_lJV_MOVIMENTO_TROCA_W, value)) _lJV_MOVIMENTO_TROCA_W = value;
            }
        }

        public ExtendedDbSet<V_ATENDIMENTO_PROMOCAO> V_ATENDIMENTO_PROMOCAO
        {
            get
            {
                if (_v_ATENDIMENTO_PROMOCAO == null)
                {
                    _v_ATENDIMENTO_PROMOCAO = new ExtendedDbSet<V_ATENDIMENTO_PROMOCAO>(this);
                    // The GPECON filters below are added on top of the tenant filter, so a row
                    // must pass both.
                    if (this.IdBeltaro > 0)
						_v_ATENDIMENTO_PROMOCAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
					// The list filter needs more than one entry. A list holding exactly one id
					// falls through to the single-id branch, which filters by _idGpecon and not by
					// that list entry.
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
					{
						_v_ATENDIMENTO_PROMOCAO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
					}
					else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
					{
						// This branch runs when the list has at most one entry and either the user
						// is not multi-GPECON or IdGpecon differs from IdBeltaro. Example: a
						// multi-GPECON user with IdGpecon 5 and IdBeltaro 5 gets no GPECON filter
						// at all. With IdGpecon 6 the filter ID_GPECON == _idGpecon is added. As
						// with the tenant filter, the check reads IdGpecon but the lambda reads
						// _idGpecon.
						if (this.IdGpecon > 0)
							_v_ATENDIMENTO_PROMOCAO.SetFilter(e => e.ID_GPECON == _idGpecon);
					}
					// The branch filter is independent of the GPECON branch taken above. It is
					// added whenever Filiais has entries.
					if (this.Filiais != null && this.Filiais.Count() > 0)
						_v_ATENDIMENTO_PROMOCAO.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _v_ATENDIMENTO_PROMOCAO;
            }
            set
            {
                if (!ReferenceEquals(_v_ATENDIMENTO_PROMOCAO, value)) _v_ATENDIMENTO_PROMOCAO = value;
            }
        }
        public DbSetView<V_ATENDIMENTO_PROMOCAO_CONSOLIDADO> V_ATENDIMENTO_PROMOCAO_CONSOLIDADO
        {
            get
            {
                if (_v_ATENDIMENTO_PROMOCAO_CONSOLIDADO == null)
                {
                    // Uses the same tenant, GPECON and branch logic as V_ATENDIMENTO_PROMOCAO, but
                    // as a DbSetView built from the consolidated view's GetQuery.
                    _v_ATENDIMENTO_PROMOCAO_CONSOLIDADO = new DbSetView<Beltaro.Operacional.BM.V_ATENDIMENTO_PROMOCAO_CONSOLIDADO>(this, Beltaro.Operacional.BM.V_ATENDIMENTO_PROMOCAO_CONSOLIDADO.GetQuery(this), Beltaro.Operacional.BM.V_ATENDIMENTO_PROMOCAO_CONSOLIDADO.GetQueryByParam);
                    if (this.IdBeltaro > 0)
						_v_ATENDIMENTO_PROMOCAO_CONSOLIDADO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
					{
						// As above, the lambda reads IdGpeconList through the captured context, so
						// it uses whatever that property holds when the filter is evaluated.
						_v_ATENDIMENTO_PROMOCAO_CONSOLIDADO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
					}
					else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
					{
						if (this.IdGpecon > 0)
							_v_ATENDIMENTO_PROMOCAO_CONSOLIDADO.SetFilter(e => e.ID_GPECON == _idGpecon);
					}
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _v_ATENDIMENTO_PROMOCAO_CONSOLIDADO.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _v_ATENDIMENTO_PROMOCAO_CONSOLIDADO;
            }
            set
            {
                if (!ReferenceEquals(_v_ATENDIMENTO_PROMOCAO_CONSOLIDADO, value)) _v_ATENDIMENTO_PROMOCAO_CONSOLIDADO = value;
            }
        }

        public ExtendedDbSet<V_ATENDIMENTO_ITEM_PEDIDO> V_ATENDIMENTO_ITEM_PEDIDO
        {
            get
            {
                if (_v_ATENDIMENTO_ITEM_PEDIDO == null)
                {
                    // Gets the tenant and GPECON filters, but no Filiais filter, so every branch
                    // of the tenant stays visible even when Filiais is set.
                    _v_ATENDIMENTO_ITEM_PEDIDO = new ExtendedDbSet<V_ATENDIMENTO_ITEM_PEDIDO>(this);
                    if (this.IdBeltaro > 0)
						_v_ATENDIMENTO_ITEM_PEDIDO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
					{
						_v_ATENDIMENTO_ITEM_PEDIDO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
					}
					else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
					{
						if (this.IdGpecon > 0)
							_v_ATENDIMENTO_ITEM_PEDIDO.SetFilter(e => e.ID_GPECON == _idGpecon);
					}
                }
                return _v_ATENDIMENTO_ITEM_PEDIDO;
            }
            set
            {
                if (!ReferenceEquals(_v_ATENDIMENTO_ITEM_PEDIDO, value)) _v_ATENDIMENTO_ITEM_PEDIDO = value;
            }
        }

        public ExtendedDbSet<V_RESUMO_VENDAS> V_RESUMO_VENDAS
        {
            get
            {
                if (_v_RESUMO_VENDAS == null)
                {
                    // Gets all three filters, in this order: tenant, then GPECON by list or single
                    // id, then branch.
                    _v_RESUMO_VENDAS = new ExtendedDbSet<V_RESUMO_VENDAS>(this);
                    if (this.IdBeltaro > 0)
						_v_RESUMO_VENDAS.SetFilter(e => e.ID_BELTARO == _idBeltaro);
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
					{
						_v_RESUMO_VENDAS.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
					}
					else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
					{
						if (this.IdGpecon > 0)
							_v_RESUMO_VENDAS.SetFilter(e => e.ID_GPECON == _idGpecon);
					}
					if (this.Filiais != null && this.Filiais.Count() > 0)
						_v_RESUMO_VENDAS.SetFilter(e => this.Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _v_RESUMO_VENDAS;
            }
            set
            {
                if (!ReferenceEquals(_v_RESUMO_VENDAS, value)) _v_RESUMO_VENDAS = value;
            }
        }

        public ExtendedDbSet<V_CARGA_RESGATE_CARTAO_PRESENTE> V_CARGA_RESGATE_CARTAO_PRESENTE
        {
            get
            {
                if (_v_CARGA_RESGATE_CARTAO_PRESENTE == null)
                {
                    // Gets tenant and GPECON filters only, with no branch filter. It follows the
                    // same list-versus-single-id rule as the promotion sets.
                    _v_CARGA_RESGATE_CARTAO_PRESENTE = new ExtendedDbSet<V_CARGA_RESGATE_CARTAO_PRESENTE>(this);
                    if (this.IdBeltaro > 0)
						_v_CARGA_RESGATE_CARTAO_PRESENTE.SetFilter(e => e.ID_BELTARO == _idBeltaro);
					if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
					{
						_v_CARGA_RESGATE_CARTAO_PRESENTE.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
					}
					else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
					{
						if (this.IdGpecon > 0)
							_v_CARGA_RESGATE_CARTAO_PRESENTE.SetFilter(e => e.ID_GPECON == _idGpecon);
					}
                }
                return _v_CARGA_RESGATE_CARTAO_PRESENTE;
            }
            set
            {
                if (!ReferenceEquals(_v_CARGA_RESGATE_CARTAO_PRESENTE, value)) _v_CARGA_RESGATE_CARTAO_PRESENTE = value;
            }
        }

        public ExtendedDbSet<LJV_VENDEDOR> LJV_VENDEDOR
        {
            get
            {
                if (_lJV_VENDEDOR == null)
                {
                    _lJV_VENDEDOR = new ExtendedDbSet<LJV_VENDEDOR>(this);
                    // Seller rows carry their own ID_BELTARO and ID_GPECON, so the first two
                    // filters test the row directly.
                    if (this.IdBeltaro > 0)
                        _lJV_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lJV_VENDEDOR.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    }
                    else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
                    {
                        if (this.IdGpecon > 0)
                            _lJV_VENDEDOR.SetFilter(e => e.ID_GPECON == _idGpecon);
                    }
                    // Branch membership is tested through the LJV_LOJA navigation, because the
                    // branch id is read from the related store and not from the seller row.
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lJV_VENDEDOR.SetFilter(e => this.Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ));
                }
                return _lJV_VENDEDOR;
            }
            set
            {
                if (!ReferenceEquals(_lJV_VENDEDOR, value)) _lJV_VENDEDOR = value;
            }
        }

        public ExtendedDbSet<LJV_VENDEDOR_HORARIO> LJV_VENDEDOR_HORARIO
        {
            get
            {
                if (_lJV_VENDEDOR_HORARIO == null)
                {
                    _lJV_VENDEDOR_HORARIO = new ExtendedDbSet<LJV_VENDEDOR_HORARIO>(this);
                    // The tenant filter reads the row's own ID_BELTARO, while both GPECON filters
                    // go through the LJV_VENDEDOR navigation. No branch filter is added.
                    if (this.IdBeltaro > 0)
                        _lJV_VENDEDOR_HORARIO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        // A one-entry list again falls through to the single-id branch, which
                        // compares LJV_VENDEDOR.ID_GPECON with _idGpecon.
                        _lJV_VENDEDOR_HORARIO.SetFilter(e => IdGpeconList.Contains(e.LJV_VENDEDOR.ID_GPECON));
                    }
                    else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
                    {
                        if (this.IdGpecon > 0)
                            _lJV_VENDEDOR_HORARIO.SetFilter(e => e.LJV_VENDEDOR.ID_GPECON == _idGpecon);
                    }
                }
                return _lJV_VENDEDOR_HORARIO;
            }
            set
            {
                if (!ReferenceEquals(_lJV_VENDEDOR_HORARIO, value)) _lJV_VENDEDOR_HORARIO = value;
            }
        }

        public ExtendedDbSet<LJV_VENDEDOR_LOJA> LJV_VENDEDOR_LOJA
        {
            get
            {
                if (_lJV_VENDEDOR_LOJA == null)
                {
                    _lJV_VENDEDOR_LOJA = new ExtendedDbSet<LJV_VENDEDOR_LOJA>(this);
                    // Tenant is read from the row itself, while GPECON and branch are both read
                    // through the related LJV_LOJA.
                    if (this.IdBeltaro > 0)
                        _lJV_VENDEDOR_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (this.IdGpeconList != null && this.IdGpeconList.Count() > 1)
                    {
                        _lJV_VENDEDOR_LOJA.SetFilter(e => IdGpeconList.Contains(e.LJV_LOJA.ID_GPECON));
                    }
                    else if (!this.IsUserMultiGpecon || this.IdGpecon != this.IdBeltaro)
                    {
                        if (this.IdGpecon > 0)
                            _lJV_VENDEDOR_LOJA.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon);
                    }
                    if (this.Filiais != null && this.Filiais.Count() > 0)
                        _lJV_VENDEDOR_LOJA.SetFilter(e => this.Filiais.Contains(e.LJV_LOJA.ID_FILIAL_PFJ));
                }
                return _lJV_VENDEDOR_LOJA;
            }
            set
            {
                if (!ReferenceEquals(_lJV_VENDEDOR_LOJA, value)) _lJV_VENDEDOR_LOJA = value;
            }
        }

        public ExtendedDbSet<LJV_COMISSAO_REGRA> LJV_COMISSAO_REGRA
        {
            get
            {
                if (_lJV_COMISSAO_REGRA == null)
                {
                    _lJV_COMISSAO_REGRA = new ExtendedDbSet<LJV_COMISSAO_REGRA>(this);
                    // Only the tenant filter is added. No GPECON or branch value narrows
                    // LJV_COMISSAO_REGRA, and with an IdBeltaro of zero or less the getter adds no
                    // filter at all.
                    if (this.IdBeltaro > 0)
                        _lJV_COMISSAO_REGRA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_COMISSAO_REGRA;
            }
            set
            {
                if (!ReferenceEquals(_lJV_COMISSAO_REGRA, value)) _lJV_COMISSAO_REGRA = value;
            }
        }
    }
}
