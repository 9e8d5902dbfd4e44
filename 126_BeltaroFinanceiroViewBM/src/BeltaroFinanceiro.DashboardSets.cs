/*
 * Exposes ten lazily built sets over payables, receivables and notice views, all using one
 * pattern. The first get creates an ExtendedDbSet bound to this context, attaches a filter on
 * ID_BELTARO when IdBeltaro is above zero, and caches the set in its backing field. Later gets
 * return the cached instance, so the filter decision is made once, at first access. A setter
 * replaces the cached instance, and a set assigned that way is returned as it is, with no filter
 * added.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.View.BM
{
    /// <summary>The payables and receivables views and documents that the financial dashboards (Adm.Fin.Consulta) read, each filtered by the current tenant (ID_BELTARO) when it is known.</summary>
    public partial class BeltaroFinanceiro
    {
        /// <summary>
        /// Backing fields of the sets below. Each stays null until its property is first read or
        /// assigned, and assigning null makes the next get build and filter a fresh set.
        /// </summary>
        private ExtendedDbSet<FIN_PAGAR_ANALITICO> _fIN_PAGAR_ANALITICO;
        private ExtendedDbSet<FIN_PAGAR_FATURA> _fIN_PAGAR_FATURA;
        private ExtendedDbSet<FIN_PAGAR_CHEQUE> _fIN_PAGAR_CHEQUE;
        private ExtendedDbSet<FIN_PAGAR_DOC> _fIN_PAGAR_DOC;
        private ExtendedDbSet<FIN_AVISO_CREDITO> _fIN_AVISO_CREDITO;
        private ExtendedDbSet<FIN_RECEBER_ANALITICO> _fIN_RECEBER_ANALITICO;
        private ExtendedDbSet<FIN_RECEBER_FATURA> _fIN_RECEBER_FATURA;
        private ExtendedDbSet<FIN_RECEBER_CHEQUE> _fIN_RECEBER_CHEQUE;
        private ExtendedDbSet<FIN_AVISO_DEBITO> _fIN_AVISO_DEBITO;
        private ExtendedDbSet<FIN_RECEBER_CARTAO> _fIN_RECEBER_CARTAO;

        public ExtendedDbSet<FIN_PAGAR_ANALITICO> FIN_PAGAR_ANALITICO
        {
            get
            {
                // Because the cached set is returned first, the filter is attached only once per
                // instance. If IdBeltaro was 0 or negative at first access, the set stays
                // unfiltered for the life of this context, even if the tenant becomes known later.
                if (_fIN_PAGAR_ANALITICO != null) return _fIN_PAGAR_ANALITICO;
                _fIN_PAGAR_ANALITICO = new ExtendedDbSet<FIN_PAGAR_ANALITICO>(this);
                // The check reads the property IdBeltaro, while the lambda compares against the
                // field _idBeltaro. With both at 7, queries on this set return only rows whose
                // ID_BELTARO is 7.
                if (IdBeltaro > 0) _fIN_PAGAR_ANALITICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_ANALITICO;
            }
            // Assigning replaces the cached set without adding the tenant filter, so a caller that
            // assigns must filter the set itself if it needs rows from one tenant only.
            set { _fIN_PAGAR_ANALITICO = value; }
        }

        /// <summary>
        /// Same build-once, tenant-filtered pattern as FIN_PAGAR_ANALITICO.
        /// </summary>
        public ExtendedDbSet<FIN_PAGAR_FATURA> FIN_PAGAR_FATURA
        {
            get
            {
                if (_fIN_PAGAR_FATURA != null) return _fIN_PAGAR_FATURA;
                _fIN_PAGAR_FATURA = new ExtendedDbSet<FIN_PAGAR_FATURA>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_FATURA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_FATURA;
            }
            set { _fIN_PAGAR_FATURA = value; }
        }

        /// <summary>
        /// Same pattern, and the filter is again decided only on the first get.
        /// </summary>
        public ExtendedDbSet<FIN_PAGAR_CHEQUE> FIN_PAGAR_CHEQUE
        {
            get
            {
                if (_fIN_PAGAR_CHEQUE != null) return _fIN_PAGAR_CHEQUE;
                _fIN_PAGAR_CHEQUE = new ExtendedDbSet<FIN_PAGAR_CHEQUE>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_CHEQUE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_CHEQUE;
            }
            set { _fIN_PAGAR_CHEQUE = value; }
        }

        /// <summary>
        /// Same pattern; an assigned set is returned unfiltered.
        /// </summary>
        public ExtendedDbSet<FIN_PAGAR_DOC> FIN_PAGAR_DOC
        {
            get
            {
                if (_fIN_PAGAR_DOC != null) return _fIN_PAGAR_DOC;
                _fIN_PAGAR_DOC = new ExtendedDbSet<FIN_PAGAR_DOC>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_DOC.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_DOC;
            }
            set { _fIN_PAGAR_DOC = value; }
        }

        /// <summary>
        /// Same pattern as the payables sets above.
        /// </summary>
        public ExtendedDbSet<FIN_AVISO_CREDITO> FIN_AVISO_CREDITO
        {
            get
            {
                if (_fIN_AVISO_CREDITO != null) return _fIN_AVISO_CREDITO;
                _fIN_AVISO_CREDITO = new ExtendedDbSet<FIN_AVISO_CREDITO>(this);
                if (IdBeltaro > 0) _fIN_AVISO_CREDITO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_AVISO_CREDITO;
            }
            set { _fIN_AVISO_CREDITO = value; }
        }

        /// <summary>
        /// Same pattern. The receivables sets below are filtered independently, so each one takes
        /// IdBeltaro as it stands at its own first access.
        /// </summary>
        public ExtendedDbSet<FIN_RECEBER_ANALITICO> FIN_RECEBER_ANALITICO
        {
            get
            {
                if (_fIN_RECEBER_ANALITICO != null) return _fIN_RECEBER_ANALITICO;
                _fIN_RECEBER_ANALITICO = new ExtendedDbSet<FIN_RECEBER_ANALITICO>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_ANALITICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_ANALITICO;
            }
            set { _fIN_RECEBER_ANALITICO = value; }
        }

        /// <summary>
        /// Same build-once, tenant-filtered pattern.
        /// </summary>
        public ExtendedDbSet<FIN_RECEBER_FATURA> FIN_RECEBER_FATURA
        {
            get
            {
                if (_fIN_RECEBER_FATURA != null) return _fIN_RECEBER_FATURA;
                _fIN_RECEBER_FATURA = new ExtendedDbSet<FIN_RECEBER_FATURA>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_FATURA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_FATURA;
            }
            set { _fIN_RECEBER_FATURA = value; }
        }

        /// <summary>
        /// Same build-once, tenant-filtered pattern.
        /// </summary>
        public ExtendedDbSet<FIN_RECEBER_CHEQUE> FIN_RECEBER_CHEQUE
        {
            get
            {
                if (_fIN_RECEBER_CHEQUE != null) return _fIN_RECEBER_CHEQUE;
                _fIN_RECEBER_CHEQUE = new ExtendedDbSet<FIN_RECEBER_CHEQUE>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_CHEQUE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_CHEQUE;
            }
            set { _fIN_RECEBER_CHEQUE = value; }
        }

        /// <summary>
        /// Same build-once, tenant-filtered pattern.
        /// </summary>
        public ExtendedDbSet<FIN_AVISO_DEBITO> FIN_AVISO_DEBITO
        {
            get
            {
                if (_fIN_AVISO_DEBITO != null) return _fIN_AVISO_DEBITO;
                _fIN_AVISO_DEBITO = new ExtendedDbSet<FIN_AVISO_DEBITO>(this);
                if (IdBeltaro > 0) _fIN_AVISO_DEBITO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_AVISO_DEBITO;
            }
            set { _fIN_AVISO_DEBITO = value; }
        }

        /// <summary>
        /// Same build-once, tenant-filtered pattern, the last of the ten.
        /// </summary>
        public ExtendedDbSet<FIN_RECEBER_CARTAO> FIN_RECEBER_CARTAO
        {
            get
            {
                if (_fIN_RECEBER_CARTAO != null) return _fIN_RECEBER_CARTAO;
                _fIN_RECEBER_CARTAO = new ExtendedDbSet<FIN_RECEBER_CARTAO>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_CARTAO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_CARTAO;
            }
            set { _fIN_RECEBER_CARTAO = value; }
        }
    }
}
