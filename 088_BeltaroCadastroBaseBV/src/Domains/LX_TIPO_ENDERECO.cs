// Domain list of the CadastroPfj views (missing from the first commit; they name it), the same list as the copy in
// 077_BeltaroOperacionalPedidoLojaBV's Domains folder.
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
    /// <summary>
    /// Classe para os dominios da entidade LX_TIPO_ENDERECO
    /// </summary>
    public class LX_TIPO_ENDERECO
    {
        /// <summary>
        /// Null until the first GetValues call, then shared.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Code 3's label "Retirada/Coleta" differs from its member name "Coleta". Match on the
        /// code, never on the label text.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Lazy fill under a lock, so the four entries are built once.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Retirada/Coleta");
                domainValues.Add("2", "Comercial");
                domainValues.Add("4", "Entrega");
                domainValues.Add("1", "Residencial");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary each call, keyed like GetValues.
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("3", "Coleta");
            domains.Add("2", "Comercial");
            domains.Add("4", "Entrega");
            domains.Add("1", "Residencial");
            return domains;
        }

        private static Tools.DomainKeyPair _Coleta = new Tools.DomainKeyPair { Value = "3", DisplayName = "Retirada/Coleta" };
        /// <summary>Retirada/Coleta </summary>
        [Tools.FunctionalPoint("Value[3];DisplayName[Retirada/Coleta]")]
        public static Tools.DomainKeyPair Coleta { get { return _Coleta; } }
        private static Tools.DomainKeyPair _Comercial = new Tools.DomainKeyPair { Value = "2", DisplayName = "Comercial" };
        /// <summary>Comercial </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[Comercial]")]
        public static Tools.DomainKeyPair Comercial { get { return _Comercial; } }
        private static Tools.DomainKeyPair _Entrega = new Tools.DomainKeyPair { Value = "4", DisplayName = "Entrega" };
        /// <summary>Entrega </summary>
        [Tools.FunctionalPoint("Value[4];DisplayName[Entrega]")]
        public static Tools.DomainKeyPair Entrega { get { return _Entrega; } }
        private static Tools.DomainKeyPair _Residencial = new Tools.DomainKeyPair { Value = "1", DisplayName = "Residencial" };
        /// <summary>Residencial </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[Residencial]")]
        public static Tools.DomainKeyPair Residencial { get { return _Residencial; } }
    }
}
