/*
 * Declares two exception classes that differ only in name. Each derives from
 * BusinessModelException and has the three usual constructors, which pass a message and an
 * optional inner exception straight to the base class.
 */
using System;

using Beltaro.Administrativo.BM.Exceptions;

namespace Beltaro.Administrativo.BM.Rules.Impostos.Exceptions {
    public class BaseImpostoErroCalculandoException : BusinessModelException {
        public BaseImpostoErroCalculandoException(){}

        public BaseImpostoErroCalculandoException(string mensagem) : base(mensagem){}

        /// <summary>
        /// Passes the caught exception on as the inner cause so that its stack trace is kept.
        /// </summary>
        public BaseImpostoErroCalculandoException(string mensagem, Exception ex) : base(mensagem, ex){}
    }
}

namespace Beltaro.Administrativo.BM.Rules.Impostos.Exceptions {
    public class ImpostoErroCalculandoException : BusinessModelException {
        public ImpostoErroCalculandoException(){}

        public ImpostoErroCalculandoException(string mensagem) : base(mensagem){}

        public ImpostoErroCalculandoException(string mensagem, Exception ex) : base(mensagem, ex){}
    }
}
