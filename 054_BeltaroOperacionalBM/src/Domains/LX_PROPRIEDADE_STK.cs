/*
 * Lists four stock-ownership options coded "1" to "4". Each is a DomainKeyPair held in a private
 * static field and returned by a property of the same name, and GetValues and GetNames produce
 * code-keyed dictionaries of display text and property names.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_PROPRIEDADE_STK
    {
        /// <summary>
        /// Codes here begin at "1". LX_INDICADOR_PROPRIEDADE uses "0" for its own-stock option and
        /// "1" for the held-by-a-third-party option, so a code read for one class must not be
        /// decoded with the other.
        /// </summary>
        private static DomainKeyPair _Proprio = new DomainKeyPair { Value = "1", DisplayName = "Estoque Próprio" };
        private static DomainKeyPair _DeTerceiro = new DomainKeyPair { Value = "2", DisplayName = "Estoque de Terceiro" };
        private static DomainKeyPair _ComTerceiro = new DomainKeyPair { Value = "3", DisplayName = "Estoque com Terceiro" };
        /// <summary>
        /// Code "4" is a single value of its own for third-party stock held by another third party;
        /// it is not a combination of "2" and "3".
        /// </summary>
        private static DomainKeyPair _DeTerceiroComTerceiro = new DomainKeyPair { Value = "4", DisplayName = "Estoque de Terceiro com Terceiro" };

        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Estoque Próprio");
            returnValue.Add("2", "Estoque de Terceiro");
            returnValue.Add("3", "Estoque com Terceiro");
            returnValue.Add("4", "Estoque de Terceiro com Terceiro");
            return returnValue;
        }

        /// <summary>
        /// GetNames()["4"] returns "DeTerceiroComTerceiro", matching the property name exactly.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Proprio");
            returnValue.Add("2", "DeTerceiro");
            returnValue.Add("3", "ComTerceiro");
            returnValue.Add("4", "DeTerceiroComTerceiro");
            return returnValue;
        }

        ///<summary>
        /// Estoque Próprio
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Estoque Próprio]")]
        public static DomainKeyPair Proprio { get { return _Proprio; } }

        ///<summary>
        /// Estoque de Terceiro
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Estoque de Terceiro]")]
        public static DomainKeyPair DeTerceiro { get { return _DeTerceiro; } }

        ///<summary>
        /// Estoque com Terceiro
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Estoque com Terceiro]")]
        public static DomainKeyPair ComTerceiro { get { return _ComTerceiro; } }

        ///<summary>
        /// Estoque de Terceiro com Terceiro
        ///</summary>
        [FunctionalPoint("Value[4];DisplayName[Estoque de Terceiro com Terceiro]")]
        public static DomainKeyPair DeTerceiroComTerceiro { get { return _DeTerceiroComTerceiro; } }
    }
}
