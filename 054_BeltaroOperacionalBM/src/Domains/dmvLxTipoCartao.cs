/*
 * Lists four payment kinds under the codes "1" to "4": credit card, debit card, a stored balance
 * and Pix. GetValues returns the display text, and GetNames the identifiers that match the
 * property names. The four properties return DomainKeyPair objects from the static fields, and
 * both Get methods build a new dictionary on each call.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class dmvLxTipoCartao
    {
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Cartão de Crédito");
            values.Add("2", "Cartão de débito");
            values.Add("3", "Saldo (Moedeiro)");
            values.Add("4", "Pix");

            return values;
        }

        /// <summary>
        /// Names are the display text with spaces and accents removed, so "Cartão de Crédito"
        /// becomes Cartaodecredito. The exception is "3", where the parenthesized "(Moedeiro)" is
        /// dropped and only Saldo remains.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Cartaodecredito");
            values.Add("2", "Cartaodedebito");
            values.Add("3", "Saldo");
            values.Add("4", "Pix");

            return values;
        }

        [FunctionalPoint("Value[1];DisplayName[Cartão de Crédito]")]
        public static DomainKeyPair Cartaodecredito { get { return _Cartaodecredito; } }

        [FunctionalPoint("Value[2];DisplayName[Cartão de débito]")]
        public static DomainKeyPair Cartaodedebito { get { return _Cartaodedebito; } }

        [FunctionalPoint("Value[3];DisplayName[Saldo (Moedeiro)]")]
        public static DomainKeyPair Saldo { get { return _Saldo; } }

        [FunctionalPoint("Value[4];DisplayName[Pix]")]
        public static DomainKeyPair Pix { get { return _Pix; } }

        #region Variaveis Auxiliares
        private static DomainKeyPair _Cartaodecredito = new DomainKeyPair() { Value = "1", DisplayName = "Cartão de Crédito" };
        private static DomainKeyPair _Cartaodedebito = new DomainKeyPair() { Value = "2", DisplayName = "Cartão de débito" };
        /// <summary>
        /// The display text keeps the parenthesized part, even though the property and the name use
        /// only Saldo.
        /// </summary>
        private static DomainKeyPair _Saldo = new DomainKeyPair() { Value = "3", DisplayName = "Saldo (Moedeiro)" };
        private static DomainKeyPair _Pix = new DomainKeyPair() { Value = "4", DisplayName = "Pix" };
        #endregion Variaveis Auxiliares

    }
}
