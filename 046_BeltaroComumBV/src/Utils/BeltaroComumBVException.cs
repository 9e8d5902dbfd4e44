/*
 * Exception type deriving from Exception, built with no message, a message, or a message plus
 * cause.
 */
using System;

namespace Beltaro.Comum.BV.Utils
{
    public class BeltaroComumBVException : Exception
    {
        public BeltaroComumBVException()
        {
        }

        public BeltaroComumBVException(string mensagem) : base(mensagem)
        {
        }

        /// <summary>
        /// Passing ex to the base keeps it as InnerException, preserving the original failure's
        /// stack trace.
        /// </summary>
        public BeltaroComumBVException(string mensagem, Exception ex) : base(mensagem, ex)
        {
        }
    }
}
