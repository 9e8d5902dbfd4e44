/*
 * Flat row for a pending request, with its line number, ids, key, status, action code, message and
 * tenant; item id and tenant id are nullable, so a row may carry neither.
 */
using System;

namespace Beltaro.Adm.LGPD.BV.Contracts
{
    public class PendingRequestViewModel
    {
        public long LINHA { get; set; }

        public Int32 ID_SOLICITACAO { get; set; }
        public int? ID_SOLICITACAO_EXTERNA_ITEM { get; set; }
        public string CHAVE_EXTERNA { get; set; }
        public Int32 LX_STATUS { get; set; }
        public Int16 LX_ACAO { get; set; }
        public string MENSAGEM { get; set; }
        public int? ID_TENANT { get; set; }
    }
}
