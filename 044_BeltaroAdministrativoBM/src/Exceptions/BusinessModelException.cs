namespace Beltaro.Administrativo.BM.Exceptions
{
    /// <summary>
    /// Representação de exceções lançadas na camada BaseBM.
    /// </summary>
    public class BusinessModelException : System.Exception
    {
        /// <inheritdoc />
        public BusinessModelException() {}

        /// <inheritdoc />
        public BusinessModelException(string mensagem) : base(mensagem) {}

        /// <inheritdoc />
        public BusinessModelException(string mensagem, System.Exception ex) : base(mensagem, ex) {}
    }
}
