namespace Beltaro.Comum.BV.Utils
{
    /// <summary>
    /// Tipo de Comando que será feito na importação
    /// </summary>
    public enum TipoComando
    {
        /// <summary>
        /// Tipo de Comando de Inclusão de Registro no Banco
        /// </summary>
        Inclusao = 1,
        /// <summary>
        /// Tipo de Comando de Alteração de Registro no Banco
        /// </summary>
        Alteracao = 2,
        /// <summary>
        /// Tipo de Comando de Exclusão de Registro no Banco
        /// </summary>
        Exclusao = 3
    }
}
