/*
 * Describes the order management choice by the string codes "0" to "2", where "0" is the none
 * option, through two dictionaries and three shared DomainKeyPair instances. The keys are strings,
 * so GetValues()["2"] returns "OMS", while an unlisted key such as "3" makes the indexer throw
 * KeyNotFoundException and makes TryGetValue return false.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    #region CRIADO AUTOMATICO
    public class LX_TIPO_OMS
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("0", "Nenhum");
            dictionary.Add("1", "Zenratix");
            dictionary.Add("2", "OMS");
            return dictionary;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("0", "Nenhum");
            dictionary.Add("1", "Zenratix");
            dictionary.Add("2", "OMS");
            return dictionary;
        }

        /// <summary>
        /// Description: Nenhum
        /// </summary>
        [FunctionalPoint("Value[0];DisplayName[Nenhum]")]
        public static DomainKeyPair Nenhum
        {
            get { return _Nenhum; }
        }

        /// <summary>
        /// Description: Zenratix
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Zenratix]")]
        public static DomainKeyPair Zenratix
        {
            get { return _Zenratix; }
        }

        /// <summary>
        /// Description: OMS
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[OMS]")]
        public static DomainKeyPair OMS
        {
            get { return _OMS; }
        }

        #region [Variables]

        /// <summary>
        /// Static initializers run in this textual order before any static member is first used, so
        /// the properties above never see these fields unset. Each code here must match the one in
        /// its FunctionalPoint string.
        /// </summary>
        private static DomainKeyPair _Nenhum = new DomainKeyPair() { Value = "0", DisplayName = "Nenhum" };
        private static DomainKeyPair _Zenratix = new DomainKeyPair() { Value = "1", DisplayName = "Zenratix" };
        private static DomainKeyPair _OMS = new DomainKeyPair() { Value = "2", DisplayName = "OMS" };


        #endregion

    }
    #endregion
}
