/*
 * Builds one ExtendedDbSet per entity on first access over this context, caches it in a backing
 * field, and returns that cached instance on every later get. Every getter registers a tenant
 * filter on ID_BELTARO when IdBeltaro is positive. Some getters also register a group filter from
 * IdGpeconList or IdGpecon, and some add a branch filter from Filiais. Which filters are
 * registered is decided once, from the context state at the first read, so IdBeltaro, the group
 * settings and Filiais need to be set before any of these properties is touched. Setters swap the
 * cached set, and assigning null makes the next get rebuild it from the state current at that
 * time.
 */
using System.Data.Entity;
using System.Linq;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        /// <summary>
        /// Gets only the tenant filter. Rows are not narrowed by group or branch, even when
        /// IdGpeconList, IdGpecon or Filiais hold values.
        /// </summary>
        public ExtendedDbSet<LJV_INTEGRACAO_FISCAL> LJV_INTEGRACAO_FISCAL
        {
            get
            {
                // The set and its filters are built once, on first read. Whether each filter is
                // added depends on IdBeltaro, the group settings and Filiais at that moment.
                // Changing them later adds or removes no filter on the cached set.
                if (_lJV_INTEGRACAO_FISCAL == null)
                {
                    _lJV_INTEGRACAO_FISCAL = new ExtendedDbSet<LJV_INTEGRACAO_FISCAL>(this);
                    // When IdBeltaro is zero or less, no tenant filter is added and rows of every
                    // tenant are returned.
                    if (IdBeltaro > 0)
                        _lJV_INTEGRACAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                // Every later read returns this same instance, so all code using this context
                // shares the filters registered on it.
                return _lJV_INTEGRACAO_FISCAL;
            }
            // A set assigned here is kept as it is. The getter adds no filter to it, because the
            // field is no longer null. Assigning null clears the cache, so the next get builds a
            // fresh set with filters chosen from the current IdBeltaro, group settings and
            // Filiais.
            set
            {
                if (_lJV_INTEGRACAO_FISCAL != value)
                    _lJV_INTEGRACAO_FISCAL = value;
            }
        }

        /// <summary>
        /// Tenant filter only, the same as LJV_INTEGRACAO_FISCAL. Log rows of every group and
        /// branch within the tenant are returned.
        /// </summary>
        public ExtendedDbSet<LJV_LOG_INTEGRACAO_FISCAL> LJV_LOG_INTEGRACAO_FISCAL
        {
            get
            {
                if (_lJV_LOG_INTEGRACAO_FISCAL == null)
                {
                    _lJV_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<LJV_LOG_INTEGRACAO_FISCAL>(this);
                    if (IdBeltaro > 0)
                        _lJV_LOG_INTEGRACAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                // The cached instance is returned as is, whichever properties have changed on the
                // context since it was built.
                return _lJV_LOG_INTEGRACAO_FISCAL;
            }
            set
            {
                if (_lJV_LOG_INTEGRACAO_FISCAL != value)
                    _lJV_LOG_INTEGRACAO_FISCAL = value;
            }
        }

        /// <summary>
        /// Tenant filter only. The branch-scoped rows sit in TBC_INTERMEDIADOR_TRANSACAO_FILIAL,
        /// which adds a Filiais check.
        /// </summary>
        public ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO> TBC_INTERMEDIADOR_TRANSACAO
        {
            get
            {
                if (_tBC_INTERMEDIADOR_TRANSACAO == null)
                {
                    _tBC_INTERMEDIADOR_TRANSACAO = new ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO>(this);
                    if (IdBeltaro > 0)
                        _tBC_INTERMEDIADOR_TRANSACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _tBC_INTERMEDIADOR_TRANSACAO;
            }
            set
            {
                if (_tBC_INTERMEDIADOR_TRANSACAO != value)
                    _tBC_INTERMEDIADOR_TRANSACAO = value;
            }
        }

        /// <summary>
        /// Registers a tenant filter and then a branch filter, with no group filter.
        /// </summary>
        public ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> TBC_INTERMEDIADOR_TRANSACAO_FILIAL
        {
            get
            {
                if (_tBC_INTERMEDIADOR_TRANSACAO_FILIAL == null)
                {
                    _tBC_INTERMEDIADOR_TRANSACAO_FILIAL = new ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>(this);
                    if (IdBeltaro > 0)
                        _tBC_INTERMEDIADOR_TRANSACAO_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Branch scoping works through Filiais. With Filiais holding 3 and 8, the
                    // filter registered here keeps rows whose ID_FILIAL_PFJ, cast to int, is 3 or
                    // 8. When Filiais is null or has no elements, no branch filter is added, and
                    // rows of every branch in the tenant stay visible. Count() > 0 makes an empty
                    // sequence behave like null.
                    if (Filiais != null && Filiais.Count() > 0)
                        _tBC_INTERMEDIADOR_TRANSACAO_FILIAL.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _tBC_INTERMEDIADOR_TRANSACAO_FILIAL;
            }
            set
            {
                if (_tBC_INTERMEDIADOR_TRANSACAO_FILIAL != value)
                    _tBC_INTERMEDIADOR_TRANSACAO_FILIAL = value;
            }
        }

        /// <summary>
        /// Registers the tenant filter and then the group filter, with no branch filter.
        /// </summary>
        public ExtendedDbSet<LJV_LGPD_AMBIENTE> LJV_LGPD_AMBIENTE
        {
            get
            {
                if (_lJV_LGPD_AMBIENTE == null)
                {
                    _lJV_LGPD_AMBIENTE = new ExtendedDbSet<LJV_LGPD_AMBIENTE>(this);
                    // This tenant check runs before the group decision, so a row's group is only
                    // looked at inside the tenant chosen here.
                    if (IdBeltaro > 0)
                        _lJV_LGPD_AMBIENTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Group scoping has three outcomes. A list of more than one group filters on
                    // membership. A list with exactly one entry is ignored, and the single
                    // IdGpecon applies instead. The single id is skipped when it is zero or less,
                    // or when a multi-group user's group equals IdBeltaro. For example,
                    // IsUserMultiGpecon true with IdGpecon == IdBeltaro == 5 leaves every group
                    // visible, while a single-group user with IdGpecon 7 sees only group 7.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LGPD_AMBIENTE.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LGPD_AMBIENTE.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                // Returns the cached set whose group filter, if any, was picked by the rule below
                // at the first read.
                return _lJV_LGPD_AMBIENTE;
            }
            set
            {
                if (_lJV_LGPD_AMBIENTE != value)
                    _lJV_LGPD_AMBIENTE = value;
            }
        }

        /// <summary>
        /// Registers up to three filters on its own columns, in this order: tenant, group, branch.
        /// </summary>
        public ExtendedDbSet<LJV_LGPD_AMBIENTE_LOJA> LJV_LGPD_AMBIENTE_LOJA
        {
            get
            {
                if (_lJV_LGPD_AMBIENTE_LOJA == null)
                {
                    _lJV_LGPD_AMBIENTE_LOJA = new ExtendedDbSet<LJV_LGPD_AMBIENTE_LOJA>(this);
                    if (IdBeltaro > 0)
                        _lJV_LGPD_AMBIENTE_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Same group rule as LJV_LGPD_AMBIENTE. For example, with IdGpeconList holding
                    // 2, 5 and 9, the count is 3, so the filter keeps ID_GPECON 2, 5 or 9, and
                    // IdGpecon is not consulted at all.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LGPD_AMBIENTE_LOJA.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LGPD_AMBIENTE_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // The branch filter is independent of the group branch above. A single-entry
                    // IdGpeconList combined with a non-empty Filiais still registers the branch
                    // filter.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_LGPD_AMBIENTE_LOJA.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lJV_LGPD_AMBIENTE_LOJA;
            }
            set
            {
                if (_lJV_LGPD_AMBIENTE_LOJA != value)
                    _lJV_LGPD_AMBIENTE_LOJA = value;
            }
        }

        /// <summary>
        /// Tenant and group filters only. Rows are not narrowed by branch.
        /// </summary>
        public ExtendedDbSet<LJV_LGPD_FINALIDADE> LJV_LGPD_FINALIDADE
        {
            get
            {
                if (_lJV_LGPD_FINALIDADE == null)
                {
                    _lJV_LGPD_FINALIDADE = new ExtendedDbSet<LJV_LGPD_FINALIDADE>(this);
                    if (IdBeltaro > 0)
                        _lJV_LGPD_FINALIDADE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // With IdGpeconList holding only 4 and IdGpecon set to 0, the list is ignored
                    // because its count is 1, and the single id fails the > 0 test. So no group
                    // filter is registered, and all groups of the tenant stay visible.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LGPD_FINALIDADE.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LGPD_FINALIDADE.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                return _lJV_LGPD_FINALIDADE;
            }
            set
            {
                if (_lJV_LGPD_FINALIDADE != value)
                    _lJV_LGPD_FINALIDADE = value;
            }
        }

        /// <summary>
        /// Registers tenant, group and branch filters on this entity's own ID_BELTARO, ID_GPECON
        /// and ID_FILIAL_PFJ columns.
        /// </summary>
        public ExtendedDbSet<LJV_LGPD_LOG> LJV_LGPD_LOG
        {
            get
            {
                if (_lJV_LGPD_LOG == null)
                {
                    _lJV_LGPD_LOG = new ExtendedDbSet<LJV_LGPD_LOG>(this);
                    if (IdBeltaro > 0)
                        _lJV_LGPD_LOG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The cast to int on ID_GPECON lets the column be compared with the int values
                    // in IdGpeconList.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LGPD_LOG.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LGPD_LOG.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // Branch filtering here uses the same Filiais check as LJV_LOJA_LOJA-style
                    // sets that carry their own ID_FILIAL_PFJ column.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_LGPD_LOG.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lJV_LGPD_LOG;
            }
            set
            {
                if (_lJV_LGPD_LOG != value)
                    _lJV_LGPD_LOG = value;
            }
        }

        /// <summary>
        /// Tenant and group filters only, reading ID_GPECON from this entity's own column.
        /// </summary>
        public ExtendedDbSet<LJV_CLIENTE_LGPD_FINALIDADE> LJV_CLIENTE_LGPD_FINALIDADE
        {
            get
            {
                if (_lJV_CLIENTE_LGPD_FINALIDADE == null)
                {
                    _lJV_CLIENTE_LGPD_FINALIDADE = new ExtendedDbSet<LJV_CLIENTE_LGPD_FINALIDADE>(this);
                    if (IdBeltaro > 0)
                        _lJV_CLIENTE_LGPD_FINALIDADE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // When neither the list branch nor the single-id branch matches, the set keeps
                    // only its tenant filter for groups.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_CLIENTE_LGPD_FINALIDADE.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_CLIENTE_LGPD_FINALIDADE.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                }
                return _lJV_CLIENTE_LGPD_FINALIDADE;
            }
            set
            {
                if (_lJV_CLIENTE_LGPD_FINALIDADE != value)
                    _lJV_CLIENTE_LGPD_FINALIDADE = value;
            }
        }

        /// <summary>
        /// Tenant filter only.
        /// </summary>
        public ExtendedDbSet<CRM_LISTA> CRM_LISTA
        {
            get
            {
                if (_cRM_LISTA == null)
                {
                    _cRM_LISTA = new ExtendedDbSet<CRM_LISTA>(this);
                    if (IdBeltaro > 0)
                        _cRM_LISTA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _cRM_LISTA;
            }
            set
            {
                if (_cRM_LISTA != value)
                    _cRM_LISTA = value;
            }
        }

        /// <summary>
        /// Tenant filter only. It is built separately from CRM_LISTA, so reading one does not
        /// create or filter the other.
        /// </summary>
        public ExtendedDbSet<CRM_LISTA_FILTRO> CRM_LISTA_FILTRO
        {
            get
            {
                if (_cRM_LISTA_FILTRO == null)
                {
                    _cRM_LISTA_FILTRO = new ExtendedDbSet<CRM_LISTA_FILTRO>(this);
                    if (IdBeltaro > 0)
                        _cRM_LISTA_FILTRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _cRM_LISTA_FILTRO;
            }
            set
            {
                if (_cRM_LISTA_FILTRO != value)
                    _cRM_LISTA_FILTRO = value;
            }
        }

        /// <summary>
        /// Tenant and branch filters. The detail set in ADT_LOG_OCORRENCIA_DETALHE gets only the
        /// tenant filter.
        /// </summary>
        public ExtendedDbSet<ADT_LOG_OCORRENCIA> ADT_LOG_OCORRENCIA
        {
            get
            {
                if (_aDT_LOG_OCORRENCIA == null)
                {
                    _aDT_LOG_OCORRENCIA = new ExtendedDbSet<ADT_LOG_OCORRENCIA>(this);
                    if (IdBeltaro > 0)
                        _aDT_LOG_OCORRENCIA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Uses the row's own ID_FILIAL_PFJ. With Filiais empty, every branch of the
                    // tenant is returned.
                    if (Filiais != null && Filiais.Count() > 0)
                        _aDT_LOG_OCORRENCIA.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _aDT_LOG_OCORRENCIA;
            }
            set
            {
                if (_aDT_LOG_OCORRENCIA != value)
                    _aDT_LOG_OCORRENCIA = value;
            }
        }

        /// <summary>
        /// Tenant filter only. Detail rows are not narrowed by Filiais, even when
        /// ADT_LOG_OCORRENCIA is.
        /// </summary>
        public ExtendedDbSet<ADT_LOG_OCORRENCIA_DETALHE> ADT_LOG_OCORRENCIA_DETALHE
        {
            get
            {
                if (_aDT_LOG_OCORRENCIA_DETALHE == null)
                {
                    _aDT_LOG_OCORRENCIA_DETALHE = new ExtendedDbSet<ADT_LOG_OCORRENCIA_DETALHE>(this);
                    if (IdBeltaro > 0)
                        _aDT_LOG_OCORRENCIA_DETALHE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _aDT_LOG_OCORRENCIA_DETALHE;
            }
            set
            {
                if (_aDT_LOG_OCORRENCIA_DETALHE != value)
                    _aDT_LOG_OCORRENCIA_DETALHE = value;
            }
        }

        /// <summary>
        /// Tenant filter only.
        /// </summary>
        public ExtendedDbSet<MVD_LOG_MANUTENCAO> MVD_LOG_MANUTENCAO
        {
            get
            {
                if (_mVD_LOG_MANUTENCAO == null)
                {
                    _mVD_LOG_MANUTENCAO = new ExtendedDbSet<MVD_LOG_MANUTENCAO>(this);
                    if (IdBeltaro > 0)
                        _mVD_LOG_MANUTENCAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _mVD_LOG_MANUTENCAO;
            }
            set
            {
                if (_mVD_LOG_MANUTENCAO != value)
                    _mVD_LOG_MANUTENCAO = value;
            }
        }

        /// <summary>
        /// Tenant filter only. Its rows are not scoped by the same group or branch rules used on
        /// the store-related sets below.
        /// </summary>
        public ExtendedDbSet<MVD_LOG_MANUTENCAO_ITEM> MVD_LOG_MANUTENCAO_ITEM
        {
            get
            {
                if (_mVD_LOG_MANUTENCAO_ITEM == null)
                {
                    _mVD_LOG_MANUTENCAO_ITEM = new ExtendedDbSet<MVD_LOG_MANUTENCAO_ITEM>(this);
                    if (IdBeltaro > 0)
                        _mVD_LOG_MANUTENCAO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _mVD_LOG_MANUTENCAO_ITEM;
            }
            set
            {
                if (_mVD_LOG_MANUTENCAO_ITEM != value)
                    _mVD_LOG_MANUTENCAO_ITEM = value;
            }
        }

        /// <summary>
        /// Tenant filter only.
        /// </summary>
        public ExtendedDbSet<MVD_OCORRENCIA> MVD_OCORRENCIA
        {
            get
            {
                if (_mVD_OCORRENCIA == null)
                {
                    _mVD_OCORRENCIA = new ExtendedDbSet<MVD_OCORRENCIA>(this);
                    if (IdBeltaro > 0)
                        _mVD_OCORRENCIA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _mVD_OCORRENCIA;
            }
            set
            {
                if (_mVD_OCORRENCIA != value)
                    _mVD_OCORRENCIA = value;
            }
        }

        /// <summary>
        /// Registers tenant, group and branch filters on LJV_LOJA's own ID_GPECON and ID_FILIAL_PFJ
        /// columns. LJV_LOJA_HORARIO, LJV_LOJA_TRANSF_FILIAL, LJV_TERMINAL and LJV_LOJA_ATRIBUTO
        /// read these same two columns through their related LJV_LOJA.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA> LJV_LOJA
        {
            get
            {
                if (_lJV_LOJA == null)
                {
                    _lJV_LOJA = new ExtendedDbSet<LJV_LOJA>(this);
                    if (IdBeltaro > 0)
                        _lJV_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Same group rule as the LJV_LGPD sets, applied to the LJV_LOJA row's
                    // ID_GPECON.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LOJA.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LOJA.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    // With Filiais holding 3, only LJV_LOJA rows whose ID_FILIAL_PFJ is 3 are
                    // returned.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_LOJA.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lJV_LOJA;
            }
            set
            {
                if (_lJV_LOJA != value)
                    _lJV_LOJA = value;
            }
        }

        /// <summary>
        /// Filters on the tenant column of this entity. Group and branch are taken from the related
        /// LJV_LOJA row, not from columns of this entity.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA_HORARIO> LJV_LOJA_HORARIO
        {
            get
            {
                if (_lJV_LOJA_HORARIO == null)
                {
                    _lJV_LOJA_HORARIO = new ExtendedDbSet<LJV_LOJA_HORARIO>(this);
                    if (IdBeltaro > 0)
                        _lJV_LOJA_HORARIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group id is reached through the LJV_LOJA navigation, so the filter
                    // expression depends on that relation being mapped for this entity.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LOJA_HORARIO.SetFilter(e => IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LOJA_HORARIO.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    // The branch check also goes through LJV_LOJA. For example, with Filiais
                    // holding 3, a row is kept when its related LJV_LOJA has ID_FILIAL_PFJ 3.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_LOJA_HORARIO.SetFilter(e => Filiais.Contains((int)e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return _lJV_LOJA_HORARIO;
            }
            set
            {
                if (_lJV_LOJA_HORARIO != value)
                    _lJV_LOJA_HORARIO = value;
            }
        }

        /// <summary>
        /// Mixes both sources: the group comes from the related LJV_LOJA, while the branch comes
        /// from this row's own column.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA_TRANSF_FILIAL> LJV_LOJA_TRANSF_FILIAL
        {
            get
            {
                if (_lJV_LOJA_TRANSF_FILIAL == null)
                {
                    _lJV_LOJA_TRANSF_FILIAL = new ExtendedDbSet<LJV_LOJA_TRANSF_FILIAL>(this);
                    if (IdBeltaro > 0)
                        _lJV_LOJA_TRANSF_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // The group id is read from e.LJV_LOJA.ID_GPECON, the same way as for
                    // LJV_LOJA_HORARIO.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LOJA_TRANSF_FILIAL.SetFilter(e => IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LOJA_TRANSF_FILIAL.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    // Unlike the group check, the branch check reads only this row's own
                    // ID_FILIAL_PFJ and ignores the related LJV_LOJA's branch. A row whose own
                    // branch is in Filiais passes this check whatever branch its LJV_LOJA has.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_LOJA_TRANSF_FILIAL.SetFilter(e => Filiais.Contains((int)e.ID_FILIAL_PFJ), true);
                }
                return _lJV_LOJA_TRANSF_FILIAL;
            }
            set
            {
                if (_lJV_LOJA_TRANSF_FILIAL != value)
                    _lJV_LOJA_TRANSF_FILIAL = value;
            }
        }

        /// <summary>
        /// Tenant filter only.
        /// </summary>
        public ExtendedDbSet<LJV_CANAL_VENDA> LJV_CANAL_VENDA
        {
            get
            {
                if (_lJV_CANAL_VENDA == null)
                {
                    _lJV_CANAL_VENDA = new ExtendedDbSet<LJV_CANAL_VENDA>(this);
                    if (IdBeltaro > 0)
                        _lJV_CANAL_VENDA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_CANAL_VENDA;
            }
            set
            {
                if (_lJV_CANAL_VENDA != value)
                    _lJV_CANAL_VENDA = value;
            }
        }

        /// <summary>
        /// Tenant filter on this row's own column. Group and branch filters go through the related
        /// LJV_LOJA.
        /// </summary>
        public ExtendedDbSet<LJV_TERMINAL> LJV_TERMINAL
        {
            get
            {
                if (_lJV_TERMINAL == null)
                {
                    _lJV_TERMINAL = new ExtendedDbSet<LJV_TERMINAL>(this);
                    if (IdBeltaro > 0)
                        _lJV_TERMINAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // With IsUserMultiGpecon false and IdGpecon 7, the else branch registers a
                    // filter keeping rows whose related LJV_LOJA has ID_GPECON 7.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_TERMINAL.SetFilter(e => IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_TERMINAL.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    // The branch is taken from LJV_LOJA.ID_FILIAL_PFJ, not from a column on this
                    // entity.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_TERMINAL.SetFilter(e => Filiais.Contains((int)e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return _lJV_TERMINAL;
            }
            set
            {
                if (_lJV_TERMINAL != value)
                    _lJV_TERMINAL = value;
            }
        }

        /// <summary>
        /// Tenant filter only, even though the related rows are grouped by store elsewhere.
        /// </summary>
        public ExtendedDbSet<LJV_LOTE_BANCO_LOJA> LJV_LOTE_BANCO_LOJA
        {
            get
            {
                if (_lJV_LOTE_BANCO_LOJA == null)
                {
                    _lJV_LOTE_BANCO_LOJA = new ExtendedDbSet<LJV_LOTE_BANCO_LOJA>(this);
                    if (IdBeltaro > 0)
                        _lJV_LOTE_BANCO_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
                return _lJV_LOTE_BANCO_LOJA;
            }
            set
            {
                if (_lJV_LOTE_BANCO_LOJA != value)
                    _lJV_LOTE_BANCO_LOJA = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as LJV_LOJA_HORARIO: tenant filter on its own column, group and
        /// branch filters from the related LJV_LOJA.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA_ATRIBUTO> LJV_LOJA_ATRIBUTO
        {
            get
            {
                if (_lJV_LOJA_ATRIBUTO == null)
                {
                    _lJV_LOJA_ATRIBUTO = new ExtendedDbSet<LJV_LOJA_ATRIBUTO>(this);
                    if (IdBeltaro > 0)
                        _lJV_LOJA_ATRIBUTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Same group rule, evaluated against e.LJV_LOJA.ID_GPECON.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                        _lJV_LOJA_ATRIBUTO.SetFilter(e => IdGpeconList.Contains((int)e.LJV_LOJA.ID_GPECON), true);
                    else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                        _lJV_LOJA_ATRIBUTO.SetFilter(e => e.LJV_LOJA.ID_GPECON == _idGpecon, true);
                    // With Filiais null or empty, no branch filter is registered, and attributes
                    // of every store in the tenant and group are returned.
                    if (Filiais != null && Filiais.Count() > 0)
                        _lJV_LOJA_ATRIBUTO.SetFilter(e => Filiais.Contains((int)e.LJV_LOJA.ID_FILIAL_PFJ), true);
                }
                return _lJV_LOJA_ATRIBUTO;
            }
            set
            {
                // Replacing the set here discards the filters that were registered on the previous
                // cached instance.
                if (_lJV_LOJA_ATRIBUTO != value)
                    _lJV_LOJA_ATRIBUTO = value;
            }
        }
    }
}
