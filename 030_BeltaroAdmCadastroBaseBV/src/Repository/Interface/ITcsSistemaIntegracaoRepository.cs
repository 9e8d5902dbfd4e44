namespace Beltaro.Adm.CadastroBase.BV.Repository.Interface
{
    /// <summary>
    /// Representa o contrato para manipulação de repositórios do sistema de integração.
    /// </summary>
    public interface ITcsSistemaIntegracaoRepository
    {
        /// <summary>
        /// The id is nullable, so callers may pass null.
        /// </summary>
        string BuscaDescSistemaIntegracao(int? idSistemaIntegracao);
    }
}
