using System;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static partial class MutexHelper
    {
        /// <summary>
        /// Runs delegacao holding the named mutex of identificador, waiting for it up to tempoMaximoLock ms; null on
        /// success, else mensagemErro (or, when it is not a custom message, the message with the key in use appended).
        /// The form the inbound-invoice use case calls (UseCase/NotaFiscalEntradaUseCase).
        /// </summary>
        public static string ExecutaComMutex(string identificador, Action delegacao, string mensagemErro, bool isMensagemCustomizada, int tempoMaximoLock)
        {
            // Inferred: a message that is not custom names the key that is in use.
            string mensagem = isMensagemCustomizada ? mensagemErro : mensagemErro + " (" + identificador + ")";
            return ExecutaComMutex(identificador, delegacao, mensagem, tempoMaximoLock != 0, tempoMaximoLock);
        }
    }
}
