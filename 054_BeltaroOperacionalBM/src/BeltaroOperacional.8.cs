/*
 * Exposes this module's entity sets as properties on the database context, each built lazily on
 * first read and cached in a backing field. When a set is built, the getter checks the context's
 * tenant, economic group and branch state (IdBeltaro, IdGpecon, IdGpeconList, IsUserMultiGpecon,
 * Filiais) and passes a predicate to SetFilter for each condition that holds. The key columns are
 * read on the entity itself or through a navigation such as LJV_LOJA, LJV_CTRL, STK_DEPOSITO or
 * the parent adjustment. The conditions run only while the backing field is null, so that state
 * must be set before a set's first read.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Linq.Expressions;

    /// <summary>
    /// classe base que possui todos os acessos as entidades desse modulo, esses acessos podem estar habilitados para
    /// multi gpecon ou multi filial de acordo com as propriedades <see cref="IsUserMultiGpecon"/> e <see cref="IsUserMultiFilial"/>,
    /// caso essas propriedades estejam habilitados e possuir ID do gpecon ou ID de filiais, as consultas possuem filtros automáticos,
    /// um exemplo de implementação desses filtros pode ser visto no: 
    /// <see cref="CRM_FID_PROGRAMA"/>, <see cref="CRM_FID_CATEGORIA_PONTOS"/>, <see cref="CRM_FID_PROGRAMA_MENSAGEM"/>, <see cref="LJV_FIDELIDADE_PROGRAMA_MENSAGEM"/>, <see cref="STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM"/>, <see cref="STK_ROMANEIO_AJUSTE_INTEGRACAO"/>, <see cref="LJV_GIFT_CARD"/>, <see cref="LJV_GIFT_CARD_PARCEIRO"/>, <see cref="LJV_GIFT_CARD_PARCEIRO_ACESSO"/>, <see cref="LJV_GIFT_CARD_TRANSACAO"/>, <see cref="LJV_GIFT_CARD_DADO_ADICIONAL"/>, <see cref="LJV_GIFT_CARD_EAN"/>, <see cref="PRD_GRADE"/>, <see cref="PRD_GRADE_POSICAO"/>, <see cref="W_PRD_ARTIGO_GRADE"/>, <see cref="W_STK_SALDO_SKU_GRADE"/>, <see cref="TBC_GRUPO_ECONOMICO"/>, <see cref="TBC_GRUPO_ECONOMICO_TABELA"/>, <see cref="LJV__GUID_BIGINT"/>, <see cref="STK_SALDO_LOTE_EXTERNO"/>, <see cref="STK_SALDO_LOTE_ITEM_EXTERNO"/>, <see cref="LDC_FINALIDADE_CONSUMO_INTEGRACAO"/>, <see cref="LJV_CTRL_CONFERENCIA"/>
    /// </summary>
    public partial class BeltaroOperacional : DbContext
    {
        #region prop partial Override
        /// <summary>
        /// The getter builds the set only once: on the first read the backing field is null, so a
        /// new ExtendedDbSet bound to this context is created and filtered, and every later read
        /// returns that same instance. With a positive IdBeltaro such as 12, one predicate
        /// comparing ID_BELTARO with _idBeltaro is attached. Changing IdBeltaro after that first
        /// read does not add or remove the predicate on the cached set.
        /// </summary>
        public ExtendedDbSet<CRM_FID_PROGRAMA> CRM_FID_PROGRAMA
        {
            get
            {
                if (_cRM_FID_PROGRAMA == null)
                {
                    _cRM_FID_PROGRAMA = new ExtendedDbSet<CRM_FID_PROGRAMA>(this);
                    // The tenant filter is attached only when IdBeltaro is positive, so with zero
                    // or a negative value this set is not restricted by tenant. The lambda reads
                    // the _idBeltaro field rather than the property.
                    if (IdBeltaro > 0)
                        _cRM_FID_PROGRAMA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _cRM_FID_PROGRAMA;
            }
            // Assigning stores the given set as is, and this property does not run the getter's
            // filter setup on it. Assigning null makes the next read build a fresh set, with the
            // conditions evaluated against the context state at that moment.
            set
            {
                if (_cRM_FID_PROGRAMA != value)
                    _cRM_FID_PROGRAMA = value;
            }
        }
        /// <summary>
        /// Uses the same lazy, tenant-only pattern as CRM_FID_PROGRAMA: a positive IdBeltaro adds
        /// the ID_BELTARO predicate, and zero or a negative value adds none.
        /// </summary>
        public ExtendedDbSet<CRM_FID_CATEGORIA_PONTOS> CRM_FID_CATEGORIA_PONTOS
        {
            get
            {
                if (_cRM_FID_CATEGORIA_PONTOS == null)
                {
                    _cRM_FID_CATEGORIA_PONTOS = new ExtendedDbSet<CRM_FID_CATEGORIA_PONTOS>(this);
                    if (IdBeltaro > 0)
                        _cRM_FID_CATEGORIA_PONTOS.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _cRM_FID_CATEGORIA_PONTOS;
            }
            set
            {
                if (_cRM_FID_CATEGORIA_PONTOS != value)
                    _cRM_FID_CATEGORIA_PONTOS = value;
            }
        }
        /// <summary>
        /// Only the tenant predicate is attached here, so no economic group or branch predicate is
        /// added even when IdGpecon or Filiais are set.
        /// </summary>
        public ExtendedDbSet<CRM_FID_PROGRAMA_MENSAGEM> CRM_FID_PROGRAMA_MENSAGEM
        {
            get
            {
                if (_cRM_FID_PROGRAMA_MENSAGEM == null)
                {
                    _cRM_FID_PROGRAMA_MENSAGEM = new ExtendedDbSet<CRM_FID_PROGRAMA_MENSAGEM>(this);
                    if (IdBeltaro > 0)
                        _cRM_FID_PROGRAMA_MENSAGEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _cRM_FID_PROGRAMA_MENSAGEM;
            }
            set
            {
                if (_cRM_FID_PROGRAMA_MENSAGEM != value)
                    _cRM_FID_PROGRAMA_MENSAGEM = value;
            }
        }
        /// <summary>
        /// Loyalty program messages are also filtered by tenant alone, on the entity's own
        /// ID_BELTARO column.
        /// </summary>
        public ExtendedDbSet<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> LJV_FIDELIDADE_PROGRAMA_MENSAGEM
        {
            get
            {
                if (_lJV_FIDELIDADE_PROGRAMA_MENSAGEM == null)
                {
                    _lJV_FIDELIDADE_PROGRAMA_MENSAGEM = new ExtendedDbSet<LJV_FIDELIDADE_PROGRAMA_MENSAGEM>(this);
                    if (IdBeltaro > 0)
                        _lJV_FIDELIDADE_PROGRAMA_MENSAGEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_FIDELIDADE_PROGRAMA_MENSAGEM;
            }
            set
            {
                if (_lJV_FIDELIDADE_PROGRAMA_MENSAGEM != value)
                    _lJV_FIDELIDADE_PROGRAMA_MENSAGEM = value;
            }
        }

        public ExtendedDbSet<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG> STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG
        {
            get
            {
                // This log set is limited to the tenant of its item's adjustment, with no economic
                // group or branch filter.
                if (_sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG == null)
                {
                    _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG = new ExtendedDbSet<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG>(this);
                    if (IdBeltaro > 0)
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG.SetFilter(e => e.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.STK_ROMANEIO_AJUSTE_INTEGRACAO.ID_BELTARO == _idBeltaro, true);
                }
                return _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG;
            }
            set
            {
                if (_sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG != value)
                    _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG = value;
            }
        }
        /// <summary>
        /// Every predicate here reads its key through the parent STK_ROMANEIO_AJUSTE_INTEGRACAO
        /// navigation, mirroring the tenant, economic group and branch predicates that the parent
        /// set below applies to its own columns.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM
        {
            get
            {
                if (_sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM == null)
                {
                    _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM = new ExtendedDbSet<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>(this);
                    if (IdBeltaro > 0)
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.SetFilter(e => e.STK_ROMANEIO_AJUSTE_INTEGRACAO.ID_BELTARO == _idBeltaro, true);
                    // A list with more than one economic group takes precedence over the single
                    // id: with IdGpeconList {3, 7}, the predicate keeps items whose adjustment has
                    // ID_GPECON 3 or 7. A list with exactly one entry, an empty list or null falls
                    // to the else branch, which uses IdGpecon and ignores the list's value. As
                    // with the tenant, the condition reads the IdGpecon property while the
                    // predicate compares with the _idGpecon field.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.SetFilter(e => IdGpeconList.Contains((int)e.STK_ROMANEIO_AJUSTE_INTEGRACAO.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.SetFilter(e => e.STK_ROMANEIO_AJUSTE_INTEGRACAO.ID_GPECON == _idGpecon, true);
                    // Branch filtering is independent of the economic group branch above. Any
                    // non-empty Filiais adds a predicate on the parent's ID_FILIAL_PFJ: for
                    // example, Filiais {10, 11} keeps items whose adjustment has branch 10 or 11.
                    // A null or empty Filiais adds nothing.
                    if (Filiais != null && Filiais.Count() > 0)
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.SetFilter(e => Filiais.Contains((int)e.STK_ROMANEIO_AJUSTE_INTEGRACAO.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM;
            }
            set
            {
                if (_sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM != value)
                    _sTK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM = value;
            }
        }
        /// <summary>
        /// The adjustment header's predicates read ID_BELTARO, ID_GPECON and ID_FILIAL_PFJ directly
        /// on the row. The item and log sets above reach these same columns by navigating to this
        /// entity.
        /// </summary>
        public ExtendedDbSet<STK_ROMANEIO_AJUSTE_INTEGRACAO> STK_ROMANEIO_AJUSTE_INTEGRACAO
        {
            get
            {
                if (_sTK_ROMANEIO_AJUSTE_INTEGRACAO == null)
                {
                    _sTK_ROMANEIO_AJUSTE_INTEGRACAO = new ExtendedDbSet<STK_ROMANEIO_AJUSTE_INTEGRACAO>(this);
                    if (IdBeltaro > 0)
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The list branch and the single-id branch below are mutually exclusive, so at
                    // most one economic group filter is added. For example, a multi economic group
                    // user whose IdGpecon equals IdBeltaro gets no economic group filter from the
                    // single-id branch. A user who is not multi economic group and has IdGpecon 5
                    // is limited to ID_GPECON == 5. Zero or a negative IdGpecon never filters.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // The predicates refer to the Filiais and IdGpeconList properties of this
                    // context rather than to copies taken here, while the null and count checks
                    // around them run only once, when the set is built.
                    if (Filiais != null && Filiais.Count() > 0)
                        _sTK_ROMANEIO_AJUSTE_INTEGRACAO.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _sTK_ROMANEIO_AJUSTE_INTEGRACAO;
            }
            set
            {
                if (_sTK_ROMANEIO_AJUSTE_INTEGRACAO != value)
                    _sTK_ROMANEIO_AJUSTE_INTEGRACAO = value;
            }
        }

        /// <summary>
        /// The gift card sets that follow filter by tenant on their own ID_BELTARO, except the
        /// partner access set, which also adds economic group and branch predicates through its
        /// store.
        /// </summary>
        public ExtendedDbSet<LJV_GIFT_CARD> LJV_GIFT_CARD
        {
            get
            {
                if (_lJV_GIFT_CARD == null)
                {
                    _lJV_GIFT_CARD = new ExtendedDbSet<LJV_GIFT_CARD>(this);
                    if (IdBeltaro > 0)
                        _lJV_GIFT_CARD.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_GIFT_CARD;
            }
            set
            {
                if (_lJV_GIFT_CARD != value)
                    _lJV_GIFT_CARD = value;
            }
        }
        public ExtendedDbSet<LJV_GIFT_CARD_PARCEIRO> LJV_GIFT_CARD_PARCEIRO
        {
            get
            {
                if (_lJV_GIFT_CARD_PARCEIRO == null)
                {
                    _lJV_GIFT_CARD_PARCEIRO = new ExtendedDbSet<LJV_GIFT_CARD_PARCEIRO>(this);
                    if (IdBeltaro > 0)
                        _lJV_GIFT_CARD_PARCEIRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_GIFT_CARD_PARCEIRO;
            }
            set
            {
                if (_lJV_GIFT_CARD_PARCEIRO != value)
                    _lJV_GIFT_CARD_PARCEIRO = value;
            }
        }
        /// <summary>
        /// Access rows are restricted through their LJV_LOJA navigation. The economic group and
        /// branch predicates read the store's ID_GPECON and ID_FILIAL_PFJ, while the tenant
        /// predicate reads the access row's own ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<LJV_GIFT_CARD_PARCEIRO_ACESSO> LJV_GIFT_CARD_PARCEIRO_ACESSO
        {
            get
            {
                if (_lJV_GIFT_CARD_PARCEIRO_ACESSO == null)
                {
                    _lJV_GIFT_CARD_PARCEIRO_ACESSO = new ExtendedDbSet<LJV_GIFT_CARD_PARCEIRO_ACESSO>(this);
                    if (IdBeltaro > 0)
                        _lJV_GIFT_CARD_PARCEIRO_ACESSO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Example of the single-id branch: a multi economic group user with IdGpecon 4
                    // and IdBeltaro 2 gets LJV_LOJA.ID_GPECON compared with _idGpecon, because 4
                    // differs from 2. With IdGpecon 2 and IdBeltaro 2, no economic group predicate
                    // is added.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_GIFT_CARD_PARCEIRO_ACESSO.SetFilter(e => IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_GIFT_CARD_PARCEIRO_ACESSO.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    // When Filiais is non-empty, the branch is taken from the store linked to the
                    // access row, not from a column on the access row itself.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_GIFT_CARD_PARCEIRO_ACESSO.SetFilter(e => Filiais.Contains((int)e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return _lJV_GIFT_CARD_PARCEIRO_ACESSO;
            }
            set
            {
                if (_lJV_GIFT_CARD_PARCEIRO_ACESSO != value)
                    _lJV_GIFT_CARD_PARCEIRO_ACESSO = value;
            }
        }
        /// <summary>
        /// Transactions get only the tenant predicate; this getter adds no economic group or branch
        /// predicate, even when IdGpecon or Filiais are set.
        /// </summary>
        public ExtendedDbSet<LJV_GIFT_CARD_TRANSACAO> LJV_GIFT_CARD_TRANSACAO
        {
            get
            {
                if (_lJV_GIFT_CARD_TRANSACAO == null)
                {
                    _lJV_GIFT_CARD_TRANSACAO = new ExtendedDbSet<LJV_GIFT_CARD_TRANSACAO>(this);
                    if (IdBeltaro > 0)
                        _lJV_GIFT_CARD_TRANSACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_GIFT_CARD_TRANSACAO;
            }
            set
            {
                if (_lJV_GIFT_CARD_TRANSACAO != value)
                    _lJV_GIFT_CARD_TRANSACAO = value;
            }
        }
        public ExtendedDbSet<LJV_GIFT_CARD_DADO_ADICIONAL> LJV_GIFT_CARD_DADO_ADICIONAL
        {
            get
            {
                if (_lJV_GIFT_CARD_DADO_ADICIONAL == null)
                {
                    _lJV_GIFT_CARD_DADO_ADICIONAL = new ExtendedDbSet<LJV_GIFT_CARD_DADO_ADICIONAL>(this);
                    if (IdBeltaro > 0)
                        _lJV_GIFT_CARD_DADO_ADICIONAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_GIFT_CARD_DADO_ADICIONAL;
            }
            set
            {
                if (_lJV_GIFT_CARD_DADO_ADICIONAL != value)
                    _lJV_GIFT_CARD_DADO_ADICIONAL = value;
            }
        }
        public ExtendedDbSet<LJV_GIFT_CARD_EAN> LJV_GIFT_CARD_EAN
        {
            get
            {
                if (_lJV_GIFT_CARD_EAN == null)
                {
                    _lJV_GIFT_CARD_EAN = new ExtendedDbSet<LJV_GIFT_CARD_EAN>(this);
                    if (IdBeltaro > 0)
                        _lJV_GIFT_CARD_EAN.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_GIFT_CARD_EAN;
            }
            set
            {
                if (_lJV_GIFT_CARD_EAN != value)
                    _lJV_GIFT_CARD_EAN = value;
            }
        }
        /// <summary>
        /// Product grids and their positions below are filtered by tenant alone, each on its own
        /// ID_BELTARO column.
        /// </summary>
        public ExtendedDbSet<PRD_GRADE> PRD_GRADE
        {
            get
            {
                if (_pRD_GRADE == null)
                {
                    _pRD_GRADE = new ExtendedDbSet<PRD_GRADE>(this);
                    if (IdBeltaro > 0)
                        _pRD_GRADE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_GRADE;
            }
            set
            {
                if (_pRD_GRADE != value)
                    _pRD_GRADE = value;
            }
        }
        public ExtendedDbSet<PRD_GRADE_POSICAO> PRD_GRADE_POSICAO
        {
            get
            {
                if (_pRD_GRADE_POSICAO == null)
                {
                    _pRD_GRADE_POSICAO = new ExtendedDbSet<PRD_GRADE_POSICAO>(this);
                    if (IdBeltaro > 0)
                        _pRD_GRADE_POSICAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _pRD_GRADE_POSICAO;
            }
            set
            {
                if (_pRD_GRADE_POSICAO != value)
                    _pRD_GRADE_POSICAO = value;
            }
        }

        /// <summary>
        /// The view set is built differently from the entity sets. Its constructor receives this
        /// context, the query returned by W_PRD_ARTIGO_GRADE.GetQuery(this) and the GetQueryByParam
        /// method group, and the getter itself adds no tenant, economic group or branch predicate.
        /// </summary>
        public DbSetView<W_PRD_ARTIGO_GRADE> W_PRD_ARTIGO_GRADE
        {
            get
            {
                if (_w_PRD_ARTIGO_GRADE == null)
                {
                    // The type is fully qualified because, inside this class, the simple name
                    // W_PRD_ARTIGO_GRADE resolves to the property of the same name rather than to
                    // the entity type.
                    _w_PRD_ARTIGO_GRADE = new DbSetView<W_PRD_ARTIGO_GRADE>(this, Beltaro.Operacional.BM.W_PRD_ARTIGO_GRADE.GetQuery(this), Beltaro.Operacional.BM.W_PRD_ARTIGO_GRADE.GetQueryByParam);
                }
                return _w_PRD_ARTIGO_GRADE;
            }
            set
            {
                if (_w_PRD_ARTIGO_GRADE != value)
                    _w_PRD_ARTIGO_GRADE = value;
            }
        }
        /// <summary>
        /// This stock balance set applies all three levels on its own columns: tenant on
        /// ID_BELTARO, economic group on ID_GPECON and branch on ID_FILIAL_PFJ.
        /// </summary>
        public ExtendedDbSet<W_STK_SALDO_SKU_GRADE> W_STK_SALDO_SKU_GRADE
        {
            get
            {
                if (_w_STK_SALDO_SKU_GRADE == null)
                {
                    _w_STK_SALDO_SKU_GRADE = new ExtendedDbSet<W_STK_SALDO_SKU_GRADE>(this);
                    if (IdBeltaro > 0)
                        _w_STK_SALDO_SKU_GRADE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The list branch and the single-id branch are exclusive, so at most one
                    // economic group predicate is attached, followed by at most one branch
                    // predicate.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _w_STK_SALDO_SKU_GRADE.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _w_STK_SALDO_SKU_GRADE.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    if (Filiais != null && Filiais.Count() > 0)
                        _w_STK_SALDO_SKU_GRADE.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _w_STK_SALDO_SKU_GRADE;
            }
            set
            {
                if (_w_STK_SALDO_SKU_GRADE != value)
                    _w_STK_SALDO_SKU_GRADE = value;
            }
        }
        /// <summary>
        /// The economic group table is filtered only by tenant, so a user restricted to one group
        /// gets no group predicate on this set.
        /// </summary>
        public ExtendedDbSet<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO
        {
            get
            {
                if (_tBC_GRUPO_ECONOMICO == null)
                {
                    _tBC_GRUPO_ECONOMICO = new ExtendedDbSet<TBC_GRUPO_ECONOMICO>(this);
                    if (IdBeltaro > 0)
                        _tBC_GRUPO_ECONOMICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tBC_GRUPO_ECONOMICO;
            }
            set
            {
                if (_tBC_GRUPO_ECONOMICO != value)
                    _tBC_GRUPO_ECONOMICO = value;
            }
        }
        /// <summary>
        /// Per-group table rows get the tenant and economic group predicates but no branch
        /// predicate, because this getter does not check Filiais.
        /// </summary>
        public ExtendedDbSet<TBC_GRUPO_ECONOMICO_TABELA> TBC_GRUPO_ECONOMICO_TABELA
        {
            get
            {
                if (_tBC_GRUPO_ECONOMICO_TABELA == null)
                {
                    _tBC_GRUPO_ECONOMICO_TABELA = new ExtendedDbSet<TBC_GRUPO_ECONOMICO_TABELA>(this);
                    if (IdBeltaro > 0)
                        _tBC_GRUPO_ECONOMICO_TABELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // With IdGpeconList {3, 7}, rows whose ID_GPECON is 3 or 7 are selected; with
                    // a single-entry list, the else branch compares with _idGpecon instead.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _tBC_GRUPO_ECONOMICO_TABELA.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _tBC_GRUPO_ECONOMICO_TABELA.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                return _tBC_GRUPO_ECONOMICO_TABELA;
            }
            set
            {
                if (_tBC_GRUPO_ECONOMICO_TABELA != value)
                    _tBC_GRUPO_ECONOMICO_TABELA = value;
            }
        }
        /// <summary>
        /// This set is created without any predicate, so this getter does not restrict it by
        /// tenant, economic group or branch, whatever the context state.
        /// </summary>
        public ExtendedDbSet<LJV__GUID_BIGINT> LJV__GUID_BIGINT
        {
            get
            {
                if (_lJV__GUID_BIGINT == null)
                {
                    _lJV__GUID_BIGINT = new ExtendedDbSet<LJV__GUID_BIGINT>(this);
                }
                return _lJV__GUID_BIGINT;
            }
            set
            {
                if (_lJV__GUID_BIGINT != value)
                    _lJV__GUID_BIGINT = value;
            }
        }
        /// <summary>
        /// The external lot balance predicates mix two navigations. The economic group is read from
        /// LJV_LOJA, while the branch is read from STK_DEPOSITO, so the group test applies to the
        /// row's store and the branch test to its deposit.
        /// </summary>
        public ExtendedDbSet<STK_SALDO_LOTE_EXTERNO> STK_SALDO_LOTE_EXTERNO
        {
            get
            {
                if (_sTK_SALDO_LOTE_EXTERNO == null)
                {
                    _sTK_SALDO_LOTE_EXTERNO = new ExtendedDbSet<STK_SALDO_LOTE_EXTERNO>(this);
                    if (IdBeltaro > 0)
                        _sTK_SALDO_LOTE_EXTERNO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _sTK_SALDO_LOTE_EXTERNO.SetFilter(e => IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _sTK_SALDO_LOTE_EXTERNO.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    // For example, Filiais {10} adds a predicate requiring
                    // STK_DEPOSITO.ID_FILIAL_PFJ to be 10, regardless of which store LJV_LOJA
                    // points to.
                    if (Filiais != null && Filiais.Count() > 0)
                        _sTK_SALDO_LOTE_EXTERNO.SetFilter(e => Filiais.Contains((int)e.STK_DEPOSITO.ID_FILIAL_PFJ), true);
                }
                return _sTK_SALDO_LOTE_EXTERNO;
            }
            set
            {
                if (_sTK_SALDO_LOTE_EXTERNO != value)
                    _sTK_SALDO_LOTE_EXTERNO = value;
            }
        }
        /// <summary>
        /// External lot balance items are filtered only on their own ID_BELTARO, unlike the header
        /// set above, which also adds group and branch predicates.
        /// </summary>
        public ExtendedDbSet<STK_SALDO_LOTE_ITEM_EXTERNO> STK_SALDO_LOTE_ITEM_EXTERNO
        {
            get
            {
                if (_sTK_SALDO_LOTE_ITEM_EXTERNO == null)
                {
                    _sTK_SALDO_LOTE_ITEM_EXTERNO = new ExtendedDbSet<STK_SALDO_LOTE_ITEM_EXTERNO>(this);
                    if (IdBeltaro > 0)
                        _sTK_SALDO_LOTE_ITEM_EXTERNO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _sTK_SALDO_LOTE_ITEM_EXTERNO;
            }
            set
            {
                if (_sTK_SALDO_LOTE_ITEM_EXTERNO != value)
                    _sTK_SALDO_LOTE_ITEM_EXTERNO = value;
            }
        }

        /// <summary>
        /// Consumption purpose integration rows get only the tenant predicate on their own
        /// ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<LDC_FINALIDADE_CONSUMO_INTEGRACAO> LDC_FINALIDADE_CONSUMO_INTEGRACAO
        {
            get
            {
                if (_lDC_FINALIDADE_CONSUMO_INTEGRACAO == null)
                {
                    _lDC_FINALIDADE_CONSUMO_INTEGRACAO = new ExtendedDbSet<LDC_FINALIDADE_CONSUMO_INTEGRACAO>(this);
                    if (IdBeltaro > 0)
                        _lDC_FINALIDADE_CONSUMO_INTEGRACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lDC_FINALIDADE_CONSUMO_INTEGRACAO;
            }
            set
            {
                if (_lDC_FINALIDADE_CONSUMO_INTEGRACAO != value)
                    _lDC_FINALIDADE_CONSUMO_INTEGRACAO = value;
            }
        }
        /// <summary>
        /// Conference rows reach their economic group and branch through the LJV_CTRL navigation,
        /// while the tenant predicate reads the conference row's own ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<LJV_CTRL_CONFERENCIA> LJV_CTRL_CONFERENCIA
        {
            get
            {
                if (_lJV_CTRL_CONFERENCIA == null)
                {
                    _lJV_CTRL_CONFERENCIA = new ExtendedDbSet<LJV_CTRL_CONFERENCIA>(this);
                    if (IdBeltaro > 0)
                        _lJV_CTRL_CONFERENCIA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // As in the other multi-level sets, a list of two or more groups filters on
                    // LJV_CTRL.ID_GPECON by membership, and otherwise the single-id rule applies.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _lJV_CTRL_CONFERENCIA.SetFilter(e => IdGpeconList.Contains((int)e.LJV_CTRL.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_CTRL_CONFERENCIA.SetFilter(e => e.LJV_CTRL.ID_GPECON == _idGpecon, true);
                    // With Filiais {10}, the set is limited to conferences whose LJV_CTRL has
                    // ID_FILIAL_PFJ 10. The branch predicate is added whether or not an economic
                    // group predicate was added before it.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_CTRL_CONFERENCIA.SetFilter(e => Filiais.Contains((int)e.LJV_CTRL.ID_FILIAL_PFJ), true);
                }
                return _lJV_CTRL_CONFERENCIA;
            }
            set
            {
                if (_lJV_CTRL_CONFERENCIA != value)
                    _lJV_CTRL_CONFERENCIA = value;
            }
        }
        #endregion
    }
}
