/*
 * Maps three string codes for a devolution filter, "1" first only, "2" second only and "3" all, to
 * display texts, to names and to static key-pair objects. GetValues builds its dictionary once
 * under a lock and reuses it. GetNames builds a new dictionary per call. The properties return
 * prebuilt pairs.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_SITUACAO_DEVOLUCAO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The check and the fill share the lock, so concurrent first calls produce a single
            // dictionary. Each later call returns it unchanged.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();

                domainValues.Add("1", "Somente Primeira Devolução");
                domainValues.Add("2", "Somente Segunda Devolução");
                domainValues.Add("3", "Todos");
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary with the same three keys as GetValues. For example, "2" maps to
        /// "SegundaDevolucao" here and to "Somente Segunda Devolução" there.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { 
			{ "1", "PrimeiraDevolucao" }
			, { "2", "SegundaDevolucao" }
			, { "3", "Todos" }
			 };
        }

		 /// <summary>
		 /// Each attribute string mirrors the Value and DisplayName of the pair field that follows
		 /// it.
		 /// </summary>
		 [Tools.FunctionalPoint("Value[1];DisplayName[Somente Primeira Devolução]")]
		public static Tools.DomainKeyPair PrimeiraDevolucao { get { return _PrimeiraDevolucao; } }
		 private static Tools.DomainKeyPair _PrimeiraDevolucao = new Tools.DomainKeyPair() { Value = "1", DisplayName = "Somente Primeira Devolução" };
		 [Tools.FunctionalPoint("Value[2];DisplayName[Somente Segunda Devolução]")]
		public static Tools.DomainKeyPair SegundaDevolucao { get { return _SegundaDevolucao; } }
		 private static Tools.DomainKeyPair _SegundaDevolucao = new Tools.DomainKeyPair() { Value = "2", DisplayName = "Somente Segunda Devolução" };
		 [Tools.FunctionalPoint("Value[3];DisplayName[Todos]")]
		public static Tools.DomainKeyPair Todos { get { return _Todos; } }
		 private static Tools.DomainKeyPair _Todos = new Tools.DomainKeyPair() { Value = "3", DisplayName = "Todos" };
    }
}
