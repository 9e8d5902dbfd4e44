// Domain list of the Operacional.PedidoLoja views and use cases (missing from the first commit; they name it), the same list
// as the copy in another module's Domains folder.
#pragma warning disable 1591
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{

    /// <summary>
    /// Code list of order origins, keyed by the strings "0" to "6". PedidoLoja
    /// DomainHelper.GetDomainValues finds it by the class name LX_PEDIDO_ORIGEM and invokes its
    /// public static parameterless GetValues, so renaming the class or that method, or giving it
    /// parameters, makes the list come back empty.
    /// </summary>
    public class LX_PEDIDO_ORIGEM
    {
        #region ** Factory **

        /// <summary>
        /// Null until the first GetValues call; after that, the one table that every call returns.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Private and readonly, so only this class's GetValues can take the lock that guards the
        /// fill.
        /// </summary>
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            lock (LX_PEDIDO_ORIGEM.domainValuesLock)
            {
            if (LX_PEDIDO_ORIGEM.domainValues == null)
            {
                LX_PEDIDO_ORIGEM.domainValues = new Dictionary<string, string>();

                // Same lazy caching, under a lock, as in LX_TIPO_ITEM. The returned table is shared by
                // all callers.
                LX_PEDIDO_ORIGEM.domainValues.Add("1", "Caixa");

                // Entries are added in alphabetical order of their GetNames names, not code order,
                // which is why "0" follows "1"; Dictionary.Add throws ArgumentException on a
                // repeated key, so a new origin needs an unused code.
                LX_PEDIDO_ORIGEM.domainValues.Add("0", "Não Identificado");

                LX_PEDIDO_ORIGEM.domainValues.Add("2", "Microterminal");

                LX_PEDIDO_ORIGEM.domainValues.Add("3", "Mobile");

                LX_PEDIDO_ORIGEM.domainValues.Add("4", "OMS");

                LX_PEDIDO_ORIGEM.domainValues.Add("5", "Showrooming");

                LX_PEDIDO_ORIGEM.domainValues.Add("6", "Smart Sales");
            }
            }

            // Read outside the lock; by then the field has been set and filled inside it.
            return LX_PEDIDO_ORIGEM.domainValues;
        }

        /// <summary>
        /// Maps the same codes to upper-case identifiers equal to the constant property names below
        /// (code "0" to INDEFINIDO); a new dictionary is built on each call, so a caller's changes
        /// stay with that caller.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("1", "CAIXA");

            domainVlas.Add("0", "INDEFINIDO");

            domainVlas.Add("2", "MICROTERMINAL");

            domainVlas.Add("3", "MOBILE");

            domainVlas.Add("4", "OMS");

            domainVlas.Add("5", "SHOWROOMING");

            domainVlas.Add("6", "SMARTSALES");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        /// <summary>
        /// Each code also exists as a DomainKeyPair whose Value and DisplayName repeat the
        /// GetValues entry and the FunctionalPoint text; changing a code or label means changing
        /// GetValues, GetNames, the attribute and the initializer together.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Caixa]")]
        public static Beltaro.Tools.DomainKeyPair CAIXA { get { return _CAIXA; } }
        /// <summary>
        /// Created once at type initialization; the property returns this same instance on every
        /// access.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _CAIXA = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Caixa"
        };

        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Não Identificado]")]
        public static Beltaro.Tools.DomainKeyPair INDEFINIDO { get { return _INDEFINIDO; } }
        private static Beltaro.Tools.DomainKeyPair _INDEFINIDO = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "0",
            DisplayName = "Não Identificado"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Microterminal]")]
        public static Beltaro.Tools.DomainKeyPair MICROTERMINAL { get { return _MICROTERMINAL; } }
        private static Beltaro.Tools.DomainKeyPair _MICROTERMINAL = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Microterminal"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Mobile]")]
        public static Beltaro.Tools.DomainKeyPair MOBILE { get { return _MOBILE; } }
        private static Beltaro.Tools.DomainKeyPair _MOBILE = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Mobile"
        };

        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[OMS]")]
        public static Beltaro.Tools.DomainKeyPair OMS { get { return _OMS; } }
        private static Beltaro.Tools.DomainKeyPair _OMS = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "4",
            DisplayName = "OMS"
        };

        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Showrooming]")]
        public static Beltaro.Tools.DomainKeyPair SHOWROOMING { get { return _SHOWROOMING; } }
        private static Beltaro.Tools.DomainKeyPair _SHOWROOMING = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "5",
            DisplayName = "Showrooming"
        };

        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Smart Sales]")]
        public static Beltaro.Tools.DomainKeyPair SMARTSALES { get { return _SMARTSALES; } }
        private static Beltaro.Tools.DomainKeyPair _SMARTSALES = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "6",
            DisplayName = "Smart Sales"
        };
        #endregion
    }
}
