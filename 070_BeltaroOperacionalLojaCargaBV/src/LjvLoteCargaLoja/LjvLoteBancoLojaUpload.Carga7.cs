// The upload view's key where the view meets its table (issue 20). The view, like 073's upload SQL, the MobileDatabase
// upload view and the terminal's UploadFile.RequestId, keys an upload by a Guid (the LX_LJV version of the table);
// 054's LJV_LOTE_BANCO_LOJA_UPLOAD, which the service reads and writes, by an int identity. The service's queries fill
// the view from the int and its key map saves through it; the Guid the view shows carries the int.
using System;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    public partial class LjvLoteBancoLojaUpload
    {
        /// <summary>
        /// The upload's row key in 054's table: the first four bytes of IdLjvLoteBancoLojaUpload (the rest are zero), a
        /// chosen encoding, not the program's. Not a published field. The queries' SQL knows only this member of the key, so
        /// a query sorted or filtered after the service's projection names it, not IdLjvLoteBancoLojaUpload.
        /// </summary>
        public int IdLjvLoteBancoLojaUploadTabela
        {
            get { return TabelaKey(IdLjvLoteBancoLojaUpload); }
            set { IdLjvLoteBancoLojaUpload = new Guid(value, 0, 0, new byte[8]); }
        }

        /// <summary>The table's int key that the view's Guid key carries.</summary>
        public static int TabelaKey(Guid idLjvLoteBancoLojaUpload)
        {
            return BitConverter.ToInt32(idLjvLoteBancoLojaUpload.ToByteArray(), 0);
        }
    }
}
