/*
 * Exposes query sets on the context that are created on first read and then cached in a backing
 * field until the setter replaces or clears them. Two kinds are built: DbSetView instances from a
 * type's GetQuery result plus its GetQueryByParam delegate, and ExtendedDbSet instances over the
 * entity type directly. Right after creation a getter may register filters through SetFilter in a
 * fixed order: tenant by ID_BELTARO, economic group by ID_GPECON, then branch by ID_FILIAL_PFJ.
 * Each getter has its own mix, from all three down to none. The context state read at that first
 * access decides which filters are added: IdBeltaro, IdGpecon, IdGpeconList, IsUserMultiGpecon and
 * Filiais.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// Lazily builds the view set on first read and filters it to tenant, economic group and
        /// allowed branches. The filters are chosen from the context state at that moment, so later
        /// changes to IdBeltaro, IdGpecon, IdGpeconList or Filiais do not change an already built
        /// set. Assign null through the setter to have the next read rebuild it.
        /// </summary>
        public DbSetView<W_LJV_META_COMPARA_LOJA_VENDEDOR> W_LJV_META_COMPARA_LOJA_VENDEDOR
        {
            get
            {
                // A null backing field means the set has not been built yet. Only this branch
                // builds and filters it, so later reads return the same cached instance with the
                // filters it got here, until the setter stores something else.
                if (_w_LJV_META_COMPARA_LOJA_VENDEDOR == null)
                {
                    // GetQuery is called now with this context. GetQueryByParam is passed uncalled
                    // as a delegate, so it runs only when DbSetView invokes it.
                    _w_LJV_META_COMPARA_LOJA_VENDEDOR = new DbSetView<W_LJV_META_COMPARA_LOJA_VENDEDOR>
                    ( this, 
                      Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR.GetQuery(this),
                      Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR.GetQueryByParam
                    );

                    // The tenant filter is added only for a positive IdBeltaro. With zero or a
                    // negative value, rows of every tenant stay visible through this set.
                    if (IdBeltaro > 0) _w_LJV_META_COMPARA_LOJA_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // The list branch runs only with two or more groups. A list holding exactly
                    // one group falls through to the single-group branch below, which compares
                    // against _idGpecon and not against the list entry. Otherwise, a user flagged
                    // multi-group whose IdGpecon equals IdBeltaro gets no group filter. Every
                    // other user is restricted to IdGpecon, but only when it is positive. For
                    // example, with IsUserMultiGpecon true, IdGpecon 5 and IdBeltaro 5, no group
                    // filter is added. With IdGpecon 7 and IdBeltaro 5, rows are limited to group
                    // 7.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) _w_LJV_META_COMPARA_LOJA_VENDEDOR.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro) if (IdGpecon > 0) _w_LJV_META_COMPARA_LOJA_VENDEDOR.SetFilter(e => e.ID_GPECON == _idGpecon);
                    // The branch filter is skipped when Filiais is null or empty, so an empty
                    // branch list leaves every branch visible rather than hiding all rows. With
                    // Filiais holding 10 and 12, only rows whose ID_FILIAL_PFJ is 10 or 12 pass.
                    // The lambda reads the Filiais property itself, so its contents at the time
                    // the filter is evaluated are what count.
                    if (Filiais != null && Filiais.Count() > 0) _w_LJV_META_COMPARA_LOJA_VENDEDOR.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _w_LJV_META_COMPARA_LOJA_VENDEDOR;
            }
            set
            {
                // Any value is accepted, including a set built elsewhere with other filters or
                // none. After this line the field holds value whether or not the comparison was
                // true, and storing null makes the next get rebuild from the current context
                // state.
                if (_w_LJV_META_COMPARA_LOJA_VENDEDOR != value) _w_LJV_META_COMPARA_LOJA_VENDEDOR = value;
            }
        }
        /// <summary>
        /// This getter builds and filters the same way as W_LJV_META_COMPARA_LOJA_VENDEDOR, over a
        /// different view type. A change to the group or branch rule has to be repeated in every
        /// property that copies this sequence.
        /// </summary>
        public DbSetView<W_LJV_META_LOJA> W_LJV_META_LOJA
        {
            get
            {
                if (_w_LJV_META_LOJA == null)
                {
                    _w_LJV_META_LOJA = new DbSetView<W_LJV_META_LOJA>
                    ( this, 
                      Beltaro.Operacional.BM.W_LJV_META_LOJA.GetQuery(this),
                      Beltaro.Operacional.BM.W_LJV_META_LOJA.GetQueryByParam
                    );

                    // The test reads the IdBeltaro property, while the lambda compares against the
                    // _idBeltaro field. The filter therefore uses whatever that field holds when
                    // it is evaluated.
                    if (IdBeltaro > 0) _w_LJV_META_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // The list is checked before IsUserMultiGpecon. A multi-group user with
                    // IdGpecon 5, IdBeltaro 5 and IdGpeconList {5, 6} still gets the list filter
                    // on groups 5 and 6. The multi-group exemption only comes into play when the
                    // list has fewer than two entries.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) _w_LJV_META_LOJA.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro) if (IdGpecon > 0) _w_LJV_META_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon);
                    // Count() enumerates Filiais at build time only to decide whether to register
                    // the filter. Contains in the lambda is the part that restricts rows.
                    if (Filiais != null && Filiais.Count() > 0) _w_LJV_META_LOJA.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _w_LJV_META_LOJA;
            }
            set
            {
                if (_w_LJV_META_LOJA != value) _w_LJV_META_LOJA = value;
            }
        }
        /// <summary>
        /// This view gets the same tenant, group and branch sequence as the two target views above.
        /// </summary>
        public DbSetView<W_LJV_META_COMPARA_LOJA> W_LJV_META_COMPARA_LOJA
        {
            get
            {
                if (_w_LJV_META_COMPARA_LOJA == null)
                {
                    _w_LJV_META_COMPARA_LOJA = new DbSetView<W_LJV_META_COMPARA_LOJA>
                    ( this, 
                      Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA.GetQuery(this),
                      Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA.GetQueryByParam
                    );

                    if (IdBeltaro > 0) _w_LJV_META_COMPARA_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // With IsUserMultiGpecon false, IdGpecon 0 and no list, neither group branch
                    // adds a filter, because the single-group branch also needs IdGpecon above
                    // zero. Rows of every group within the tenant then pass.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) _w_LJV_META_COMPARA_LOJA.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro) if (IdGpecon > 0) _w_LJV_META_COMPARA_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0) _w_LJV_META_COMPARA_LOJA.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _w_LJV_META_COMPARA_LOJA;
            }
            set
            {
                if (_w_LJV_META_COMPARA_LOJA != value) _w_LJV_META_COMPARA_LOJA = value;
            }
        }
        /// <summary>
        /// Unlike the neighbouring target views, this getter registers no filter at all. The set
        /// exposes exactly what GetQuery returns for this context, across tenants, groups and
        /// branches, unless that query restricts them itself.
        /// </summary>
        public DbSetView<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE> W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE
        {
            get
            {
                if (_w_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE == null)
                {
                    _w_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE = new DbSetView<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE>
                    ( this, 
                      Beltaro.Operacional.BM.W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE.GetQuery(this),
                      Beltaro.Operacional.BM.W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE.GetQueryByParam
                    );

                }
                return _w_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE;
            }
            set
            {
                if (_w_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE != value) _w_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE = value;
            }
        }
        /// <summary>
        /// This view carries the full tenant, group and branch sequence, so its reads are scoped
        /// the same way as the comparison views.
        /// </summary>
        public DbSetView<W_LJV_META_REALIZADO_LOJA_BASE> W_LJV_META_REALIZADO_LOJA_BASE
        {
            get
            {
                if (_w_LJV_META_REALIZADO_LOJA_BASE == null)
                {
                    _w_LJV_META_REALIZADO_LOJA_BASE = new DbSetView<W_LJV_META_REALIZADO_LOJA_BASE>
                    ( this, 
                      Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BASE.GetQuery(this),
                      Beltaro.Operacional.BM.W_LJV_META_REALIZADO_LOJA_BASE.GetQueryByParam
                    );

                    if (IdBeltaro > 0) _w_LJV_META_REALIZADO_LOJA_BASE.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // Here is a worked case for a one-entry list. With IdGpeconList {9} and
                    // IdGpecon 4, control reaches the single-group branch, and rows of group 4 are
                    // kept, not those of group 9.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) _w_LJV_META_REALIZADO_LOJA_BASE.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro) if (IdGpecon > 0) _w_LJV_META_REALIZADO_LOJA_BASE.SetFilter(e => e.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0) _w_LJV_META_REALIZADO_LOJA_BASE.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _w_LJV_META_REALIZADO_LOJA_BASE;
            }
            set
            {
                if (_w_LJV_META_REALIZADO_LOJA_BASE != value) _w_LJV_META_REALIZADO_LOJA_BASE = value;
            }
        }
        /// <summary>
        /// This is a plain entity set instead of a view built from queries, but it gets the same
        /// three filter steps. It therefore needs ID_BELTARO, ID_GPECON and ID_FILIAL_PFJ on the
        /// entity.
        /// </summary>
        public ExtendedDbSet<W_LJV_META_REALIZADO_LOJA_VENDEDOR> W_LJV_META_REALIZADO_LOJA_VENDEDOR
        {
            get
            {
                if (_w_LJV_META_REALIZADO_LOJA_VENDEDOR == null)
                {
                    _w_LJV_META_REALIZADO_LOJA_VENDEDOR = new ExtendedDbSet<W_LJV_META_REALIZADO_LOJA_VENDEDOR>(this);

                    if (IdBeltaro > 0) _w_LJV_META_REALIZADO_LOJA_VENDEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) _w_LJV_META_REALIZADO_LOJA_VENDEDOR.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro) if (IdGpecon > 0) _w_LJV_META_REALIZADO_LOJA_VENDEDOR.SetFilter(e => e.ID_GPECON == _idGpecon);
                    // As in the view properties, a null or empty Filiais adds no branch
                    // restriction to this entity set.
                    if (Filiais != null && Filiais.Count() > 0) _w_LJV_META_REALIZADO_LOJA_VENDEDOR.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _w_LJV_META_REALIZADO_LOJA_VENDEDOR;
            }
            set
            {
                if (_w_LJV_META_REALIZADO_LOJA_VENDEDOR != value) _w_LJV_META_REALIZADO_LOJA_VENDEDOR = value;
            }
        }
        /// <summary>
        /// This set uses the same three filters as W_LJV_META_REALIZADO_LOJA_VENDEDOR, so its
        /// entity type also has to expose ID_BELTARO, ID_GPECON and ID_FILIAL_PFJ for these lambdas
        /// to compile.
        /// </summary>
        public ExtendedDbSet<W_LJV_META_REALIZADO_LOJA> W_LJV_META_REALIZADO_LOJA
        {
            get
            {
                if (_w_LJV_META_REALIZADO_LOJA == null)
                {
                    _w_LJV_META_REALIZADO_LOJA = new ExtendedDbSet<W_LJV_META_REALIZADO_LOJA>(this);

                    if (IdBeltaro > 0) _w_LJV_META_REALIZADO_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) _w_LJV_META_REALIZADO_LOJA.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro) if (IdGpecon > 0) _w_LJV_META_REALIZADO_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon);
                    if (Filiais != null && Filiais.Count() > 0) _w_LJV_META_REALIZADO_LOJA.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _w_LJV_META_REALIZADO_LOJA;
            }
            set
            {
                if (_w_LJV_META_REALIZADO_LOJA != value) _w_LJV_META_REALIZADO_LOJA = value;
            }
        }
        /// <summary>
        /// Only the tenant filter is registered here. No group or branch filter is added, so rows
        /// of every group and branch inside the tenant are returned.
        /// </summary>
        public ExtendedDbSet<LJV_MOTIVO_CANCELAMENTO_BANDEIRA> LJV_MOTIVO_CANCELAMENTO_BANDEIRA
        {
            get
            {
                if (_lJV_MOTIVO_CANCELAMENTO_BANDEIRA == null)
                {
                    _lJV_MOTIVO_CANCELAMENTO_BANDEIRA = new ExtendedDbSet<LJV_MOTIVO_CANCELAMENTO_BANDEIRA>(this);

                    // With a non-positive IdBeltaro, reasons of all tenants are returned.
                    if (IdBeltaro > 0) _lJV_MOTIVO_CANCELAMENTO_BANDEIRA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_MOTIVO_CANCELAMENTO_BANDEIRA;
            }
            set
            {
                if (_lJV_MOTIVO_CANCELAMENTO_BANDEIRA != value) _lJV_MOTIVO_CANCELAMENTO_BANDEIRA = value;
            }
        }
        /// <summary>
        /// This set is tenant-only, like LJV_MOTIVO_CANCELAMENTO_BANDEIRA. IdGpecon, IdGpeconList
        /// and Filiais have no effect on it.
        /// </summary>
        public ExtendedDbSet<LJV_MOTIVO_DESCONTO_BANDEIRA> LJV_MOTIVO_DESCONTO_BANDEIRA
        {
            get
            {
                if (_lJV_MOTIVO_DESCONTO_BANDEIRA == null)
                {
                    _lJV_MOTIVO_DESCONTO_BANDEIRA = new ExtendedDbSet<LJV_MOTIVO_DESCONTO_BANDEIRA>(this);

                    if (IdBeltaro > 0) _lJV_MOTIVO_DESCONTO_BANDEIRA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_MOTIVO_DESCONTO_BANDEIRA;
            }
            set
            {
                if (_lJV_MOTIVO_DESCONTO_BANDEIRA != value) _lJV_MOTIVO_DESCONTO_BANDEIRA = value;
            }
        }
        /// <summary>
        /// This set is also tenant-only. When IdBeltaro is zero or negative, nothing at all is
        /// filtered.
        /// </summary>
        public ExtendedDbSet<LJV_MOTIVO_DEVOLUCAO_BANDEIRA> LJV_MOTIVO_DEVOLUCAO_BANDEIRA
        {
            get
            {
                if (_lJV_MOTIVO_DEVOLUCAO_BANDEIRA == null)
                {
                    _lJV_MOTIVO_DEVOLUCAO_BANDEIRA = new ExtendedDbSet<LJV_MOTIVO_DEVOLUCAO_BANDEIRA>(this);

                    if (IdBeltaro > 0) _lJV_MOTIVO_DEVOLUCAO_BANDEIRA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_MOTIVO_DEVOLUCAO_BANDEIRA;
            }
            set
            {
                if (_lJV_MOTIVO_DEVOLUCAO_BANDEIRA != value) _lJV_MOTIVO_DEVOLUCAO_BANDEIRA = value;
            }
        }
        /// <summary>
        /// ModelClass1 is built from its own GetQuery and GetQueryByParam like the other views, but
        /// it receives no filter. Its content depends only on that query and on the context passed
        /// to it.
        /// </summary>
        public DbSetView<ModelClass1> ModelClass1
        {
            get
            {
                if (_modelClass1 == null)
                {
                    // GetQuery(this) runs on the first read of this property. Context state set
                    // later can only affect the set through the GetQueryByParam delegate, or not
                    // at all.
                    _modelClass1 = new DbSetView<ModelClass1>
                    ( this, 
                      Beltaro.Operacional.BM.ModelClass1.GetQuery(this),
                      Beltaro.Operacional.BM.ModelClass1.GetQueryByParam
                    );

                }
                return _modelClass1;
            }
            set
            {
                if (_modelClass1 != value) _modelClass1 = value;
            }
        }
        /// <summary>
        /// Sale suggestions are filtered by tenant only, when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<PRD_SKU_VENDA_SUGESTAO> PRD_SKU_VENDA_SUGESTAO
        {
            get
            {
                if (_pRD_SKU_VENDA_SUGESTAO == null)
                {
                    _pRD_SKU_VENDA_SUGESTAO = new ExtendedDbSet<PRD_SKU_VENDA_SUGESTAO>(this);

                    if (IdBeltaro > 0) _pRD_SKU_VENDA_SUGESTAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRD_SKU_VENDA_SUGESTAO;
            }
            set
            {
                if (_pRD_SKU_VENDA_SUGESTAO != value) _pRD_SKU_VENDA_SUGESTAO = value;
            }
        }
        /// <summary>
        /// A positive IdBeltaro is the sole restriction on this set. Group and branch settings of
        /// the context are not consulted.
        /// </summary>
        public ExtendedDbSet<PRD_MERCADOLOGICO_GRUPO> PRD_MERCADOLOGICO_GRUPO
        {
            get
            {
                if (_pRD_MERCADOLOGICO_GRUPO == null)
                {
                    _pRD_MERCADOLOGICO_GRUPO = new ExtendedDbSet<PRD_MERCADOLOGICO_GRUPO>(this);

                    if (IdBeltaro > 0) _pRD_MERCADOLOGICO_GRUPO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRD_MERCADOLOGICO_GRUPO;
            }
            set
            {
                if (_pRD_MERCADOLOGICO_GRUPO != value) _pRD_MERCADOLOGICO_GRUPO = value;
            }
        }
        /// <summary>
        /// This set is tenant-only. Its filter, like the others, is fixed when the set is first
        /// built, and storing null through the setter is how to get it rebuilt.
        /// </summary>
        public ExtendedDbSet<PRD_MERCADOLOGICO_NIVEL> PRD_MERCADOLOGICO_NIVEL
        {
            get
            {
                if (_pRD_MERCADOLOGICO_NIVEL == null)
                {
                    _pRD_MERCADOLOGICO_NIVEL = new ExtendedDbSet<PRD_MERCADOLOGICO_NIVEL>(this);

                    if (IdBeltaro > 0) _pRD_MERCADOLOGICO_NIVEL.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRD_MERCADOLOGICO_NIVEL;
            }
            set
            {
                if (_pRD_MERCADOLOGICO_NIVEL != value) _pRD_MERCADOLOGICO_NIVEL = value;
            }
        }
        /// <summary>
        /// This getter follows the same tenant-only pattern as the sets around it.
        /// </summary>
        public ExtendedDbSet<PRD_MERCADOLOGICO_BANDEIRA> PRD_MERCADOLOGICO_BANDEIRA
        {
            get
            {
                if (_pRD_MERCADOLOGICO_BANDEIRA == null)
                {
                    _pRD_MERCADOLOGICO_BANDEIRA = new ExtendedDbSet<PRD_MERCADOLOGICO_BANDEIRA>(this);

                    if (IdBeltaro > 0) _pRD_MERCADOLOGICO_BANDEIRA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRD_MERCADOLOGICO_BANDEIRA;
            }
            set
            {
                if (_pRD_MERCADOLOGICO_BANDEIRA != value) _pRD_MERCADOLOGICO_BANDEIRA = value;
            }
        }
        /// <summary>
        /// This set is tenant-only. It needs ID_BELTARO on the entity type for the filter lambda.
        /// </summary>
        public ExtendedDbSet<PRD_MERCADOLOGICO> PRD_MERCADOLOGICO
        {
            get
            {
                if (_pRD_MERCADOLOGICO == null)
                {
                    _pRD_MERCADOLOGICO = new ExtendedDbSet<PRD_MERCADOLOGICO>(this);

                    if (IdBeltaro > 0) _pRD_MERCADOLOGICO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _pRD_MERCADOLOGICO;
            }
            set
            {
                if (_pRD_MERCADOLOGICO != value) _pRD_MERCADOLOGICO = value;
            }
        }
        /// <summary>
        /// This set is tenant-only. With IdBeltaro not positive, the set is unfiltered and returns
        /// rows of every tenant.
        /// </summary>
        public ExtendedDbSet<LCF_OPERACAO_PERFIL> LCF_OPERACAO_PERFIL
        {
            get
            {
                if (_lCF_OPERACAO_PERFIL == null)
                {
                    _lCF_OPERACAO_PERFIL = new ExtendedDbSet<LCF_OPERACAO_PERFIL>(this);

                    if (IdBeltaro > 0) _lCF_OPERACAO_PERFIL.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lCF_OPERACAO_PERFIL;
            }
            set
            {
                if (_lCF_OPERACAO_PERFIL != value) _lCF_OPERACAO_PERFIL = value;
            }
        }
        /// <summary>
        /// This getter adds only the tenant filter. The per-store limits below are the
        /// payment-condition set that also gets a group filter.
        /// </summary>
        public ExtendedDbSet<LJV_CONDICAO_PAGAMENTO> LJV_CONDICAO_PAGAMENTO
        {
            get
            {
                if (_lJV_CONDICAO_PAGAMENTO == null)
                {
                    _lJV_CONDICAO_PAGAMENTO = new ExtendedDbSet<LJV_CONDICAO_PAGAMENTO>(this);

                    if (IdBeltaro > 0) _lJV_CONDICAO_PAGAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_CONDICAO_PAGAMENTO;
            }
            set
            {
                if (_lJV_CONDICAO_PAGAMENTO != value) _lJV_CONDICAO_PAGAMENTO = value;
            }
        }
        /// <summary>
        /// This set gets tenant and group filters but no branch step, so Filiais never restricts
        /// it, even when it holds entries.
        /// </summary>
        public ExtendedDbSet<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA
        {
            get
            {
                if (_lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA == null)
                {
                    _lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA = new ExtendedDbSet<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>(this);

                    if (IdBeltaro > 0) _lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // This follows the same group rule as the target views. Two or more groups use
                    // the list, and otherwise a single positive IdGpecon is used unless the user
                    // is multi-group with IdGpecon equal to IdBeltaro.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) _lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro) if (IdGpecon > 0) _lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon);
                }
                return _lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA;
            }
            set
            {
                if (_lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA != value) _lJV_CONDICAO_PAGAMENTO_LIMITE_LOJA = value;
            }
        }
        /// <summary>
        /// This set is tenant-only. Group and branch state of the context is ignored for it.
        /// </summary>
        public ExtendedDbSet<LJV_CONDICAO_PAGAMENTO_PARCELA> LJV_CONDICAO_PAGAMENTO_PARCELA
        {
            get
            {
                if (_lJV_CONDICAO_PAGAMENTO_PARCELA == null)
                {
                    _lJV_CONDICAO_PAGAMENTO_PARCELA = new ExtendedDbSet<LJV_CONDICAO_PAGAMENTO_PARCELA>(this);

                    if (IdBeltaro > 0) _lJV_CONDICAO_PAGAMENTO_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_CONDICAO_PAGAMENTO_PARCELA;
            }
            set
            {
                if (_lJV_CONDICAO_PAGAMENTO_PARCELA != value) _lJV_CONDICAO_PAGAMENTO_PARCELA = value;
            }
        }
        /// <summary>
        /// This set is tenant-only, like most ExtendedDbSet properties here. Its single filter is
        /// registered only when IdBeltaro is above zero.
        /// </summary>
        public ExtendedDbSet<LJV_FIDELIDADE_OPERACAO_VENDA> LJV_FIDELIDADE_OPERACAO_VENDA
        {
            get
            {
                if (_lJV_FIDELIDADE_OPERACAO_VENDA == null)
                {
                    _lJV_FIDELIDADE_OPERACAO_VENDA = new ExtendedDbSet<LJV_FIDELIDADE_OPERACAO_VENDA>(this);

                    if (IdBeltaro > 0) _lJV_FIDELIDADE_OPERACAO_VENDA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _lJV_FIDELIDADE_OPERACAO_VENDA;
            }
            set
            {
                if (_lJV_FIDELIDADE_OPERACAO_VENDA != value) _lJV_FIDELIDADE_OPERACAO_VENDA = value;
            }
        }
    }
}
