using Beltaro.Adm.Proxy.Entidades.MIDe;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public partial class EventoUseCase
    {
        /// <summary>
        /// The author of an event type by its code: the emitter's events (11xxxx) are the supplier's, the recipient's
        /// (21xxxx) the recipient's; null for any other code (inferred from the NF-e event codes).
        /// </summary>
        private TipoAutorEvento? RetornarAutor(int tipo)
        {
            var codigo = tipo.ToString();
            if (codigo.StartsWith("11"))
                return TipoAutorEvento.TomadorFornecedorManifestador;
            if (codigo.StartsWith("21"))
                return TipoAutorEvento.Destinatario;
            return null;
        }
    }
}
