/*
 * Lists the freight modes as string codes and gives each one three views: GetValues pairs the code
 * with its display text, GetNames pairs it with the matching property name, and each property
 * returns one shared DomainKeyPair. The codes are not consecutive; they are inserted as "100",
 * "1", "2", "9", "3", "4". Each code appears in both dictionaries, in its FunctionalPoint text and
 * in its field. Nothing here links those copies, so an edit to one must be made to all of them.
 */
using System.Collections.Generic;

using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class LX_MODALIDADE_FRETE
    {
        /// <summary>
        /// Builds a fresh dictionary on each call. Add would throw ArgumentException if a code were
        /// listed twice.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("100", "Contratação do Frete por conta do Remetente (CIF)");
            retorno.Add("1", "Contratação do Frete por conta do Destinatário (FOB)");
            retorno.Add("2", "Contratação do Frete por conta de Terceiros");
            retorno.Add("9", "Sem Ocorrência de Transporte");
            retorno.Add("3", "Transporte Próprio por conta do Remetente");
            retorno.Add("4", "Transporte Próprio por conta do Destinatário");
            return retorno;
        }

        /// <summary>
        /// The keys match GetValues, and each value is an exact property name. For example, key "3"
        /// yields "TranspPropPorContaTerceiro", whose display text reads "Transporte Próprio por
        /// conta do Remetente".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("100", "PorContaEmitente");
            retorno.Add("1", "PorContaDestinatário");
            retorno.Add("2", "PorContaTerceiros");
            retorno.Add("9", "SemFrete");
            retorno.Add("3", "TranspPropPorContaTerceiro");
            retorno.Add("4", "TranspPropPorContaDestinatario");
            return retorno;
        }
		
        #region Listagem dos possíveis valores do campo LX_MODALIDADE_FRETE

        [FunctionalPoint("Value[100];DisplayName[Contratação do Frete por conta do Remetente (CIF)]")]
        public static DomainKeyPair PorContaEmitente { get { return _PorContaEmitente; } }

        [FunctionalPoint("Value[1];DisplayName[Contratação do Frete por conta do Destinatário (FOB)]")]
        public static DomainKeyPair PorContaDestinatário { get { return _PorContaDestinatário; } }

        [FunctionalPoint("Value[2];DisplayName[Contratação do Frete por conta de Terceiros]")]
        public static DomainKeyPair PorContaTerceiros { get { return _PorContaTerceiros; } }

        [FunctionalPoint("Value[9];DisplayName[Sem Ocorrência de Transporte]")]
        public static DomainKeyPair SemFrete { get { return _SemFrete; } }

        [FunctionalPoint("Value[3];DisplayName[Transporte Próprio por conta do Remetente]")]
        public static DomainKeyPair TranspPropPorContaTerceiro { get { return _TranspPropPorContaTerceiro; } }

        [FunctionalPoint("Value[4];DisplayName[Transporte Próprio por conta do Destinatário]")]
        public static DomainKeyPair TranspPropPorContaDestinatario { get { return _TranspPropPorContaDestinatario; } }

        /// <summary>
        /// Six field initializers on one line, run once at type initialization. Each property
        /// getter returns its field's single instance, so a change to that instance's Value or
        /// DisplayName is seen by every caller.
        /// </summary>
        private static DomainKeyPair _PorContaEmitente = new DomainKeyPair(){ Value = "100", DisplayName = "Contratação do Frete por conta do Remetente (CIF)"};private static DomainKeyPair _PorContaDestinatário = new DomainKeyPair(){ Value = "1", DisplayName = "Contratação do Frete por conta do Destinatário (FOB)"};private static DomainKeyPair _PorContaTerceiros = new DomainKeyPair(){ Value = "2", DisplayName = "Contratação do Frete por conta de Terceiros"};private static DomainKeyPair _SemFrete = new DomainKeyPair(){ Value = "9", DisplayName = "Sem Ocorrência de Transporte"};private static DomainKeyPair _TranspPropPorContaTerceiro = new DomainKeyPair(){ Value = "3", DisplayName = "Transporte Próprio por conta do Remetente"};private static DomainKeyPair _TranspPropPorContaDestinatario = new DomainKeyPair(){ Value = "4", DisplayName = "Transporte Próprio por conta do Destinatário"};

        #endregion
    }
}
