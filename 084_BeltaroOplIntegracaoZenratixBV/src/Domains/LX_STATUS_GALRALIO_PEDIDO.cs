/*
 * Defines eight status codes, with keys "1" to "7" and "9", each paired with Portuguese display
 * text. GetValues builds the key-to-text dictionary once and hands the same instance back on every
 * later call. GetNames builds a key-to-identifier dictionary on every call. Each code also has a
 * static DomainKeyPair property backed by a field set at type initialisation. A code's key and
 * text appear in four places, the GetValues entry, the GetNames entry, the FunctionalPoint string
 * and the backing field, so changing a code means changing all four.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains
{
    public class LX_STATUS_GALRALIO_PEDIDO
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Returns the shared instance, so a caller that adds or removes entries changes the list
        /// that every later caller sees.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // This is the lazy cache, built under a lock, described for the other lists. Adding a
            // duplicate key throws and leaves the field partly filled.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // There is no key "8": GetValues()["8"] throws KeyNotFoundException, so code that
                // steps through the numbers must skip it or use TryGetValue.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Aguardando Recebimento");
                domainValues.Add("3", "Aprovação Externa");
                domainValues.Add("2", "Aprovação Interna");
                domainValues.Add("9", "Cancelado");
                domainValues.Add("1", "Em Elaboração");
                // This is the one code whose GetNames identifier, "EmTransito", is not a squeezed
                // form of its display text.
                domainValues.Add("5", "Já Faturado e em trânsito");
                domainValues.Add("6", "Encerrado");
                domainValues.Add("7", "Não Aprovado Internamente");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary on each call, keyed like GetValues, whose values are the property
            // names below.
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("4", "AguardandoRecebimento");
            enumNames.Add("3", "AprovacaoExterna");
            enumNames.Add("2", "AprovacaoInterna");
            enumNames.Add("9", "Cancelado");
            enumNames.Add("1", "EmElaboracao");
            enumNames.Add("5", "EmTransito");
            enumNames.Add("6", "Encerrado");
            enumNames.Add("7", "NaoAprovadoInternamente");
            return enumNames;
        }

        [FunctionalPoint("Value[4];DisplayName[Aguardando Recebimento]")]
        public static DomainKeyPair AguardandoRecebimento
        {
            get { return _AguardandoRecebimento; }
        }

        [FunctionalPoint("Value[3];DisplayName[Aprovação Externa]")]
        public static DomainKeyPair AprovacaoExterna
        {
            get { return _AprovacaoExterna; }
        }

        [FunctionalPoint("Value[2];DisplayName[Aprovação Interna]")]
        public static DomainKeyPair AprovacaoInterna
        {
            get { return _AprovacaoInterna; }
        }

        [FunctionalPoint("Value[9];DisplayName[Cancelado]")]
        public static DomainKeyPair Cancelado
        {
            get { return _Cancelado; }
        }

        [FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static DomainKeyPair EmElaboracao
        {
            get { return _EmElaboracao; }
        }

        /// <summary>
        /// The property name EmTransito matches GetNames, not the display text in the attribute.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Já Faturado e em trânsito]")]
        public static DomainKeyPair EmTransito
        {
            get { return _EmTransito; }
        }

        [FunctionalPoint("Value[6];DisplayName[Encerrado]")]
        public static DomainKeyPair Encerrado
        {
            get { return _Encerrado; }
        }

        [FunctionalPoint("Value[7];DisplayName[Não Aprovado Internamente]")]
        public static DomainKeyPair NaoAprovadoInternamente
        {
            get { return _NaoAprovadoInternamente; }
        }

        /// <summary>
        /// Field initializers run in order before any static getter reads them, so no property
        /// returns null.
        /// </summary>
        private static DomainKeyPair _AguardandoRecebimento = new DomainKeyPair() { Value = "4", DisplayName = "Aguardando Recebimento" };
        private static DomainKeyPair _AprovacaoExterna = new DomainKeyPair() { Value = "3", DisplayName = "Aprovação Externa" };
        private static DomainKeyPair _AprovacaoInterna = new DomainKeyPair() { Value = "2", DisplayName = "Aprovação Interna" };
        private static DomainKeyPair _Cancelado = new DomainKeyPair() { Value = "9", DisplayName = "Cancelado" };
        private static DomainKeyPair _EmElaboracao = new DomainKeyPair() { Value = "1", DisplayName = "Em Elaboração" };
        private static DomainKeyPair _EmTransito = new DomainKeyPair() { Value = "5", DisplayName = "Já Faturado e em trânsito" };
        private static DomainKeyPair _Encerrado = new DomainKeyPair() { Value = "6", DisplayName = "Encerrado" };
        private static DomainKeyPair _NaoAprovadoInternamente = new DomainKeyPair() { Value = "7", DisplayName = "Não Aprovado Internamente" };
    }
}
