/*
 * Defines seven confrontation statuses, codes "1" to "7", whose display texts compare a conference
 * with an NF. GetValues gives the display text for each code, and GetNames gives the property name
 * for each code. Each static property returns one DomainKeyPair built once from the private
 * fields. Members appear in the order 2, 5, 6, 7, 1, 3, 4 throughout the class, not in numeric
 * order.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.Domains
{
    public class LX_STATUS_CONFRONTO
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            // Entries are added starting at code "2", and the waiting status "1" is added fifth.
            // Anyone who needs the entries in numeric order must sort by key rather than rely on
            // how this dictionary was filled.
            vals.Add("2", "Conferência = NF");
            vals.Add("5", "Conferência > NF - Op1-Devolução");
            vals.Add("6", "Conferência > NF - Op2-Complementar");
            vals.Add("7", "Conferência < NF - Op1-Dev.Simbolica");
            vals.Add("1", "Aguarda Confronto");
            // The display texts for codes "3" and "4" end in a space, while codes "5" to "7" carry
            // an option suffix instead. Exact text matches must keep that trailing space.
            vals.Add("3", "Conferência > NF ");
            vals.Add("4", "Conferência < NF ");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Names pair with GetValues by key, not by position. For example, key "5" maps to
            // ConfMaiorQueNfOp1 here and to "Conferência > NF - Op1-Devolução" in GetValues.
            names.Add("2", "ConfIgualNf");
            names.Add("5", "ConfMaiorQueNfOp1");
            names.Add("6", "ConfMaiorQueNfOp2");
            names.Add("7", "ConfMenorQueNfOp1");
            names.Add("1", "AguardaConfronto");
            names.Add("3", "ConfMaiorQueNF");
            names.Add("4", "ConfMenorQueNF");
            return names;
        }
        
        [FunctionalPoint("Value[2];DisplayName[Conferência = NF]")]
        public static DomainKeyPair ConfIgualNf
        {
            get
            {
                return _ConfIgualNf;
            }
        }
        
        [FunctionalPoint("Value[5];DisplayName[Conferência > NF - Op1-Devolução]")]
        public static DomainKeyPair ConfMaiorQueNfOp1
        {
            get
            {
                return _ConfMaiorQueNfOp1;
            }
        }
        
        [FunctionalPoint("Value[6];DisplayName[Conferência > NF - Op2-Complementar]")]
        public static DomainKeyPair ConfMaiorQueNfOp2
        {
            get
            {
                return _ConfMaiorQueNfOp2;
            }
        }
        
        [FunctionalPoint("Value[7];DisplayName[Conferência < NF - Op1-Dev.Simbolica]")]
        public static DomainKeyPair ConfMenorQueNfOp1
        {
            get
            {
                return _ConfMenorQueNfOp1;
            }
        }
        
        [FunctionalPoint("Value[1];DisplayName[Aguarda Confronto]")]
        public static DomainKeyPair AguardaConfronto
        {
            get
            {
                return _AguardaConfronto;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Conferência > NF ]")]
        public static DomainKeyPair ConfMaiorQueNF
        {
            get
            {
                return _ConfMaiorQueNF;
            }
        }

        [FunctionalPoint("Value[4];DisplayName[Conferência < NF ]")]
        public static DomainKeyPair ConfMenorQueNF
        {
            get
            {
                return _ConfMenorQueNF;
            }
        }
        /// <summary>
        /// The properties return these shared instances. Their Value strings must stay equal to the
        /// dictionary keys and the attribute values; for example, _AguardaConfronto carries "1"
        /// even though it is declared fifth.
        /// </summary>
        private static DomainKeyPair _ConfIgualNf = new DomainKeyPair() { Value = "2", DisplayName = "Conferência = NF" };
        private static DomainKeyPair _ConfMaiorQueNfOp1 = new DomainKeyPair() { Value = "5", DisplayName = "Conferência > NF - Op1-Devolução" };
        private static DomainKeyPair _ConfMaiorQueNfOp2 = new DomainKeyPair() { Value = "6", DisplayName = "Conferência > NF - Op2-Complementar" };
        private static DomainKeyPair _ConfMenorQueNfOp1 = new DomainKeyPair() { Value = "7", DisplayName = "Conferência < NF - Op1-Dev.Simbolica" };
        private static DomainKeyPair _AguardaConfronto = new DomainKeyPair() { Value = "1", DisplayName = "Aguarda Confronto" };
        private static DomainKeyPair _ConfMaiorQueNF = new DomainKeyPair() { Value = "3", DisplayName = "Conferência > NF " };
        private static DomainKeyPair _ConfMenorQueNF = new DomainKeyPair() { Value = "4", DisplayName = "Conferência < NF " };
    }

}
