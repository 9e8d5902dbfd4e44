using System;
using System.Text;
using System.Threading;

namespace Beltaro.Adm.NF.BV.Helper
{
    /// <summary>
    /// Fornece utilitário para executar uma ação dentro de um Mutex nomeado.
    /// Retorna null em sucesso ou a mensagem informada quando a chave está em uso.
    /// </summary>
    public static partial class MutexHelper
    {
        /// <summary>
        /// Executa <paramref name="acao"/> utilizando um Mutex com a chave informada.
        /// </summary>
        /// <param name="chave">Chave base do Mutex (será sanitizada para caracteres alfanuméricos).</param>
        /// <param name="acao">Ação a executar quando o Mutex for adquirido.</param>
        /// <param name="mensagemChaveEmUso">Mensagem retornada caso a chave esteja em uso.</param>
        /// <param name="aguardar">Se true, aguarda pelo Mutex; caso false, tenta adquirir imediatamente.</param>
        /// <param name="timeoutMs">Timeout em ms quando <paramref name="aguardar"/> for true (usar -1 para infinito).</param>
        /// <param name="sanitizarChave">Se true, remove caracteres não alfanuméricos da chave antes de criar o Mutex.</param>
        /// <returns>null = sucesso; caso contrário retorna <paramref name="mensagemChaveEmUso"/>.</returns>
        public static string ExecutaComMutex(string chave, Action acao, string mensagemChaveEmUso, bool aguardar = false, int timeoutMs = -1, bool sanitizarChave = true)
        {
            // Blank or whitespace keys are rejected before any mutex is created. The sanitized key
            // is not checked again, so a key with no letters or digits reaches the constructor
            // with an empty name.
            if (String.IsNullOrWhiteSpace(chave))
                throw new ArgumentException("A chave do Mutex não pode ser vazia.", nameof(chave));

            // Sanitiza a chave para evitar 'nome' ruim em sistemas que limitam caracteres
            string chaveSanitizada = sanitizarChave ? SanitizarChave(chave) : chave;

            bool criadoNovo;

            // Creating the mutex with initiallyOwned false means ownership comes only from WaitOne
            // below. The criadoNovo value is not used to decide anything.
            using (var mutex = new Mutex(false, chaveSanitizada, out criadoNovo))
            {
                bool adquirido = false;
                try
                {
                    if (aguardar)
                    {
                        // With timeoutMs = -1 this blocks until the mutex is free; any other value
                        // returns false when it runs out.
                        adquirido = mutex.WaitOne(timeoutMs);
                    }
                    else
                    {
                        // A zero timeout tests ownership once and returns false immediately if
                        // another holder has the key.
                        adquirido = mutex.WaitOne(0); // nãobloqueante
                    }
                }
                catch (AbandonedMutexException)
                {
                    // Trata mutexes abandonados como adquiridos para não travar permanentemente
                    adquirido = true;
                }

                // Only this path returns the caller's message. Success returns null, so callers
                // must treat null as "ran" and non-null as "key in use".
                if (!adquirido)
                    return mensagemChaveEmUso;

                try
                {
                    // A null action still counts as success and returns null after the mutex is
                    // held and released.
                    acao?.Invoke();
                    return null;
                }
                finally
                {
                    // ReleaseMutex must run on the thread that acquired it. This finally block
                    // only runs after a successful acquire, so the release is never attempted
                    // without ownership. Exceptions from the action propagate after the release.
                    mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Remove caracteres não alfanuméricos da chave usando StringBuilder para evitar alocações desnecessárias.
        /// </summary>
        private static string SanitizarChave(string chave)
        {
            // The result can be empty when the key has no letters or digits.
            var sb = new StringBuilder();
            foreach (var c in chave)
            {
                if (Char.IsLetterOrDigit(c)) sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
