/*
 * Exposes fourteen tenant-scoped sets on the context, for history notes, instalment and card
 * movements, card instalments and apportionment rows, and OnModelCreating registers each of their
 * entity types. Every property follows the same path: the first get builds an ExtendedDbSet on
 * this context, reads IdBeltaro, adds a filter on ID_BELTARO only when that value is above zero,
 * and caches the set in its backing field. IdBeltaro resolves the tenant through the security
 * helper and stores it in _idBeltaro, so the filter lambda reads that field only after it has been
 * filled.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.Financeiro.BM
{
    /// <summary>The history, movement and card instalment tables that the document detail screen (Adm.Fin.Consulta) reads, each filtered by the current tenant (ID_BELTARO) when it is known.</summary>
    public partial class BeltaroFinanceiro
    {
        /// <summary>
        /// Null until the first get, or after null is assigned; otherwise it holds the single set
        /// this context hands out for the table.
        /// </summary>
        private ExtendedDbSet<FIN_RECEBER_FATURA_HISTORICO> _fIN_RECEBER_FATURA_HISTORICO;

        public ExtendedDbSet<FIN_RECEBER_FATURA_HISTORICO> FIN_RECEBER_FATURA_HISTORICO
        {
            get
            {
                // A cached set is returned as it is, so the tenant check below runs once per set:
                // if IdBeltaro was 0 at that first access, the set stays unfiltered for as long as
                // it is cached.
                if (_fIN_RECEBER_FATURA_HISTORICO != null) return _fIN_RECEBER_FATURA_HISTORICO;
                _fIN_RECEBER_FATURA_HISTORICO = new ExtendedDbSet<FIN_RECEBER_FATURA_HISTORICO>(this);
                // Example: when the security helper reports tenant 42, IdBeltaro stores 42 in
                // _idBeltaro and the set only yields rows whose ID_BELTARO is 42. With no helper,
                // or no tenant for the headers, IdBeltaro stays 0 and no filter is added. The
                // property is read before the lambda is built, so the field is already set when
                // the filter runs.
                if (IdBeltaro > 0) _fIN_RECEBER_FATURA_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_FATURA_HISTORICO;
            }
            // Assigning replaces the cached set without applying the tenant filter, so a set put
            // here is used as given. Assigning null makes the next get build and filter a fresh
            // set.
            set { _fIN_RECEBER_FATURA_HISTORICO = value; }
        }

        private ExtendedDbSet<FIN_PAGAR_FATURA_HISTORICO> _fIN_PAGAR_FATURA_HISTORICO;

        public ExtendedDbSet<FIN_PAGAR_FATURA_HISTORICO> FIN_PAGAR_FATURA_HISTORICO
        {
            get
            {
                if (_fIN_PAGAR_FATURA_HISTORICO != null) return _fIN_PAGAR_FATURA_HISTORICO;
                _fIN_PAGAR_FATURA_HISTORICO = new ExtendedDbSet<FIN_PAGAR_FATURA_HISTORICO>(this);
                // The lambda compares against the field, not the property, so evaluating the
                // filter never calls the security helper again.
                if (IdBeltaro > 0) _fIN_PAGAR_FATURA_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_FATURA_HISTORICO;
            }
            set { _fIN_PAGAR_FATURA_HISTORICO = value; }
        }

        private ExtendedDbSet<FIN_RECEBER_CARTAO_HISTORICO> _fIN_RECEBER_CARTAO_HISTORICO;

        public ExtendedDbSet<FIN_RECEBER_CARTAO_HISTORICO> FIN_RECEBER_CARTAO_HISTORICO
        {
            get
            {
                if (_fIN_RECEBER_CARTAO_HISTORICO != null) return _fIN_RECEBER_CARTAO_HISTORICO;
                _fIN_RECEBER_CARTAO_HISTORICO = new ExtendedDbSet<FIN_RECEBER_CARTAO_HISTORICO>(this);
                // Only the tenant condition is applied here; narrowing to a card, cheque or
                // document is done in the queries that read these sets.
                if (IdBeltaro > 0) _fIN_RECEBER_CARTAO_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_CARTAO_HISTORICO;
            }
            set { _fIN_RECEBER_CARTAO_HISTORICO = value; }
        }

        private ExtendedDbSet<FIN_RECEBER_CHEQUE_HISTORICO> _fIN_RECEBER_CHEQUE_HISTORICO;

        public ExtendedDbSet<FIN_RECEBER_CHEQUE_HISTORICO> FIN_RECEBER_CHEQUE_HISTORICO
        {
            get
            {
                if (_fIN_RECEBER_CHEQUE_HISTORICO != null) return _fIN_RECEBER_CHEQUE_HISTORICO;
                _fIN_RECEBER_CHEQUE_HISTORICO = new ExtendedDbSet<FIN_RECEBER_CHEQUE_HISTORICO>(this);
                if (IdBeltaro > 0) _fIN_RECEBER_CHEQUE_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_CHEQUE_HISTORICO;
            }
            set { _fIN_RECEBER_CHEQUE_HISTORICO = value; }
        }

        private ExtendedDbSet<FIN_AVISO_CREDITO_HISTORICO> _fIN_AVISO_CREDITO_HISTORICO;

        public ExtendedDbSet<FIN_AVISO_CREDITO_HISTORICO> FIN_AVISO_CREDITO_HISTORICO
        {
            get
            {
                if (_fIN_AVISO_CREDITO_HISTORICO != null) return _fIN_AVISO_CREDITO_HISTORICO;
                _fIN_AVISO_CREDITO_HISTORICO = new ExtendedDbSet<FIN_AVISO_CREDITO_HISTORICO>(this);
                // Credit and debit notice histories, the next two sets, are filtered in the same
                // way as the invoice histories above. A row with another tenant's ID_BELTARO never
                // reaches a query made through them once the tenant is known.
                if (IdBeltaro > 0) _fIN_AVISO_CREDITO_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_AVISO_CREDITO_HISTORICO;
            }
            set { _fIN_AVISO_CREDITO_HISTORICO = value; }
        }

        private ExtendedDbSet<FIN_PAGAR_DOC_HISTORICO> _fIN_PAGAR_DOC_HISTORICO;

        public ExtendedDbSet<FIN_PAGAR_DOC_HISTORICO> FIN_PAGAR_DOC_HISTORICO
        {
            get
            {
                if (_fIN_PAGAR_DOC_HISTORICO != null) return _fIN_PAGAR_DOC_HISTORICO;
                _fIN_PAGAR_DOC_HISTORICO = new ExtendedDbSet<FIN_PAGAR_DOC_HISTORICO>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_DOC_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_DOC_HISTORICO;
            }
            set { _fIN_PAGAR_DOC_HISTORICO = value; }
        }

        private ExtendedDbSet<FIN_PAGAR_CHEQUE_HISTORICO> _fIN_PAGAR_CHEQUE_HISTORICO;

        public ExtendedDbSet<FIN_PAGAR_CHEQUE_HISTORICO> FIN_PAGAR_CHEQUE_HISTORICO
        {
            get
            {
                if (_fIN_PAGAR_CHEQUE_HISTORICO != null) return _fIN_PAGAR_CHEQUE_HISTORICO;
                _fIN_PAGAR_CHEQUE_HISTORICO = new ExtendedDbSet<FIN_PAGAR_CHEQUE_HISTORICO>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_CHEQUE_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_CHEQUE_HISTORICO;
            }
            set { _fIN_PAGAR_CHEQUE_HISTORICO = value; }
        }

        private ExtendedDbSet<FIN_AVISO_DEBITO_HISTORICO> _fIN_AVISO_DEBITO_HISTORICO;

        public ExtendedDbSet<FIN_AVISO_DEBITO_HISTORICO> FIN_AVISO_DEBITO_HISTORICO
        {
            get
            {
                if (_fIN_AVISO_DEBITO_HISTORICO != null) return _fIN_AVISO_DEBITO_HISTORICO;
                _fIN_AVISO_DEBITO_HISTORICO = new ExtendedDbSet<FIN_AVISO_DEBITO_HISTORICO>(this);
                // The check uses IdBeltaro > 0, so a negative or zero tenant from the helper
                // leaves the set unfiltered, just like an unknown tenant.
                if (IdBeltaro > 0) _fIN_AVISO_DEBITO_HISTORICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_AVISO_DEBITO_HISTORICO;
            }
            set { _fIN_AVISO_DEBITO_HISTORICO = value; }
        }

        /// <summary>
        /// The movement sets from here down keep the same lazy, once-only filtering as the history
        /// sets, so the tenant must be resolvable before the first read to scope them.
        /// </summary>
        private ExtendedDbSet<FIN_RECEBER_PARCELA_MOV> _fIN_RECEBER_PARCELA_MOV;

        public ExtendedDbSet<FIN_RECEBER_PARCELA_MOV> FIN_RECEBER_PARCELA_MOV
        {
            get
            {
                if (_fIN_RECEBER_PARCELA_MOV != null) return _fIN_RECEBER_PARCELA_MOV;
                _fIN_RECEBER_PARCELA_MOV = new ExtendedDbSet<FIN_RECEBER_PARCELA_MOV>(this);
                // Rows are kept only when ID_BELTARO equals the tenant exactly, so a movement
                // whose ID_BELTARO is 0 or belongs to another tenant is hidden once a tenant is
                // known.
                if (IdBeltaro > 0) _fIN_RECEBER_PARCELA_MOV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_PARCELA_MOV;
            }
            set { _fIN_RECEBER_PARCELA_MOV = value; }
        }

        private ExtendedDbSet<FIN_PAGAR_PARCELA_MOV> _fIN_PAGAR_PARCELA_MOV;

        public ExtendedDbSet<FIN_PAGAR_PARCELA_MOV> FIN_PAGAR_PARCELA_MOV
        {
            get
            {
                if (_fIN_PAGAR_PARCELA_MOV != null) return _fIN_PAGAR_PARCELA_MOV;
                _fIN_PAGAR_PARCELA_MOV = new ExtendedDbSet<FIN_PAGAR_PARCELA_MOV>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_PARCELA_MOV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_PARCELA_MOV;
            }
            set { _fIN_PAGAR_PARCELA_MOV = value; }
        }

        private ExtendedDbSet<FIN_RECEBER_CARTAO_MOV> _fIN_RECEBER_CARTAO_MOV;

        public ExtendedDbSet<FIN_RECEBER_CARTAO_MOV> FIN_RECEBER_CARTAO_MOV
        {
            get
            {
                if (_fIN_RECEBER_CARTAO_MOV != null) return _fIN_RECEBER_CARTAO_MOV;
                _fIN_RECEBER_CARTAO_MOV = new ExtendedDbSet<FIN_RECEBER_CARTAO_MOV>(this);
                // Card movements and card instalments each have their own set and cache. Filtering
                // one does not build or filter the other; each is scoped on its own first read.
                if (IdBeltaro > 0) _fIN_RECEBER_CARTAO_MOV.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_CARTAO_MOV;
            }
            set { _fIN_RECEBER_CARTAO_MOV = value; }
        }

        private ExtendedDbSet<FIN_RECEBER_CARTAO_PARCELA> _fIN_RECEBER_CARTAO_PARCELA;

        public ExtendedDbSet<FIN_RECEBER_CARTAO_PARCELA> FIN_RECEBER_CARTAO_PARCELA
        {
            get
            {
                if (_fIN_RECEBER_CARTAO_PARCELA != null) return _fIN_RECEBER_CARTAO_PARCELA;
                _fIN_RECEBER_CARTAO_PARCELA = new ExtendedDbSet<FIN_RECEBER_CARTAO_PARCELA>(this);
                // Same filter as the card movements; with tenant 42, instalments stored under
                // tenant 7 are not returned here.
                if (IdBeltaro > 0) _fIN_RECEBER_CARTAO_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_CARTAO_PARCELA;
            }
            set { _fIN_RECEBER_CARTAO_PARCELA = value; }
        }

        private ExtendedDbSet<FIN_RECEBER_FATURA_RATEIO> _fIN_RECEBER_FATURA_RATEIO;

        public ExtendedDbSet<FIN_RECEBER_FATURA_RATEIO> FIN_RECEBER_FATURA_RATEIO
        {
            get
            {
                if (_fIN_RECEBER_FATURA_RATEIO != null) return _fIN_RECEBER_FATURA_RATEIO;
                _fIN_RECEBER_FATURA_RATEIO = new ExtendedDbSet<FIN_RECEBER_FATURA_RATEIO>(this);
                // The apportionment sets close the group. Like the others, they depend on
                // IdBeltaro having a value when they are first read in this context.
                if (IdBeltaro > 0) _fIN_RECEBER_FATURA_RATEIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_RECEBER_FATURA_RATEIO;
            }
            set { _fIN_RECEBER_FATURA_RATEIO = value; }
        }

        private ExtendedDbSet<FIN_PAGAR_FATURA_RATEIO> _fIN_PAGAR_FATURA_RATEIO;

        public ExtendedDbSet<FIN_PAGAR_FATURA_RATEIO> FIN_PAGAR_FATURA_RATEIO
        {
            get
            {
                if (_fIN_PAGAR_FATURA_RATEIO != null) return _fIN_PAGAR_FATURA_RATEIO;
                _fIN_PAGAR_FATURA_RATEIO = new ExtendedDbSet<FIN_PAGAR_FATURA_RATEIO>(this);
                if (IdBeltaro > 0) _fIN_PAGAR_FATURA_RATEIO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                return _fIN_PAGAR_FATURA_RATEIO;
            }
            // A set assigned here keeps whatever filters it already had; this setter neither adds
            // nor removes the tenant condition.
            set { _fIN_PAGAR_FATURA_RATEIO = value; }
        }
    }
}
