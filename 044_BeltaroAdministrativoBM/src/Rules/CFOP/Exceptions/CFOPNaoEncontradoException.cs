/*
 * Declares a CFOP-rules exception that derives from BusinessModelException, so handlers catching
 * that base type also catch it.
 */
using Beltaro.Administrativo.BM.Exceptions;
using System;

namespace Beltaro.Administrativo.BM.Rules.CFOP.Exceptions
{
    public class CFOPNaoEncontradoException : BusinessModelException
    {
        public CFOPNaoEncontradoException() { }

        public CFOPNaoEncontradoException(string mensagem) : base(mensagem) { }

        /// <summary>
        /// Hands the message and the causing exception to the base constructor.
        /// </summary>
        public CFOPNaoEncontradoException(string mensagem, Exception ex) : base(mensagem, ex) { }
    }
}
