/*
 * Gives the look-ups of the receivables screen six lazily built sets, using the same pattern as
 * the dashboard sets. The first get creates an ExtendedDbSet on this context, attaches an
 * ID_BELTARO filter when IdBeltaro is above zero, and caches it. LJV_TIPO_PGTO is the single
 * exception, because its getter never calls SetFilter.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>
    /// The tables that the look-ups of the receivables movement screen (Adm.Fin.Consulta) read, each filtered by the
    /// current tenant (ID_BELTARO) when it is known; OnModelCreating registers them. Payment types are shared by all tenants.
    /// </summary>
    public partial class BeltaroFinanceiro
    {
        /// <summary>
        /// Each field is null until first read or assigned. Assigning null makes the next get
        /// rebuild the set and decide the filter again.
        /// </summary>
        private ExtendedDbSet<FIN_CONTA> _fIN_CONTA;
        private ExtendedDbSet<CTB_CENTRO_RESULTADO> _cTB_CENTRO_RESULTADO;
        private ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO> _mVD_DOCUMENTO_MOV_RESUMO;
        private ExtendedDbSet<LJV_TIPO_PGTO> _lJV_TIPO_PGTO;
        private ExtendedDbSet<FIN_ADM_CARTAO> _fIN_ADM_CARTAO;
        private ExtendedDbSet<TBC_PFJ> _tBC_PFJ;

        /// <summary>
        /// The filter is decided on first access only. An IdBeltaro of 0 at that moment leaves the
        /// cached set unfiltered for the rest of this context's life.
        /// </summary>
        public ExtendedDbSet<FIN_CONTA> FIN_CONTA
        {
            get
            {
                if (_fIN_CONTA != null) return _fIN_CONTA;
                _fIN_CONTA = new ExtendedDbSet<FIN_CONTA>(this);
                if (IdBeltaro > 0) _fIN_CONTA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_CONTA;
            }
            set { _fIN_CONTA = value; }
        }

        public ExtendedDbSet<CTB_CENTRO_RESULTADO> CTB_CENTRO_RESULTADO
        {
            get
            {
                if (_cTB_CENTRO_RESULTADO != null) return _cTB_CENTRO_RESULTADO;
                _cTB_CENTRO_RESULTADO = new ExtendedDbSet<CTB_CENTRO_RESULTADO>(this);
                if (IdBeltaro > 0) _cTB_CENTRO_RESULTADO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _cTB_CENTRO_RESULTADO;
            }
            set { _cTB_CENTRO_RESULTADO = value; }
        }

        /// <summary>
        /// Summary lines are filtered on ID_BELTARO in the same way as the other sets here.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO> MVD_DOCUMENTO_MOV_RESUMO
        {
            get
            {
                if (_mVD_DOCUMENTO_MOV_RESUMO != null) return _mVD_DOCUMENTO_MOV_RESUMO;
                _mVD_DOCUMENTO_MOV_RESUMO = new ExtendedDbSet<MVD_DOCUMENTO_MOV_RESUMO>(this);
                if (IdBeltaro > 0) _mVD_DOCUMENTO_MOV_RESUMO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _mVD_DOCUMENTO_MOV_RESUMO;
            }
            set { _mVD_DOCUMENTO_MOV_RESUMO = value; }
        }

        public ExtendedDbSet<LJV_TIPO_PGTO> LJV_TIPO_PGTO
        {
            get
            {
                // There is no SetFilter call, so queries on this set see every row of the table,
                // whatever IdBeltaro holds.
                if (_lJV_TIPO_PGTO != null) return _lJV_TIPO_PGTO;
                _lJV_TIPO_PGTO = new ExtendedDbSet<LJV_TIPO_PGTO>(this);
                return _lJV_TIPO_PGTO;
            }
            // Same as the other setters: an assigned set is returned unchanged.
            set { _lJV_TIPO_PGTO = value; }
        }

        public ExtendedDbSet<FIN_ADM_CARTAO> FIN_ADM_CARTAO
        {
            get
            {
                if (_fIN_ADM_CARTAO != null) return _fIN_ADM_CARTAO;
                _fIN_ADM_CARTAO = new ExtendedDbSet<FIN_ADM_CARTAO>(this);
                if (IdBeltaro > 0) _fIN_ADM_CARTAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_ADM_CARTAO;
            }
            // An assigned set is returned as given, with no filter added.
            set { _fIN_ADM_CARTAO = value; }
        }

        /// <summary>
        /// People are filtered by tenant too. Once IdBeltaro was above zero at first access, a
        /// person row with a different ID_BELTARO cannot be found through this set.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ> TBC_PFJ
        {
            get
            {
                if (_tBC_PFJ != null) return _tBC_PFJ;
                _tBC_PFJ = new ExtendedDbSet<TBC_PFJ>(this);
                if (IdBeltaro > 0) _tBC_PFJ.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _tBC_PFJ;
            }
            // Assigning replaces the cached set without applying the tenant filter.
            set { _tBC_PFJ = value; }
        }
    }
}
