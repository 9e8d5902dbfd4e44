/*
 * Pairs an entity id with an integer value, optionally tied to an external request id.
 */
namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    public class DadosPrazoLegalResponse
    {
        public int ID_ENTIDADE { get; set; }
        public int VALOR_ENTIDADE { get; set; }
        public int? ID_SOLICITACAO_EXTERNA { get; set; }
    }
}
