// For Operacional.Compra: the sets of the document numbering tables in the operational context, so that the
// start creates them in the operational database where RegraSequencial counts the numbers. The sets are typed
// IDbSet (read-only) so that Entity Framework finds them among the context's sets under Mono as well.
using System.Data.Entity;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional
    {
        private ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL> _mVD_DOCUMENTO_SEQUENCIAL;
        private ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL_GPECON> _mVD_DOCUMENTO_SEQUENCIAL_GPECON;

        /// <summary>Filtered by ID_BELTARO when IdBeltaro is positive.</summary>
        public IDbSet<MVD_DOCUMENTO_SEQUENCIAL> MVD_DOCUMENTO_SEQUENCIAL
        {
            get { if (_mVD_DOCUMENTO_SEQUENCIAL == null) { _mVD_DOCUMENTO_SEQUENCIAL = new ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_SEQUENCIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_SEQUENCIAL; }
        }

        /// <summary>Filtered by ID_BELTARO when IdBeltaro is positive.</summary>
        public IDbSet<MVD_DOCUMENTO_SEQUENCIAL_GPECON> MVD_DOCUMENTO_SEQUENCIAL_GPECON
        {
            get { if (_mVD_DOCUMENTO_SEQUENCIAL_GPECON == null) { _mVD_DOCUMENTO_SEQUENCIAL_GPECON = new ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL_GPECON>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_SEQUENCIAL_GPECON.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_SEQUENCIAL_GPECON; }
        }
    }
}
