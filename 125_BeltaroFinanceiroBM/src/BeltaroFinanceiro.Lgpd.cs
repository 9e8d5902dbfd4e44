using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Sets the LGPD screens read: the financial rows that hold a person's document (movements, cheques, payables,
    /// Boticário imports) and the document types. OnModelCreating registers their entities.
    /// </summary>
    public partial class BeltaroFinanceiro
    {
        private ExtendedDbSet<FIN_CONTA_MOV> _fIN_CONTA_MOV;
        private ExtendedDbSet<FIN_PAGAR_CHEQUE> _fIN_PAGAR_CHEQUE;
        private ExtendedDbSet<FIN_PAGAR_DOC> _fIN_PAGAR_DOC;
        private ExtendedDbSet<FIN_IMPORTACAO_BOTICARIO> _fIN_IMPORTACAO_BOTICARIO;
        private ExtendedDbSet<MVD_DOCUMENTO_TIPO> _mVD_DOCUMENTO_TIPO;

        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_CONTA_MOV> FIN_CONTA_MOV
        {
            get
            {
                if (_fIN_CONTA_MOV != null) return _fIN_CONTA_MOV;
                _fIN_CONTA_MOV = new ExtendedDbSet<FIN_CONTA_MOV>(this);
                if (IdBeltaro > 0) _fIN_CONTA_MOV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_CONTA_MOV;
            }
            set { if (_fIN_CONTA_MOV != value) _fIN_CONTA_MOV = value; }
        }
        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_PAGAR_CHEQUE> FIN_PAGAR_CHEQUE
        {
            get
            {
                if (_fIN_PAGAR_CHEQUE != null) return _fIN_PAGAR_CHEQUE;
                _fIN_PAGAR_CHEQUE = new ExtendedDbSet<FIN_PAGAR_CHEQUE>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_CHEQUE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_CHEQUE;
            }
            set { if (_fIN_PAGAR_CHEQUE != value) _fIN_PAGAR_CHEQUE = value; }
        }
        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_PAGAR_DOC> FIN_PAGAR_DOC
        {
            get
            {
                if (_fIN_PAGAR_DOC != null) return _fIN_PAGAR_DOC;
                _fIN_PAGAR_DOC = new ExtendedDbSet<FIN_PAGAR_DOC>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_DOC.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_DOC;
            }
            set { if (_fIN_PAGAR_DOC != value) _fIN_PAGAR_DOC = value; }
        }
        /// <summary>Filtered by the current tenant (ID_BELTARO) when it is known.</summary>
        public ExtendedDbSet<FIN_IMPORTACAO_BOTICARIO> FIN_IMPORTACAO_BOTICARIO
        {
            get
            {
                if (_fIN_IMPORTACAO_BOTICARIO != null) return _fIN_IMPORTACAO_BOTICARIO;
                _fIN_IMPORTACAO_BOTICARIO = new ExtendedDbSet<FIN_IMPORTACAO_BOTICARIO>(this);
                if (IdBeltaro > 0) _fIN_IMPORTACAO_BOTICARIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_IMPORTACAO_BOTICARIO;
            }
            set { if (_fIN_IMPORTACAO_BOTICARIO != value) _fIN_IMPORTACAO_BOTICARIO = value; }
        }
        public ExtendedDbSet<MVD_DOCUMENTO_TIPO> MVD_DOCUMENTO_TIPO
        {
            get { return _mVD_DOCUMENTO_TIPO ?? (_mVD_DOCUMENTO_TIPO = new ExtendedDbSet<MVD_DOCUMENTO_TIPO>(this)); }
            set { if (_mVD_DOCUMENTO_TIPO != value) _mVD_DOCUMENTO_TIPO = value; }
        }
    }
}
