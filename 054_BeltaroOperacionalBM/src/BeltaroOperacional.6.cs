/*
 * Exposes the context's entity sets and one view as properties that are built on first read and
 * kept in backing fields. While a set is being built it may get filters from the context's current
 * state: a tenant filter when IdBeltaro is positive, a group filter from IdGpeconList or IdGpecon
 * on some stock sets, and a branch filter when Filiais has entries. Because the built set is
 * cached, that state must be in place before the first read. Assigning null through a setter makes
 * the next read rebuild the set. Only the two ETL export sets are built with no filter at all.
 */
using Beltaro.LinqExtensions;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        #region Coleta

        /// <summary>
        /// Built on first read and cached. Later changes to IdBeltaro do not add or remove this
        /// filter, though the lambda reads _idBeltaro through this rather than a copy taken here.
        /// </summary>
        public ExtendedDbSet<STK_COLETA_ITEM_DETALHE> STK_COLETA_ITEM_DETALHE
        {
            // The else binds to the inner if. A cached set therefore skips both branches and is
            // returned unchanged, and only a null field ever reaches the IdBeltaro test.
            get
            {
                if (_sTK_COLETA_ITEM_DETALHE == null)
                    if (IdBeltaro > 0)
                    {
                        _sTK_COLETA_ITEM_DETALHE = new ExtendedDbSet<STK_COLETA_ITEM_DETALHE>(this);
                        // The test above reads the IdBeltaro property, while the filter compares
                        // against the _idBeltaro field. With IdBeltaro at 7, only rows whose
                        // ID_BELTARO is 7 pass. With 0 or a negative value, no tenant filter is
                        // attached.
                        _sTK_COLETA_ITEM_DETALHE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _sTK_COLETA_ITEM_DETALHE = new ExtendedDbSet<STK_COLETA_ITEM_DETALHE>(this);
                return _sTK_COLETA_ITEM_DETALHE;
            }
            set
            {
                // Assigning null clears the cache. The next read rebuilds the set and its filters
                // from the current IdBeltaro.
                if (_sTK_COLETA_ITEM_DETALHE != value) _sTK_COLETA_ITEM_DETALHE = value;
            }
        }

        #endregion

        #region Financeiro

        /// <summary>
        /// This set is created first and then gets up to two filters, each decided on its own: a
        /// tenant filter when IdBeltaro is positive, and a branch filter when Filiais holds at
        /// least one id.
        /// </summary>
        public ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_FILTRO> LNF_CONDICAO_PAGAMENTO_FILTRO
        {
            get
            {
                if (_lNF_CONDICAO_PAGAMENTO_FILTRO == null)
                {
                    _lNF_CONDICAO_PAGAMENTO_FILTRO = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_FILTRO>(this);
                    if (IdBeltaro > 0)
                        _lNF_CONDICAO_PAGAMENTO_FILTRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // An empty Filiais is treated like null, so no branch filter is added, rather
                    // than one that matches nothing. With Filiais holding 3 and 8, rows whose
                    // ID_FILIAL_PFJ is 3 or 8 pass. The lambda reaches Filiais through this, not
                    // through a copy of the sequence checked here.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lNF_CONDICAO_PAGAMENTO_FILTRO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _lNF_CONDICAO_PAGAMENTO_FILTRO;
            }
            set
            {
                // Like every setter here, this one only stores the value. Filters are applied only
                // by the getter's build step, so an assigned set is used exactly as given.
                if (_lNF_CONDICAO_PAGAMENTO_FILTRO != value) _lNF_CONDICAO_PAGAMENTO_FILTRO = value;
            }
        }

        /// <summary>
        /// This set gets the tenant filter only. Filiais does not affect it, unlike
        /// LNF_CONDICAO_PAGAMENTO_FILTRO above.
        /// </summary>
        public ExtendedDbSet<LNF_CONDICAO_PAGAMENTO> LNF_CONDICAO_PAGAMENTO
        {
            get
            {
                if (_lNF_CONDICAO_PAGAMENTO == null)
                    if (IdBeltaro > 0)
                    {
                        _lNF_CONDICAO_PAGAMENTO = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO>(this);
                        _lNF_CONDICAO_PAGAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _lNF_CONDICAO_PAGAMENTO = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO>(this);
                return _lNF_CONDICAO_PAGAMENTO;
            }
            set
            {
                if (_lNF_CONDICAO_PAGAMENTO != value) _lNF_CONDICAO_PAGAMENTO = value;
            }
        }

        /// <summary>
        /// Same tenant-only build as LNF_CONDICAO_PAGAMENTO. The branch in the getter exists only
        /// to decide whether SetFilter is called.
        /// </summary>
        public ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_PARCELA> LNF_CONDICAO_PAGAMENTO_PARCELA
        {
            get
            {
                if (_lNF_CONDICAO_PAGAMENTO_PARCELA == null)
                    if (IdBeltaro > 0)
                    {
                        _lNF_CONDICAO_PAGAMENTO_PARCELA = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_PARCELA>(this);
                        _lNF_CONDICAO_PAGAMENTO_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _lNF_CONDICAO_PAGAMENTO_PARCELA = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_PARCELA>(this);
                return _lNF_CONDICAO_PAGAMENTO_PARCELA;
            }
            set
            {
                if (_lNF_CONDICAO_PAGAMENTO_PARCELA != value) _lNF_CONDICAO_PAGAMENTO_PARCELA = value;
            }
        }

        /// <summary>
        /// The CRM sets in this region all follow the tenant-only pattern: one filter when
        /// IdBeltaro is positive, none otherwise.
        /// </summary>
        public ExtendedDbSet<CRM_PROCESSAMENTO_RFV> CRM_PROCESSAMENTO_RFV
        {
            get
            {
                if (_cRM_PROCESSAMENTO_RFV == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_PROCESSAMENTO_RFV = new ExtendedDbSet<CRM_PROCESSAMENTO_RFV>(this);
                        _cRM_PROCESSAMENTO_RFV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_PROCESSAMENTO_RFV = new ExtendedDbSet<CRM_PROCESSAMENTO_RFV>(this);
                return _cRM_PROCESSAMENTO_RFV;
            }
            set
            {
                if (_cRM_PROCESSAMENTO_RFV != value) _cRM_PROCESSAMENTO_RFV = value;
            }
        }

        /// <summary>
        /// Tenant-only, like the other CRM sets. Group and branch state are never read here.
        /// </summary>
        public ExtendedDbSet<CRM_QUADRANTE_FV> CRM_QUADRANTE_FV
        {
            get
            {
                if (_cRM_QUADRANTE_FV == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_QUADRANTE_FV = new ExtendedDbSet<CRM_QUADRANTE_FV>(this);
                        _cRM_QUADRANTE_FV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_QUADRANTE_FV = new ExtendedDbSet<CRM_QUADRANTE_FV>(this);
                return _cRM_QUADRANTE_FV;
            }
            set
            {
                if (_cRM_QUADRANTE_FV != value) _cRM_QUADRANTE_FV = value;
            }
        }

        /// <summary>
        /// Tenant-only. A cached instance keeps whatever filter it was built with until null is
        /// assigned.
        /// </summary>
        public ExtendedDbSet<CRM_DATA_PROCESSAMENTO> CRM_DATA_PROCESSAMENTO
        {
            get
            {
                if (_cRM_DATA_PROCESSAMENTO == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_DATA_PROCESSAMENTO = new ExtendedDbSet<CRM_DATA_PROCESSAMENTO>(this);
                        _cRM_DATA_PROCESSAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_DATA_PROCESSAMENTO = new ExtendedDbSet<CRM_DATA_PROCESSAMENTO>(this);
                return _cRM_DATA_PROCESSAMENTO;
            }
            set
            {
                if (_cRM_DATA_PROCESSAMENTO != value) _cRM_DATA_PROCESSAMENTO = value;
            }
        }

        /// <summary>
        /// Tenant-only, built the same way as the CRM sets above.
        /// </summary>
        public ExtendedDbSet<CRM_CORRECAO_VALORES_RFV> CRM_CORRECAO_VALORES_RFV
        {
            get
            {
                if (_cRM_CORRECAO_VALORES_RFV == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_CORRECAO_VALORES_RFV = new ExtendedDbSet<CRM_CORRECAO_VALORES_RFV>(this);
                        _cRM_CORRECAO_VALORES_RFV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_CORRECAO_VALORES_RFV = new ExtendedDbSet<CRM_CORRECAO_VALORES_RFV>(this);
                return _cRM_CORRECAO_VALORES_RFV;
            }
            set
            {
                if (_cRM_CORRECAO_VALORES_RFV != value) _cRM_CORRECAO_VALORES_RFV = value;
            }
        }
        #endregion

        #region Produtos

        #region Produtos Gerais

        /// <summary>
        /// The product sets get only the tenant filter. Neither group nor branch state affects
        /// them.
        /// </summary>
        public ExtendedDbSet<PRD_SKU_COORDENADO> PRD_SKU_COORDENADO
        {
            get
            {
                if (_pRD_SKU_COORDENADO == null)
                    if (IdBeltaro > 0)
                    {
                        _pRD_SKU_COORDENADO = new ExtendedDbSet<PRD_SKU_COORDENADO>(this);
                        _pRD_SKU_COORDENADO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _pRD_SKU_COORDENADO = new ExtendedDbSet<PRD_SKU_COORDENADO>(this);
                return _pRD_SKU_COORDENADO;
            }
            set
            {
                if (_pRD_SKU_COORDENADO != value) _pRD_SKU_COORDENADO = value;
            }
        }

        /// <summary>
        /// Tenant-only, built like PRD_SKU_COORDENADO.
        /// </summary>
        public ExtendedDbSet<PRD_COORDENADO_CARTELA> PRD_COORDENADO_CARTELA
        {
            get
            {
                if (_pRD_COORDENADO_CARTELA == null)
                    if (IdBeltaro > 0)
                    {
                        _pRD_COORDENADO_CARTELA = new ExtendedDbSet<PRD_COORDENADO_CARTELA>(this);
                        _pRD_COORDENADO_CARTELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _pRD_COORDENADO_CARTELA = new ExtendedDbSet<PRD_COORDENADO_CARTELA>(this);
                return _pRD_COORDENADO_CARTELA;
            }
            set
            {
                if (_pRD_COORDENADO_CARTELA != value) _pRD_COORDENADO_CARTELA = value;
            }
        }

        /// <summary>
        /// Tenant-only, built like the other product sets in this region.
        /// </summary>
        public ExtendedDbSet<PRD_ARTIGO_COORDENADO> PRD_ARTIGO_COORDENADO
        {
            get
            {
                if (_pRD_ARTIGO_COORDENADO == null)
                    if (IdBeltaro > 0)
                    {
                        _pRD_ARTIGO_COORDENADO = new ExtendedDbSet<PRD_ARTIGO_COORDENADO>(this);
                        _pRD_ARTIGO_COORDENADO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _pRD_ARTIGO_COORDENADO = new ExtendedDbSet<PRD_ARTIGO_COORDENADO>(this);
                return _pRD_ARTIGO_COORDENADO;
            }
            set
            {
                if (_pRD_ARTIGO_COORDENADO != value) _pRD_ARTIGO_COORDENADO = value;
            }
        }
        #endregion

        #endregion

        #region Stock
        #region Entidades Stock

        /// <summary>
        /// This set can get up to three filters, added in a fixed order: tenant, then group, then
        /// branch. Each one depends only on the state read at build time.
        /// </summary>
        public ExtendedDbSet<STK_DEPOSITO> STK_DEPOSITO
        {
            get
            {
                if (_sTK_DEPOSITO == null)
                {
                    _sTK_DEPOSITO = new ExtendedDbSet<STK_DEPOSITO>(this);
                    if (IdBeltaro > 0)
                        _sTK_DEPOSITO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                    // The group filter takes one of two forms. A list of two or more ids filters
                    // by membership. A list of exactly one id, an empty list or null falls through
                    // to the single IdGpecon test below. For this set the group id is read through
                    // the TBC_FILIAL navigation, not from a column on the deposit row.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _sTK_DEPOSITO.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // This line is reached when IdGpeconList has fewer than two ids. The
                        // filter is skipped when IdGpecon is 0 or below, and also when the user is
                        // multi-group and IdGpecon equals IdBeltaro. Example: IsUserMultiGpecon
                        // true with IdGpecon and IdBeltaro both 5 gives no group filter.
                        // IsUserMultiGpecon false with the same ids adds TBC_FILIAL.ID_GPECON ==
                        // 5.
                        _sTK_DEPOSITO.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon, true);
                    }

                    // The branch filter uses the deposit's own ID_FILIAL_PFJ. It is added whatever
                    // the group step decided.
                    if (Filiais != null && Filiais.Count() > 0)
                        _sTK_DEPOSITO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _sTK_DEPOSITO;
            }
            set
            {
                if (_sTK_DEPOSITO != value) _sTK_DEPOSITO = value;
            }
        }

        /// <summary>
        /// Tenant-only. Unlike STK_DEPOSITO, this set has no group or branch filter.
        /// </summary>
        public ExtendedDbSet<STK_LOCALIZACAO> STK_LOCALIZACAO
        {
            get
            {
                if (_sTK_LOCALIZACAO == null)
                    if (IdBeltaro > 0)
                    {
                        _sTK_LOCALIZACAO = new ExtendedDbSet<STK_LOCALIZACAO>(this);
                        _sTK_LOCALIZACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _sTK_LOCALIZACAO = new ExtendedDbSet<STK_LOCALIZACAO>(this);
                return _sTK_LOCALIZACAO;
            }
            set
            {
                if (_sTK_LOCALIZACAO != value) _sTK_LOCALIZACAO = value;
            }
        }

        /// <summary>
        /// Although it sits in the stock region, this set gets only the tenant filter.
        /// </summary>
        public ExtendedDbSet<PRD_SKU_EMBALAGEM> PRD_SKU_EMBALAGEM
        {
            get
            {
                if (_pRD_SKU_EMBALAGEM == null)
                    if (IdBeltaro > 0)
                    {
                        _pRD_SKU_EMBALAGEM = new ExtendedDbSet<PRD_SKU_EMBALAGEM>(this);
                        _pRD_SKU_EMBALAGEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _pRD_SKU_EMBALAGEM = new ExtendedDbSet<PRD_SKU_EMBALAGEM>(this);
                return _pRD_SKU_EMBALAGEM;
            }
            set
            {
                if (_pRD_SKU_EMBALAGEM != value) _pRD_SKU_EMBALAGEM = value;
            }
        }
        /// <summary>
        /// This set uses the same group logic as STK_DEPOSITO, but reads ID_GPECON from the row
        /// itself. No branch filter is applied, even when Filiais has entries.
        /// </summary>
        public ExtendedDbSet<STK_REQUISICAO_CONSIGNACAO_PDV> STK_REQUISICAO_CONSIGNACAO_PDV
        {
            get
            {
                if (_sTK_REQUISICAO_CONSIGNACAO_PDV == null)
                {
                    _sTK_REQUISICAO_CONSIGNACAO_PDV = new ExtendedDbSet<STK_REQUISICAO_CONSIGNACAO_PDV>(this);
                    if (IdBeltaro > 0)
                        _sTK_REQUISICAO_CONSIGNACAO_PDV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                    // With exactly two or more ids the membership test is used. A single-element
                    // list is handled by the IdGpecon branch instead.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _sTK_REQUISICAO_CONSIGNACAO_PDV.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // The condition reads the IdGpecon property, while the filter compares
                        // against the _idGpecon field.
                        _sTK_REQUISICAO_CONSIGNACAO_PDV.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    }
                }
                return _sTK_REQUISICAO_CONSIGNACAO_PDV;
            }
            set
            {
                if (_sTK_REQUISICAO_CONSIGNACAO_PDV != value) _sTK_REQUISICAO_CONSIGNACAO_PDV = value;
            }
        }

        /// <summary>
        /// This set gets tenant and branch filters but no group filter.
        /// </summary>
        public ExtendedDbSet<STK_SALDO_SKU> STK_SALDO_SKU
        {
            get
            {
                if (_sTK_SALDO_SKU == null)
                {
                    _sTK_SALDO_SKU = new ExtendedDbSet<STK_SALDO_SKU>(this);
                    if (IdBeltaro > 0)
                        _sTK_SALDO_SKU.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The branch id comes through the STK_DEPOSITO navigation. A stock row is kept
                    // when its deposit's ID_FILIAL_PFJ is in Filiais.
                    if (Filiais != null && Filiais.Count() > 0)
                        _sTK_SALDO_SKU.SetFilter(e => Filiais.Contains(e.STK_DEPOSITO.ID_FILIAL_PFJ), true);
                }
                return _sTK_SALDO_SKU;
            }
            set
            {
                if (_sTK_SALDO_SKU != value) _sTK_SALDO_SKU = value;
            }
        }

        /// <summary>
        /// Tenant-only, built like STK_LOCALIZACAO.
        /// </summary>
        public ExtendedDbSet<STK_SALDO_DETALHE> STK_SALDO_DETALHE
        {
            get
            {
                if (_sTK_SALDO_DETALHE == null)
                    if (IdBeltaro > 0)
                    {
                        _sTK_SALDO_DETALHE = new ExtendedDbSet<STK_SALDO_DETALHE>(this);
                        _sTK_SALDO_DETALHE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _sTK_SALDO_DETALHE = new ExtendedDbSet<STK_SALDO_DETALHE>(this);
                return _sTK_SALDO_DETALHE;
            }
            set
            {
                if (_sTK_SALDO_DETALHE != value) _sTK_SALDO_DETALHE = value;
            }
        }

        /// <summary>
        /// Tenant-only. The nested if and else create the set in both paths, so the field is never
        /// left null after a read.
        /// </summary>
        public ExtendedDbSet<STK_LOTE> STK_LOTE
        {
            get
            {
                if (_sTK_LOTE == null)
                    if (IdBeltaro > 0)
                    {
                        _sTK_LOTE = new ExtendedDbSet<STK_LOTE>(this);
                        _sTK_LOTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _sTK_LOTE = new ExtendedDbSet<STK_LOTE>(this);
                return _sTK_LOTE;
            }
            set
            {
                if (_sTK_LOTE != value) _sTK_LOTE = value;
            }
        }

        /// <summary>
        /// Tenant-only, built the same way as STK_LOTE.
        /// </summary>
        public ExtendedDbSet<STK_NUMERO_SERIE> STK_NUMERO_SERIE
        {
            get
            {
                if (_sTK_NUMERO_SERIE == null)
                    if (IdBeltaro > 0)
                    {
                        _sTK_NUMERO_SERIE = new ExtendedDbSet<STK_NUMERO_SERIE>(this);
                        _sTK_NUMERO_SERIE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _sTK_NUMERO_SERIE = new ExtendedDbSet<STK_NUMERO_SERIE>(this);
                return _sTK_NUMERO_SERIE;
            }
            set
            {
                if (_sTK_NUMERO_SERIE != value) _sTK_NUMERO_SERIE = value;
            }
        }

        /// <summary>
        /// Tenant-only, the last set in this stock region.
        /// </summary>
        public ExtendedDbSet<STK_SKU_SOB_MEDIDA> STK_SKU_SOB_MEDIDA
        {
            get
            {
                if (_sTK_SKU_SOB_MEDIDA == null)
                    if (IdBeltaro > 0)
                    {
                        _sTK_SKU_SOB_MEDIDA = new ExtendedDbSet<STK_SKU_SOB_MEDIDA>(this);
                        _sTK_SKU_SOB_MEDIDA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _sTK_SKU_SOB_MEDIDA = new ExtendedDbSet<STK_SKU_SOB_MEDIDA>(this);
                return _sTK_SKU_SOB_MEDIDA;
            }
            set
            {
                if (_sTK_SKU_SOB_MEDIDA != value) _sTK_SKU_SOB_MEDIDA = value;
            }
        }
        #endregion

        #region Views Stock
        /// <summary>
        /// This view is built from a query rather than a table set. It gets the same tenant, group
        /// and branch filtering as STK_DEPOSITO, with every id read from the view's own columns.
        /// </summary>
        public DbSetView<W_STK_SALDO_DATA_ANALITICO> W_STK_SALDO_DATA_ANALITICO
        {
            get
            {
                if (_w_STK_SALDO_DATA_ANALITICO == null)
                {
                    // Inside this class the simple name W_STK_SALDO_DATA_ANALITICO binds to this
                    // property, so the full namespace is needed to reach the view type's static
                    // members. GetQuery(this) runs once, when the view is first built.
                    // GetQueryByParam is passed as a method group for the view to call, and is not
                    // invoked here.
                    _w_STK_SALDO_DATA_ANALITICO = new DbSetView<W_STK_SALDO_DATA_ANALITICO>(this, Beltaro.Operacional.BM.W_STK_SALDO_DATA_ANALITICO.GetQuery(this), Beltaro.Operacional.BM.W_STK_SALDO_DATA_ANALITICO.GetQueryByParam);
                    if (IdBeltaro > 0)
                        _w_STK_SALDO_DATA_ANALITICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                    // Two or more group ids give a membership filter on ID_GPECON. Fewer fall to
                    // the single-id test.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        _w_STK_SALDO_DATA_ANALITICO.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // This branch is skipped when IdGpecon is 0 or below, or when a
                        // multi-group user's IdGpecon equals IdBeltaro.
                        _w_STK_SALDO_DATA_ANALITICO.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    }

                    // The branch filter is added last, independently of the group step.
                    if (Filiais != null && Filiais.Count() > 0)
                        _w_STK_SALDO_DATA_ANALITICO.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _w_STK_SALDO_DATA_ANALITICO;
            }
            set
            {
                if (_w_STK_SALDO_DATA_ANALITICO != value) _w_STK_SALDO_DATA_ANALITICO = value;
            }
        }
        #endregion
        #endregion

        #region Outros

        #region ETL

        /// <summary>
        /// This set never gets a tenant or branch filter, whatever IdBeltaro or Filiais hold.
        /// </summary>
        public ExtendedDbSet<LJ_ETL_EXP_LOTE_PROCESSAMENTO> LJ_ETL_EXP_LOTE_PROCESSAMENTO
        {
            get
            {
                if (_lJ_ETL_EXP_LOTE_PROCESSAMENTO == null)
                    _lJ_ETL_EXP_LOTE_PROCESSAMENTO = new ExtendedDbSet<LJ_ETL_EXP_LOTE_PROCESSAMENTO>(this);
                return _lJ_ETL_EXP_LOTE_PROCESSAMENTO;
            }
            set
            {
                if (_lJ_ETL_EXP_LOTE_PROCESSAMENTO != value) _lJ_ETL_EXP_LOTE_PROCESSAMENTO = value;
            }
        }

        /// <summary>
        /// Built like LJ_ETL_EXP_LOTE_PROCESSAMENTO, with no filter of any kind.
        /// </summary>
        public ExtendedDbSet<LJ_ETL_EXP_PROCESSO> LJ_ETL_EXP_PROCESSO
        {
            get
            {
                if (_lJ_ETL_EXP_PROCESSO == null)
                    _lJ_ETL_EXP_PROCESSO = new ExtendedDbSet<LJ_ETL_EXP_PROCESSO>(this);
                return _lJ_ETL_EXP_PROCESSO;
            }
            set
            {
                if (_lJ_ETL_EXP_PROCESSO != value) _lJ_ETL_EXP_PROCESSO = value;
            }
        }

        /// <summary>
        /// Unlike the two export sets above, this ETL set gets a tenant filter and a branch filter.
        /// </summary>
        public ExtendedDbSet<LJ_ETL_PROCESSO_CALCULA_ESTOQUE> LJ_ETL_PROCESSO_CALCULA_ESTOQUE
        {
            get
            {
                if (_lJ_ETL_PROCESSO_CALCULA_ESTOQUE == null)
                {
                    _lJ_ETL_PROCESSO_CALCULA_ESTOQUE = new ExtendedDbSet<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>(this);
                    if (IdBeltaro > 0)
                        _lJ_ETL_PROCESSO_CALCULA_ESTOQUE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // An empty or null Filiais adds no branch filter, so only the tenant filter,
                    // if any, applies.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJ_ETL_PROCESSO_CALCULA_ESTOQUE.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
                }
                return _lJ_ETL_PROCESSO_CALCULA_ESTOQUE;
            }
            set
            {
                if (_lJ_ETL_PROCESSO_CALCULA_ESTOQUE != value) _lJ_ETL_PROCESSO_CALCULA_ESTOQUE = value;
            }
        }
        #endregion

        #region CFOP
        /// <summary>
        /// Tenant-only, the single set in the CFOP region.
        /// </summary>
        public ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL> LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL
        {
            get
            {
                if (_lCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL == null)
                    if (IdBeltaro > 0)
                    {
                        _lCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL>(this);
                        _lCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _lCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL>(this);
                return _lCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL;
            }
            set
            {
                if (_lCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL != value) _lCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL = value;
            }
        }
        #endregion CFOP

        #region FIDELIZAÇÃO

        /// <summary>
        /// The loyalty sets in this region all use the tenant-only pattern.
        /// </summary>
        public ExtendedDbSet<CRM_FID_CLIENTE> CRM_FID_CLIENTE
        {
            get
            {
                if (_cRM_FID_CLIENTE == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_FID_CLIENTE = new ExtendedDbSet<CRM_FID_CLIENTE>(this);
                        _cRM_FID_CLIENTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_FID_CLIENTE = new ExtendedDbSet<CRM_FID_CLIENTE>(this);
                return _cRM_FID_CLIENTE;
            }
            set
            {
                if (_cRM_FID_CLIENTE != value) _cRM_FID_CLIENTE = value;
            }
        }

        /// <summary>
        /// Tenant-only, built like CRM_FID_CLIENTE.
        /// </summary>
        public ExtendedDbSet<CRM_FID_CLIENTE_PARCEIRO> CRM_FID_CLIENTE_PARCEIRO
        {
            get
            {
                if (_cRM_FID_CLIENTE_PARCEIRO == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_FID_CLIENTE_PARCEIRO = new ExtendedDbSet<CRM_FID_CLIENTE_PARCEIRO>(this);
                        _cRM_FID_CLIENTE_PARCEIRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_FID_CLIENTE_PARCEIRO = new ExtendedDbSet<CRM_FID_CLIENTE_PARCEIRO>(this);
                return _cRM_FID_CLIENTE_PARCEIRO;
            }
            set
            {
                if (_cRM_FID_CLIENTE_PARCEIRO != value) _cRM_FID_CLIENTE_PARCEIRO = value;
            }
        }

        /// <summary>
        /// Tenant-only. With IdBeltaro at 0 or below, the set is created with no filter.
        /// </summary>
        public ExtendedDbSet<CRM_FID_CONFIG> CRM_FID_CONFIG
        {
            get
            {
                if (_cRM_FID_CONFIG == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_FID_CONFIG = new ExtendedDbSet<CRM_FID_CONFIG>(this);
                        _cRM_FID_CONFIG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_FID_CONFIG = new ExtendedDbSet<CRM_FID_CONFIG>(this);
                return _cRM_FID_CONFIG;
            }
            set
            {
                if (_cRM_FID_CONFIG != value) _cRM_FID_CONFIG = value;
            }
        }

        /// <summary>
        /// Tenant-only, the last set in this region. Like the others, it is rebuilt from current
        /// state only after null is assigned.
        /// </summary>
        public ExtendedDbSet<CRM_FID_CPF_BLOQUEIO> CRM_FID_CPF_BLOQUEIO
        {
            get
            {
                if (_cRM_FID_CPF_BLOQUEIO == null)
                    if (IdBeltaro > 0)
                    {
                        _cRM_FID_CPF_BLOQUEIO = new ExtendedDbSet<CRM_FID_CPF_BLOQUEIO>(this);
                        _cRM_FID_CPF_BLOQUEIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    }
                    else
                        _cRM_FID_CPF_BLOQUEIO = new ExtendedDbSet<CRM_FID_CPF_BLOQUEIO>(this);
                return _cRM_FID_CPF_BLOQUEIO;
            }
            set
            {
                if (_cRM_FID_CPF_BLOQUEIO != value) _cRM_FID_CPF_BLOQUEIO = value;
            }
        }
        #endregion FIDELIZAÇÃO

        #endregion

    }
}
