/*
 * Lazily creates and caches, on first read, the entity sets for current accounts, documents and
 * their summaries, persons, operations, purposes, payment types and result centers. Five of them
 * get a tenant filter on ID_BELTARO at creation when IdBeltaro is positive; the operation, purpose
 * and payment-type sets get no filter here. Because the filter is decided only once, IdBeltaro
 * must be set before the first read of a filtered set, or that set stays unfiltered until it is
 * reset to null or replaced.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.BM
{
    /// <summary>Sets the cash screens of Operacional.Loja.Caixa use (the deposit/transfer account lookups and the financial documents it saves, the shortage/surplus lookups).</summary>
    public partial class BeltaroFinanceiro
    {
        /// <summary>
        /// Each backing field stays null until its property is first read or assigned.
        /// </summary>
        private ExtendedDbSet<FIN_CONTA_CORRENTE> _fIN_CONTA_CORRENTE;
        private ExtendedDbSet<MVD_DOCUMENTO_MOV> _mVD_DOCUMENTO_MOV;
        private ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO> _mVD_DOCUMENTO_MOV_RESUMO;
        private ExtendedDbSet<TBC_PFJ> _tBC_PFJ;
        private ExtendedDbSet<LCF_OPERACAO> _lCF_OPERACAO;
        private ExtendedDbSet<LCF_OPERACAO_FINALIDADE> _lCF_OPERACAO_FINALIDADE;
        private ExtendedDbSet<LJV_TIPO_PGTO> _lJV_TIPO_PGTO;
        private ExtendedDbSet<CTB_CENTRO_RESULTADO> _cTB_CENTRO_RESULTADO;

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_CONTA_CORRENTE> FIN_CONTA_CORRENTE
        {
            get
            {
                // Once cached, the set is returned as is, so a later change of IdBeltaro neither
                // adds nor removes its filter.
                if (_fIN_CONTA_CORRENTE != null) return _fIN_CONTA_CORRENTE;
                _fIN_CONTA_CORRENTE = new ExtendedDbSet<FIN_CONTA_CORRENTE>(this);
                // With IdBeltaro at 7 the filter keeps rows whose ID_BELTARO equals 7; at 0 or
                // below no filter is set. The lambda reads _idBeltaro when evaluated rather than
                // copying it.
                if (IdBeltaro > 0) _fIN_CONTA_CORRENTE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_CONTA_CORRENTE;
            }
            // Assigning null makes the next read build a new set and repeat the tenant check; any
            // other set assigned here is used as given, without that check.
            set { if (_fIN_CONTA_CORRENTE != value) _fIN_CONTA_CORRENTE = value; }
        }

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<MVD_DOCUMENTO_MOV> MVD_DOCUMENTO_MOV
        {
            get
            {
                if (_mVD_DOCUMENTO_MOV != null) return _mVD_DOCUMENTO_MOV;
                _mVD_DOCUMENTO_MOV = new ExtendedDbSet<MVD_DOCUMENTO_MOV>(this);
                if (IdBeltaro > 0) _mVD_DOCUMENTO_MOV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _mVD_DOCUMENTO_MOV;
            }
            set { if (_mVD_DOCUMENTO_MOV != value) _mVD_DOCUMENTO_MOV = value; }
        }

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO> MVD_DOCUMENTO_MOV_RESUMO
        {
            get
            {
                if (_mVD_DOCUMENTO_MOV_RESUMO != null) return _mVD_DOCUMENTO_MOV_RESUMO;
                _mVD_DOCUMENTO_MOV_RESUMO = new ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO>(this);
                if (IdBeltaro > 0) _mVD_DOCUMENTO_MOV_RESUMO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _mVD_DOCUMENTO_MOV_RESUMO;
            }
            set { if (_mVD_DOCUMENTO_MOV_RESUMO != value) _mVD_DOCUMENTO_MOV_RESUMO = value; }
        }

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<TBC_PFJ> TBC_PFJ
        {
            get
            {
                if (_tBC_PFJ != null) return _tBC_PFJ;
                _tBC_PFJ = new ExtendedDbSet<TBC_PFJ>(this);
                if (IdBeltaro > 0) _tBC_PFJ.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _tBC_PFJ;
            }
            set { if (_tBC_PFJ != value) _tBC_PFJ = value; }
        }

        public ExtendedDbSet<LCF_OPERACAO> LCF_OPERACAO
        {
            // Never tenant-filtered here, whatever IdBeltaro holds; the ?? builds the set once and
            // reuses it.
            get { return _lCF_OPERACAO ?? (_lCF_OPERACAO = new ExtendedDbSet<LCF_OPERACAO>(this)); }
            set { if (_lCF_OPERACAO != value) _lCF_OPERACAO = value; }
        }

        public ExtendedDbSet<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE
        {
            // Also unfiltered, built on first read.
            get { return _lCF_OPERACAO_FINALIDADE ?? (_lCF_OPERACAO_FINALIDADE = new ExtendedDbSet<LCF_OPERACAO_FINALIDADE>(this)); }
            set { if (_lCF_OPERACAO_FINALIDADE != value) _lCF_OPERACAO_FINALIDADE = value; }
        }

        public ExtendedDbSet<LJV_TIPO_PGTO> LJV_TIPO_PGTO
        {
            // Unfiltered like the two sets above.
            get { return _lJV_TIPO_PGTO ?? (_lJV_TIPO_PGTO = new ExtendedDbSet<LJV_TIPO_PGTO>(this)); }
            set { if (_lJV_TIPO_PGTO != value) _lJV_TIPO_PGTO = value; }
        }

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<CTB_CENTRO_RESULTADO> CTB_CENTRO_RESULTADO
        {
            get
            {
                if (_cTB_CENTRO_RESULTADO != null) return _cTB_CENTRO_RESULTADO;
                _cTB_CENTRO_RESULTADO = new ExtendedDbSet<CTB_CENTRO_RESULTADO>(this);
                // Same rule as the other filtered sets: the filter exists only if IdBeltaro was
                // positive on this first read.
                if (IdBeltaro > 0) _cTB_CENTRO_RESULTADO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _cTB_CENTRO_RESULTADO;
            }
            set { if (_cTB_CENTRO_RESULTADO != value) _cTB_CENTRO_RESULTADO = value; }
        }
    }
}
