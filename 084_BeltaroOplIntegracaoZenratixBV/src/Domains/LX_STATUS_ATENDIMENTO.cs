/*
 * Lists four status codes, "0" to "3", each with Portuguese display text, and offers them as the
 * cached GetValues dictionary, the freshly built GetNames dictionary and four static DomainKeyPair
 * properties. Each code repeats its key and text in the dictionary, the FunctionalPoint string and
 * the backing field, so all of these places have to change together.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains
{
    public class LX_STATUS_ATENDIMENTO
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // This is the lazy, shared cache, built under a lock. Callers must not change the
            // returned dictionary.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // "0" is a real entry, so GetValues()["0"] returns "Indefinido", while a missing
                // key such as "4" throws KeyNotFoundException unless TryGetValue is used.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Atendimento Concluído");
                domainValues.Add("1", "Atendimento em Andamento");
                domainValues.Add("2", "Atendimento Suspenso");
                domainValues.Add("0", "Indefinido");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Built anew on each call, so callers may change it; the identifiers match the
            // property names below, so "3" gives "AtendimentoConcluido".
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("3", "AtendimentoConcluido");
            enumNames.Add("1", "AtendimentoEmAndamento");
            enumNames.Add("2", "AtendimentoSuspenso");
            enumNames.Add("0", "Indefinido");
            return enumNames;
        }

        [FunctionalPoint("Value[3];DisplayName[Atendimento Concluído]")]
        public static DomainKeyPair AtendimentoConcluido
        {
            get { return _AtendimentoConcluido; }
        }

        [FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static DomainKeyPair AtendimentoEmAndamento
        {
            get { return _AtendimentoEmAndamento; }
        }

        [FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static DomainKeyPair AtendimentoSuspenso
        {
            get { return _AtendimentoSuspenso; }
        }

        [FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static DomainKeyPair Indefinido
        {
            get { return _Indefinido; }
        }

        /// <summary>
        /// Initialised before any static getter can read them, so the properties above never return
        /// null.
        /// </summary>
        private static DomainKeyPair _AtendimentoConcluido = new DomainKeyPair() { Value = "3", DisplayName = "Atendimento Concluído" };
        private static DomainKeyPair _AtendimentoEmAndamento = new DomainKeyPair() { Value = "1", DisplayName = "Atendimento em Andamento" };
        private static DomainKeyPair _AtendimentoSuspenso = new DomainKeyPair() { Value = "2", DisplayName = "Atendimento Suspenso" };
        private static DomainKeyPair _Indefinido = new DomainKeyPair() { Value = "0", DisplayName = "Indefinido" };
    }
}
