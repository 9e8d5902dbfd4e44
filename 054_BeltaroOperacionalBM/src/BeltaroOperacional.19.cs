/*
 * Exposes the entity sets of this partial Entity Framework context as lazily created ExtendedDbSet
 * properties. Each getter builds its set on first read and caches it in a backing field, so later
 * reads return the same instance. Some sets get filters when they are created:
 * TCS_MOEDA_INDICADOR_COTACAO, TCS_PERFIL, TCS_USUARIO_PERFIL and MVD_DOCUMENTO_SUBCLASSE match
 * ID_BELTARO when IdBeltaro is positive, and LNF_OPERACAO_FILTRO also matches ID_GPECON. Setters
 * replace the cached set only when given a different reference. DetectChanges hands change
 * scanning to the context's change tracker.
 */
namespace Beltaro.Operacional.BM {
    using System;
    using System.Data.Entity;
    using System.Linq;
    using Beltaro.LinqExtensions;

    /// <summary>
    /// Classe de contexto de BM de dados da entidade Operacional
    /// </summary>
    public partial class BeltaroOperacional : DbContext {

        //Código Inserido Pelo Gerador de Métodos - Dbsets
        public ExtendedDbSet<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO {
            get {
                // No filter is applied here, so this set exposes every GEO_REGIAO_MEMBRO row.
                return _gEO_REGIAO_MEMBRO ?? (_gEO_REGIAO_MEMBRO = new ExtendedDbSet<GEO_REGIAO_MEMBRO>(this));
            }
            set {
                // Assigning null clears the cache, so the next read builds a new set.
                if (_gEO_REGIAO_MEMBRO != value) _gEO_REGIAO_MEMBRO = value;
            }
        }
        public ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO> TCS_MOEDA_INDICADOR_COTACAO {
            get {
                // The filter is decided once, on first access. If IdBeltaro changes later on this
                // context, the cached set keeps the filter, or the lack of one, chosen at that
                // first read.
                if (_tCS_MOEDA_INDICADOR_COTACAO != null) return _tCS_MOEDA_INDICADOR_COTACAO;

                _tCS_MOEDA_INDICADOR_COTACAO = new ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO>(this);
                // The guard reads IdBeltaro but the lambda captures the _idBeltaro field. The two
                // must agree for the filter to match the guard.
                if (IdBeltaro > 0) _tCS_MOEDA_INDICADOR_COTACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                return _tCS_MOEDA_INDICADOR_COTACAO;
            }
            set {
                // Assigning null makes the next read rebuild the set and check IdBeltaro again,
                // which picks up a changed value.
                if (_tCS_MOEDA_INDICADOR_COTACAO != value) _tCS_MOEDA_INDICADOR_COTACAO = value;
            }
        }
        public ExtendedDbSet<LNF_OPERACAO_FILTRO> LNF_OPERACAO_FILTRO {
            get {
                if (_lNF_OPERACAO_FILTRO != null) return _lNF_OPERACAO_FILTRO;

                _lNF_OPERACAO_FILTRO = new ExtendedDbSet<LNF_OPERACAO_FILTRO>(this);
                // Uses the same first-read rule as the other filtered sets; this one can also get
                // a ID_GPECON filter below.
                if (IdBeltaro > 0)
                    _lNF_OPERACAO_FILTRO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);


                // A list with more than one entry wins over the single IdGpecon value. For
                // example, with the list {3, 7}, the set keeps rows whose ID_GPECON is 3 or 7. A
                // list with one entry, or no list at all, falls through to the branch below.
                if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    _lNF_OPERACAO_FILTRO.SetFilter(e => IdGpeconList.Contains((int)e.ID_GPECON), true);
                else if ((!IsUserMultiGpecon || IdGpecon != IdBeltaro) && IdGpecon > 0)
                    _lNF_OPERACAO_FILTRO.SetFilter(e => e.ID_GPECON == _idGpecon, true);

                return _lNF_OPERACAO_FILTRO;
            }
            set {
                if (_lNF_OPERACAO_FILTRO != value) _lNF_OPERACAO_FILTRO = value;
            }
        }
        public ExtendedDbSet<TCS_PERFIL> TCS_PERFIL {
            get {
                if (_tCS_PERFIL != null) return _tCS_PERFIL;

                _tCS_PERFIL = new ExtendedDbSet<TCS_PERFIL>(this);
                // Filtered only by ID_BELTARO, decided on first read, like the other single-filter
                // sets.
                if (IdBeltaro > 0) _tCS_PERFIL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                return _tCS_PERFIL;
            }
            set {
                if (_tCS_PERFIL != value) _tCS_PERFIL = value;
            }
        }
        public ExtendedDbSet<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL {
            get {
                if (_tCS_USUARIO_PERFIL != null) return _tCS_USUARIO_PERFIL;

                _tCS_USUARIO_PERFIL = new ExtendedDbSet<TCS_USUARIO_PERFIL>(this);
                if (IdBeltaro > 0) _tCS_USUARIO_PERFIL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                return _tCS_USUARIO_PERFIL;
            }
            set {
                if (_tCS_USUARIO_PERFIL != value) _tCS_USUARIO_PERFIL = value;
            }
        }
        public ExtendedDbSet<LJV_MODULO> LJV_MODULO {
            get {
                // LJV_MODULO, LJV_TRANSACAO and LCF_AGRUPADOR_REGRA_PRODUTO are created without
                // filters.
                return _lJV_MODULO ?? (_lJV_MODULO = new ExtendedDbSet<LJV_MODULO>(this));
            }
            set {
                if (_lJV_MODULO != value) _lJV_MODULO = value;
            }
        }
        public ExtendedDbSet<LJV_TRANSACAO> LJV_TRANSACAO {
            get {
                return _lJV_TRANSACAO ?? (_lJV_TRANSACAO = new ExtendedDbSet<LJV_TRANSACAO>(this));
            }
            set {
                if (_lJV_TRANSACAO != value) _lJV_TRANSACAO = value;
            }
        }
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO> LCF_AGRUPADOR_REGRA_PRODUTO {
            get {
                return _lCF_AGRUPADOR_REGRA_PRODUTO ?? (_lCF_AGRUPADOR_REGRA_PRODUTO = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO>(this));
            }
            set {
                if (_lCF_AGRUPADOR_REGRA_PRODUTO != value) _lCF_AGRUPADOR_REGRA_PRODUTO = value;
            }
        }
        public ExtendedDbSet<MVD_DOCUMENTO_SUBCLASSE> MVD_DOCUMENTO_SUBCLASSE {
            get {
                if (_mVD_DOCUMENTO_SUBCLASSE != null) return _mVD_DOCUMENTO_SUBCLASSE;

                _mVD_DOCUMENTO_SUBCLASSE = new ExtendedDbSet<MVD_DOCUMENTO_SUBCLASSE>(this);
                // When IdBeltaro is zero or negative, the set is returned with no filter.
                if (IdBeltaro > 0) _mVD_DOCUMENTO_SUBCLASSE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);

                return _mVD_DOCUMENTO_SUBCLASSE;
            }
            set {
                if (_mVD_DOCUMENTO_SUBCLASSE != value) _mVD_DOCUMENTO_SUBCLASSE = value;
            }
        }

        //Fim do código inserido pelo Gerador de Métodos - Dbsets

        /// <summary>
        /// Método para verificar alterações no contexto
        /// </summary>
        public void DetectChanges() {
            // Entity Framework's change tracker compares tracked entities with their stored
            // original values, so changes made to them show up as modified state.
            ChangeTracker.DetectChanges();
        }
    }
}
