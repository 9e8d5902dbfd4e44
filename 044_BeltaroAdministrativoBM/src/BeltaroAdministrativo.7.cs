/*
 * Exposes a set of entity tables on the context and builds each one lazily on its first read,
 * caching it in a backing field. While building a set, the getter may add row filters through
 * SetFilter: a tenant filter on ID_BELTARO when IdBeltaro is positive, a group filter from
 * IdGpeconList or IdGpecon, and a branch filter from Filiais. Some sets get no filter at all. Each
 * setter replaces the cached set, and the getter then returns it without building any filters.
 * DetectChanges passes straight through to the context's change tracker.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.LinqExtensions;
using System.ComponentModel.Composition;
using Beltaro.Business.Common;


namespace Beltaro.Administrativo.BM
{
    public partial class BeltaroAdministrativo : DbContext
    {
        /// <summary>
        /// Built on first read and cached for the life of the context, so the filters below use the
        /// tenant, group and branch values present at that moment; changing IdBeltaro, IdGpecon,
        /// IdGpeconList or Filiais afterwards does not change an already built set.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO> MVD_DOCUMENTO_MOV_RESUMO
        {
            get
            {
                // A null backing field is the only trigger for building and filtering, so the
                // filters are applied once per cached set, not on every read.
                if (_mVD_DOCUMENTO_MOV_RESUMO == null)
                {
                    // The new set is stored in the field before any SetFilter call, so each filter
                    // is attached to the same instance the getter later returns.
                    _mVD_DOCUMENTO_MOV_RESUMO = new ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO>(this);
                    // Skipped when IdBeltaro is zero or negative, so such a context sees rows of
                    // every tenant.
                    if (IdBeltaro > 0) _mVD_DOCUMENTO_MOV_RESUMO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // The group list is used only with two or more entries. A list with exactly
                    // one entry falls through to the single IdGpecon check below, and that check
                    // reads IdGpecon, not the list's element.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) 
                    {
                        // These summary rows have no group column of their own in this filter; the
                        // group is taken from the related MVD_DOCUMENTO_MOV row through the
                        // navigation property.
                        _mVD_DOCUMENTO_MOV_RESUMO.SetFilter(e => IdGpeconList.Contains(e.MVD_DOCUMENTO_MOV.ID_GPECON));
                    }
                    else if((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // This is reached when IdGpecon is positive and either the user is not
                        // multi-group or IdGpecon differs from IdBeltaro. Example: if
                        // IsUserMultiGpecon is true and IdGpecon equals IdBeltaro (both 5), no
                        // group filter is added and only the tenant filter limits the rows. If
                        // IsUserMultiGpecon is false and IdGpecon is 5, rows are limited to group
                        // 5.
                        _mVD_DOCUMENTO_MOV_RESUMO.SetFilter(e => e.MVD_DOCUMENTO_MOV.ID_GPECON == _idGpecon);
                    }
                }
                // The set returned on every later read is the one cached here, along with whatever
                // filters it got when it was built.
                return _mVD_DOCUMENTO_MOV_RESUMO;
            }
            set
            {
                // Assigning a set replaces the cached one as is, and the getter skips filter setup
                // for it. Assigning null makes the next read build a new set with filters from the
                // current IdBeltaro, group and branch values.
                if (_mVD_DOCUMENTO_MOV_RESUMO != value) _mVD_DOCUMENTO_MOV_RESUMO = value;
            }
        }

        /// <summary>
        /// Filtered by tenant only; group and branch values have no effect on this set.
        /// </summary>
        public ExtendedDbSet<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO
        {
            get
            {
                if (_tBC_CLIENTE_ATACADO == null)
                {
                    _tBC_CLIENTE_ATACADO = new ExtendedDbSet<TBC_CLIENTE_ATACADO>(this);
                    // With IdBeltaro zero or negative no filter is set, and the set exposes rows
                    // of every tenant.
                    if (IdBeltaro > 0) _tBC_CLIENTE_ATACADO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _tBC_CLIENTE_ATACADO;
            }
            set
            {
                if (_tBC_CLIENTE_ATACADO != value) _tBC_CLIENTE_ATACADO = value;
            }
        }

        /// <summary>
        /// Can carry up to two filters: tenant when IdBeltaro is positive, and branch when Filiais
        /// has entries.
        /// </summary>
        public ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> TBC_INTERMEDIADOR_TRANSACAO_FILIAL
        {
            get
            {
                if (_tBC_INTERMEDIADOR_TRANSACAO_FILIAL == null)
                {
                    _tBC_INTERMEDIADOR_TRANSACAO_FILIAL = new ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>(this);
                    if (IdBeltaro > 0) _tBC_INTERMEDIADOR_TRANSACAO_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // A null or empty Filiais adds no branch restriction. With Filiais holding,
                    // say, branches 3 and 7, only rows whose ID_FILIAL_PFJ is 3 or 7 are kept.
                    // This set uses no group filter.
                    if (Filiais != null && Filiais.Count() > 0) _tBC_INTERMEDIADOR_TRANSACAO_FILIAL.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _tBC_INTERMEDIADOR_TRANSACAO_FILIAL;
            }
            set
            {
                if (_tBC_INTERMEDIADOR_TRANSACAO_FILIAL != value) _tBC_INTERMEDIADOR_TRANSACAO_FILIAL = value;
            }
        }

        /// <summary>
        /// Same pattern as the other tenant-only sets: lazy creation plus an ID_BELTARO filter only
        /// when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<TBC_UNIDADE_EX_CONVERSAO> TBC_UNIDADE_EX_CONVERSAO
        {
            get
            {
                if (_tBC_UNIDADE_EX_CONVERSAO == null)
                {
                    _tBC_UNIDADE_EX_CONVERSAO = new ExtendedDbSet<TBC_UNIDADE_EX_CONVERSAO>(this);
                    if (IdBeltaro > 0) _tBC_UNIDADE_EX_CONVERSAO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _tBC_UNIDADE_EX_CONVERSAO;
            }
            set
            {
                if (_tBC_UNIDADE_EX_CONVERSAO != value) _tBC_UNIDADE_EX_CONVERSAO = value;
            }
        }

        /// <summary>
        /// Tenant-filtered only; no group or branch condition is applied to these rows.
        /// </summary>
        public ExtendedDbSet<CTB_CENTRO_RESULTADO> CTB_CENTRO_RESULTADO
        {
            get
            {
                if (_cTB_CENTRO_RESULTADO == null)
                {
                    _cTB_CENTRO_RESULTADO = new ExtendedDbSet<CTB_CENTRO_RESULTADO>(this);
                    if (IdBeltaro > 0) _cTB_CENTRO_RESULTADO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _cTB_CENTRO_RESULTADO;
            }
            set
            {
                if (_cTB_CENTRO_RESULTADO != value) _cTB_CENTRO_RESULTADO = value;
            }
        }

        /// <summary>
        /// Tenant-filtered only, built the same way as the other ID_BELTARO-only sets.
        /// </summary>
        public ExtendedDbSet<FIN_CONTA_TIPO> FIN_CONTA_TIPO
        {
            get
            {
                if (_fIN_CONTA_TIPO == null)
                {
                    _fIN_CONTA_TIPO = new ExtendedDbSet<FIN_CONTA_TIPO>(this);
                    if (IdBeltaro > 0) _fIN_CONTA_TIPO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _fIN_CONTA_TIPO;
            }
            set
            {
                if (_fIN_CONTA_TIPO != value) _fIN_CONTA_TIPO = value;
            }
        }

        /// <summary>
        /// No filter is ever set on this set, so it shows rows of all tenants whatever IdBeltaro
        /// holds.
        /// </summary>
        public ExtendedDbSet<LCF_OPERACAO_RELACIONADA> LCF_OPERACAO_RELACIONADA
        {
            get
            {
                if (_lCF_OPERACAO_RELACIONADA == null)
                {
                    _lCF_OPERACAO_RELACIONADA = new ExtendedDbSet<LCF_OPERACAO_RELACIONADA>(this);
                }
                return _lCF_OPERACAO_RELACIONADA;
            }
            set
            {
                if (_lCF_OPERACAO_RELACIONADA != value) _lCF_OPERACAO_RELACIONADA = value;
            }
        }

        /// <summary>
        /// Unlike the neighbouring LCF sets, this one applies the tenant filter when IdBeltaro is
        /// positive.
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
        /// Built without any filter; every row is visible to every context.
        /// </summary>
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_NCM> LCF_IMPOSTO_REGRA_NCM
        {
            get
            {
                if (_lCF_IMPOSTO_REGRA_NCM == null)
                {
                    _lCF_IMPOSTO_REGRA_NCM = new ExtendedDbSet<LCF_IMPOSTO_REGRA_NCM>(this);
                }
                return _lCF_IMPOSTO_REGRA_NCM;
            }
            set
            {
                if (_lCF_IMPOSTO_REGRA_NCM != value) _lCF_IMPOSTO_REGRA_NCM = value;
            }
        }

        /// <summary>
        /// Unfiltered: creation is lazy, and no tenant, group or branch condition is attached.
        /// </summary>
        public ExtendedDbSet<LCF_ENQUADRAMENTO_LEGAL> LCF_ENQUADRAMENTO_LEGAL
        {
            get
            {
                if (_lCF_ENQUADRAMENTO_LEGAL == null)
                {
                    _lCF_ENQUADRAMENTO_LEGAL = new ExtendedDbSet<LCF_ENQUADRAMENTO_LEGAL>(this);
                }
                return _lCF_ENQUADRAMENTO_LEGAL;
            }
            set
            {
                if (_lCF_ENQUADRAMENTO_LEGAL != value) _lCF_ENQUADRAMENTO_LEGAL = value;
            }
        }

        /// <summary>
        /// Unfiltered set, shared across tenants because no ID_BELTARO condition is added.
        /// </summary>
        public ExtendedDbSet<LCF_NATUREZA_RECEITA> LCF_NATUREZA_RECEITA
        {
            get
            {
                if (_lCF_NATUREZA_RECEITA == null)
                {
                    _lCF_NATUREZA_RECEITA = new ExtendedDbSet<LCF_NATUREZA_RECEITA>(this);
                }
                return _lCF_NATUREZA_RECEITA;
            }
            set
            {
                if (_lCF_NATUREZA_RECEITA != value) _lCF_NATUREZA_RECEITA = value;
            }
        }

        /// <summary>
        /// Unfiltered; the getter only creates and caches the set.
        /// </summary>
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_OPERACAO> LCF_IMPOSTO_REGRA_OPERACAO
        {
            get
            {
                if (_lCF_IMPOSTO_REGRA_OPERACAO == null)
                {
                    _lCF_IMPOSTO_REGRA_OPERACAO = new ExtendedDbSet<LCF_IMPOSTO_REGRA_OPERACAO>(this);
                }
                return _lCF_IMPOSTO_REGRA_OPERACAO;
            }
            set
            {
                if (_lCF_IMPOSTO_REGRA_OPERACAO != value) _lCF_IMPOSTO_REGRA_OPERACAO = value;
            }
        }

        /// <summary>
        /// Unfiltered set, built the same way as the other LCF sets that have no SetFilter call.
        /// </summary>
        public ExtendedDbSet<LCF_COD_ESPECIF_ST> LCF_COD_ESPECIF_ST
        {
            get
            {
                if (_lCF_COD_ESPECIF_ST == null)
                {
                    _lCF_COD_ESPECIF_ST = new ExtendedDbSet<LCF_COD_ESPECIF_ST>(this);
                }
                return _lCF_COD_ESPECIF_ST;
            }
            set
            {
                if (_lCF_COD_ESPECIF_ST != value) _lCF_COD_ESPECIF_ST = value;
            }
        }

        /// <summary>
        /// Unfiltered; rows are not limited by tenant, group or branch.
        /// </summary>
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_CEST> LCF_IMPOSTO_REGRA_CEST
        {
            get
            {
                if (_lCF_IMPOSTO_REGRA_CEST == null)
                {
                    _lCF_IMPOSTO_REGRA_CEST = new ExtendedDbSet<LCF_IMPOSTO_REGRA_CEST>(this);
                }
                return _lCF_IMPOSTO_REGRA_CEST;
            }
            set
            {
                if (_lCF_IMPOSTO_REGRA_CEST != value) _lCF_IMPOSTO_REGRA_CEST = value;
            }
        }

        /// <summary>
        /// Unfiltered; the IdBeltaro value plays no part in what this set returns.
        /// </summary>
        public ExtendedDbSet<LCF_RT_ALIQ_UF> LCF_RT_ALIQ_UF
        {
            get
            {
                if (_lCF_RT_ALIQ_UF == null)
                {
                    _lCF_RT_ALIQ_UF = new ExtendedDbSet<LCF_RT_ALIQ_UF>(this);
                }
                return _lCF_RT_ALIQ_UF;
            }
            set
            {
                if (_lCF_RT_ALIQ_UF != value) _lCF_RT_ALIQ_UF = value;
            }
        }

        /// <summary>
        /// Unfiltered set created on first read.
        /// </summary>
        public ExtendedDbSet<LCF_RT_CLASS_TRIB_CST> LCF_RT_CLASS_TRIB_CST
        {
            get
            {
                if (_lCF_RT_CLASS_TRIB_CST == null)
                {
                    _lCF_RT_CLASS_TRIB_CST = new ExtendedDbSet<LCF_RT_CLASS_TRIB_CST>(this);
                }
                return _lCF_RT_CLASS_TRIB_CST;
            }
            set
            {
                if (_lCF_RT_CLASS_TRIB_CST != value) _lCF_RT_CLASS_TRIB_CST = value;
            }
        }

        /// <summary>
        /// Unfiltered set created on first read and cached.
        /// </summary>
        public ExtendedDbSet<LCF_RT_CLASSIFICACAO_TRIBUTARIA> LCF_RT_CLASSIFICACAO_TRIBUTARIA
        {
            get
            {
                if (_lCF_RT_CLASSIFICACAO_TRIBUTARIA == null)
                {
                    _lCF_RT_CLASSIFICACAO_TRIBUTARIA = new ExtendedDbSet<LCF_RT_CLASSIFICACAO_TRIBUTARIA>(this);
                }
                return _lCF_RT_CLASSIFICACAO_TRIBUTARIA;
            }
            set
            {
                if (_lCF_RT_CLASSIFICACAO_TRIBUTARIA != value) _lCF_RT_CLASSIFICACAO_TRIBUTARIA = value;
            }
        }

        /// <summary>
        /// Unfiltered; only lazy creation and caching apply.
        /// </summary>
        public ExtendedDbSet<LCF_RT_CREDITO_PRESUMIDO> LCF_RT_CREDITO_PRESUMIDO
        {
            get
            {
                if (_lCF_RT_CREDITO_PRESUMIDO == null)
                {
                    _lCF_RT_CREDITO_PRESUMIDO = new ExtendedDbSet<LCF_RT_CREDITO_PRESUMIDO>(this);
                }
                return _lCF_RT_CREDITO_PRESUMIDO;
            }
            set
            {
                if (_lCF_RT_CREDITO_PRESUMIDO != value) _lCF_RT_CREDITO_PRESUMIDO = value;
            }
        }

        /// <summary>
        /// No filter is set, so the same rows are visible from any tenant's context.
        /// </summary>
        public ExtendedDbSet<GEO_CEP> GEO_CEP
        {
            get
            {
                if (_gEO_CEP == null)
                {
                    _gEO_CEP = new ExtendedDbSet<GEO_CEP>(this);
                }
                return _gEO_CEP;
            }
            set
            {
                if (_gEO_CEP != value) _gEO_CEP = value;
            }
        }

        /// <summary>
        /// Tenant-filtered only, with the same IdBeltaro greater-than-zero guard as the other sets.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ_END_ELETRONICO> TBC_PFJ_END_ELETRONICO
        {
            get
            {
                if (_tBC_PFJ_END_ELETRONICO == null)
                {
                    _tBC_PFJ_END_ELETRONICO = new ExtendedDbSet<TBC_PFJ_END_ELETRONICO>(this);
                    if (IdBeltaro > 0) _tBC_PFJ_END_ELETRONICO.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _tBC_PFJ_END_ELETRONICO;
            }
            set
            {
                if (_tBC_PFJ_END_ELETRONICO != value) _tBC_PFJ_END_ELETRONICO = value;
            }
        }

        /// <summary>
        /// Tenant-filtered only; group and branch settings are ignored here.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ_TELEFONE> TBC_PFJ_TELEFONE
        {
            get
            {
                if (_tBC_PFJ_TELEFONE == null)
                {
                    _tBC_PFJ_TELEFONE = new ExtendedDbSet<TBC_PFJ_TELEFONE>(this);
                    if (IdBeltaro > 0) _tBC_PFJ_TELEFONE.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _tBC_PFJ_TELEFONE;
            }
            set
            {
                if (_tBC_PFJ_TELEFONE != value) _tBC_PFJ_TELEFONE = value;
            }
        }

        /// <summary>
        /// Gets the tenant filter and then at most one group filter, checked against its own
        /// ID_GPECON column rather than through a related entity.
        /// </summary>
        public ExtendedDbSet<TBC_REGIAO_COMERCIAL> TBC_REGIAO_COMERCIAL
        {
            get
            {
                if (_tBC_REGIAO_COMERCIAL == null)
                {
                    _tBC_REGIAO_COMERCIAL = new ExtendedDbSet<TBC_REGIAO_COMERCIAL>(this);
                    if (IdBeltaro > 0) _tBC_REGIAO_COMERCIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // A list of two or more groups wins over the single IdGpecon, so both group
                    // filters are never added to this set.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1) 
                    {
                        // Keeps rows whose own ID_GPECON is one of the listed groups. Example:
                        // with the list {2, 4}, only regions of group 2 or group 4 remain.
                        _tBC_REGIAO_COMERCIAL.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON));
                    }
                    else if((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // Reached under the same condition as the other sets' single-group branch;
                        // a zero or negative IdGpecon adds no group filter.
                        _tBC_REGIAO_COMERCIAL.SetFilter(e => e.ID_GPECON == _idGpecon);
                    }
                }
                return _tBC_REGIAO_COMERCIAL;
            }
            set
            {
                if (_tBC_REGIAO_COMERCIAL != value) _tBC_REGIAO_COMERCIAL = value;
            }
        }

        /// <summary>
        /// Tenant-filtered only.
        /// </summary>
        public ExtendedDbSet<TBC_BANDEIRA_REDE> TBC_BANDEIRA_REDE
        {
            get
            {
                if (_tBC_BANDEIRA_REDE == null)
                {
                    _tBC_BANDEIRA_REDE = new ExtendedDbSet<TBC_BANDEIRA_REDE>(this);
                    if (IdBeltaro > 0) _tBC_BANDEIRA_REDE.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _tBC_BANDEIRA_REDE;
            }
            set
            {
                if (_tBC_BANDEIRA_REDE != value) _tBC_BANDEIRA_REDE = value;
            }
        }

        /// <summary>
        /// Tenant-filtered only, built with the same lazy pattern.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ_ATRIBUTO_ESPECIALISTA> TBC_PFJ_ATRIBUTO_ESPECIALISTA
        {
            get
            {
                if (_tBC_PFJ_ATRIBUTO_ESPECIALISTA == null)
                {
                    _tBC_PFJ_ATRIBUTO_ESPECIALISTA = new ExtendedDbSet<TBC_PFJ_ATRIBUTO_ESPECIALISTA>(this);
                    if (IdBeltaro > 0) _tBC_PFJ_ATRIBUTO_ESPECIALISTA.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                }
                return _tBC_PFJ_ATRIBUTO_ESPECIALISTA;
            }
            set
            {
                if (_tBC_PFJ_ATRIBUTO_ESPECIALISTA != value) _tBC_PFJ_ATRIBUTO_ESPECIALISTA = value;
            }
        }

        /// <summary>
        /// Unfiltered; the getter adds no tenant condition.
        /// </summary>
        public ExtendedDbSet<GEO_MOEDA_INDICADOR> GEO_MOEDA_INDICADOR
        {
            get
            {
                if (_gEO_MOEDA_INDICADOR == null)
                {
                    _gEO_MOEDA_INDICADOR = new ExtendedDbSet<GEO_MOEDA_INDICADOR>(this);
                }
                return _gEO_MOEDA_INDICADOR;
            }
            set
            {
                if (_gEO_MOEDA_INDICADOR != value) _gEO_MOEDA_INDICADOR = value;
            }
        }

        /// <summary>
        /// Unfiltered set created and cached on first read.
        /// </summary>
        public ExtendedDbSet<GEO_REGIAO> GEO_REGIAO
        {
            get
            {
                if (_gEO_REGIAO == null)
                {
                    _gEO_REGIAO = new ExtendedDbSet<GEO_REGIAO>(this);
                }
                return _gEO_REGIAO;
            }
            set
            {
                if (_gEO_REGIAO != value) _gEO_REGIAO = value;
            }
        }

        /// <summary>
        /// Unfiltered; every row is visible regardless of the context's tenant or group values.
        /// </summary>
        public ExtendedDbSet<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO
        {
            get
            {
                if (_gEO_REGIAO_MEMBRO == null)
                {
                    _gEO_REGIAO_MEMBRO = new ExtendedDbSet<GEO_REGIAO_MEMBRO>(this);
                }
                return _gEO_REGIAO_MEMBRO;
            }
            set
            {
                if (_gEO_REGIAO_MEMBRO != value) _gEO_REGIAO_MEMBRO = value;
            }
        }

        /// <summary>
        /// This is the most restricted set here: it can get a tenant filter, one group filter and a
        /// branch filter, each added only when its condition holds.
        /// </summary>
        public ExtendedDbSet<TBC_FILIAL_IEST_UF> TBC_FILIAL_IEST_UF
        {
            get
            {
                if (_tBC_FILIAL_IEST_UF == null)
                {
                    _tBC_FILIAL_IEST_UF = new ExtendedDbSet<TBC_FILIAL_IEST_UF>(this);
                    if (IdBeltaro > 0) _tBC_FILIAL_IEST_UF.SetFilter(e => e.ID_BELTARO == _idBeltaro);
                    // As in the other group-filtered sets, a list needs more than one entry to be
                    // used; otherwise the single IdGpecon branch below is checked.
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // The group is read from the related TBC_FILIAL row, so the filter depends
                        // on that navigation property being mapped for this entity.
                        _tBC_FILIAL_IEST_UF.SetFilter(e => IdGpeconList.Contains(e.TBC_FILIAL.ID_GPECON));
                    }
                    else if((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    {
                        // Single-group filter through the branch's TBC_FILIAL row; it is skipped
                        // when IdGpecon is not positive, or when the user is multi-group and
                        // IdGpecon equals IdBeltaro.
                        _tBC_FILIAL_IEST_UF.SetFilter(e => e.TBC_FILIAL.ID_GPECON == _idGpecon);
                    }
                    // The branch filter is checked separately from the group filter, so a row may
                    // need to meet both. Example: with group 2 and Filiais {3}, only rows of
                    // branch 3 whose TBC_FILIAL is in group 2 remain.
                    if (Filiais != null && Filiais.Count() > 0) _tBC_FILIAL_IEST_UF.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ));
                }
                return _tBC_FILIAL_IEST_UF;
            }
            set
            {
                if (_tBC_FILIAL_IEST_UF != value) _tBC_FILIAL_IEST_UF = value;
            }
        }
        /// <summary>
        /// Lets callers make Entity Framework scan the tracked entities for changes on demand, so
        /// entry states are up to date before they are read or saved.
        /// </summary>
        public void DetectChanges()
        {
            this.ChangeTracker.DetectChanges();
        }
    }
}
