/*
 * Holds the electronic-invoice status list: eighteen codes, each with a label from GetValues, an
 * identifier from GetNames and a DomainKeyPair constant whose attribute repeats the same value and
 * label. GetValues fills one static dictionary on its first call under a lock and returns that
 * same instance from then on, while GetNames builds a new dictionary on every call. Both methods
 * add keys in the same order, which does not follow the codes, so a caller that needs code order
 * has to parse the keys and sort them as numbers. Adding or changing a code means editing
 * GetValues, GetNames, the backing field and the attribute alike.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    /// <summary>
    /// Electronic invoice status. The codes run from 1 to 18 (17: divergence between UX and MID-e), and they are added in
    /// label order. Numeric order in the store differs from string key order, so "10" sorts before
    /// "2" when keys are sorted as text.
    /// </summary>
    public class LX_STATUS_NFE {
        /// <summary>
        /// Null until the first GetValues call, then the one shared map. An entry a caller adds or
        /// removes is seen by every later caller, and GetNames does not reflect such changes.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        /// <summary>
        /// Static, so all callers share one lock, and only GetValues uses it.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // Shared lazy table with seventeen entries. Each key must appear exactly once, since a
            // repeat throws on the first call and leaves the static field already assigned to a
            // partly filled dictionary.
            lock (domainValuesLock) {
            // The check runs inside the lock, so only one thread fills the table. A caller that
            // arrives during the fill waits and then finds the field already set.
            if (domainValues == null) {
                // The field is assigned before the Adds. While the lock is held, no other
                // GetValues caller can read it in between.
                domainValues = new Dictionary<string, string>();
                // Labels keep their accents, as in "Informações", while the matching GetNames
                // identifier drops them.
                domainValues.Add("14", "Aguardando Informações");
                domainValues.Add("8", "Autorizado");
                domainValues.Add("5", "Autorizando");
                domainValues.Add("11", "Cancelado");
                domainValues.Add("7", "Consultando");
                domainValues.Add("13", "Denegado");
                // The code name "ErroComunicacaoMID" is shortened from the label, so the label
                // text cannot be used to derive the name.
                domainValues.Add("9", "Erro na Comunicação com o MID-e");
                // The error statuses are 2, 9 and 10, so they do not form a code range, and a test
                // for an error state has to list each code.
                domainValues.Add("10", "Erro da SEFAZ");
                domainValues.Add("2", "Erro na Solicitação do XML");
                domainValues.Add("12", "Inutilizado");
                // Code "16" marks a paper invoice. It is kept in the same domain as the electronic
                // statuses, so a check for electronic processing has to exclude it explicitly.
                domainValues.Add("16", "NF não Eletrônica");
                // Codes 17 and 18 are added right after 16, so from here on the insertion order no
                // longer follows the labels alphabetically.
                domainValues.Add("17", "Divergência NF-e entre UX x MID-e");
                domainValues.Add("18", "Nota Espelho");
                // The pending codes are 4 and 6, and the codes just above them are Autorizando (5)
                // and Consultando (7), so each pending code is one below its in-progress code.
                domainValues.Add("4", "Pendente de Autorização");
                domainValues.Add("6", "Pendente de Consulta");
                domainValues.Add("15", "Recebimento de NF-e de Entrada");
                domainValues.Add("3", "Solicitando XML");
                // Code 1, the lowest, is added last. Codes 1, 3 and 2 (Solicitar, Solicitando and
                // Erro na Solicitação do XML) are the XML request statuses.
                domainValues.Add("1", "Solicitar XML");
            }
            }
            
            // Outside the lock, but the field is never reassigned after the fill, so every call
            // returns the same instance.
            return domainValues;
        }

        /// <summary>
        /// Fresh dictionary on each call, and it must stay key-for-key with GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            // Unlike GetValues this map is not cached, so each caller owns its copy. Its key order
            // repeats GetValues entry for entry.
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("14", "AguardandoInformacoes");
            _domainNames.Add("8", "Autorizado");
            _domainNames.Add("5", "Autorizando");
            _domainNames.Add("11", "Cancelado");
            _domainNames.Add("7", "Consultando");
            _domainNames.Add("13", "Denegado");
            _domainNames.Add("9", "ErroComunicacaoMID");
            _domainNames.Add("10", "ErroSEFAZ");
            _domainNames.Add("2", "ErroSolicitarXML");
            _domainNames.Add("12", "Inutilizado");
            _domainNames.Add("16", "NfNaoEletronica");
            // DivUXxMIDe is a short form of the label "Divergência NF-e entre UX x MID-e". The
            // identifier, the property and the backing field all use this exact spelling.
            _domainNames.Add("17", "DivUXxMIDe");
            _domainNames.Add("18", "NotaEspelho");
            _domainNames.Add("4", "PendenteAutorizacao");
            _domainNames.Add("6", "PendenteConsulta");
            _domainNames.Add("15", "RecebimentoNFeEntrada");
            _domainNames.Add("3", "SolicitandoXML");
            _domainNames.Add("1", "SolicitarXML");
            return _domainNames;
        }
        
        /// <summary>
        /// Each backing field is created once for the type and shared. The getter returns the
        /// instance itself, so a write to its Value or DisplayName reaches every caller.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AguardandoInformacoes = new Beltaro.Tools.DomainKeyPair{ Value="14", DisplayName="Aguardando Informações" };
        /// <summary>
        /// The attribute text repeats the field's Value and DisplayName as separate literals, so
        /// both have to change together.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[14];DisplayName[Aguardando Informações]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoInformacoes { 
            get {return _AguardandoInformacoes;}  
        }
        
        /// <summary>
        /// Autorizado (8) and Autorizando (5) differ by only two letters, so comparisons should go
        /// by Value and not by a typed name.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Autorizado = new Beltaro.Tools.DomainKeyPair{ Value="8", DisplayName="Autorizado" };
        [Beltaro.Tools.FunctionalPoint("Value[8];DisplayName[Autorizado]")]
        public static Beltaro.Tools.DomainKeyPair Autorizado { 
            get {return _Autorizado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Autorizando = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Autorizando" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Autorizando]")]
        public static Beltaro.Tools.DomainKeyPair Autorizando { 
            get {return _Autorizando;}  
        }
        
        /// <summary>
        /// Cancelado (11), Inutilizado (12) and Denegado (13) fill the range 11 to 13.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Cancelado = new Beltaro.Tools.DomainKeyPair{ Value="11", DisplayName="Cancelado" };
        [Beltaro.Tools.FunctionalPoint("Value[11];DisplayName[Cancelado]")]
        public static Beltaro.Tools.DomainKeyPair Cancelado { 
            get {return _Cancelado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Consultando = new Beltaro.Tools.DomainKeyPair{ Value="7", DisplayName="Consultando" };
        [Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Consultando]")]
        public static Beltaro.Tools.DomainKeyPair Consultando { 
            get {return _Consultando;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Denegado = new Beltaro.Tools.DomainKeyPair{ Value="13", DisplayName="Denegado" };
        [Beltaro.Tools.FunctionalPoint("Value[13];DisplayName[Denegado]")]
        public static Beltaro.Tools.DomainKeyPair Denegado { 
            get {return _Denegado;}  
        }
        
        /// <summary>
        /// Label, initializer and attribute must carry the same text, including the hyphen in
        /// "MID-e".
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _ErroComunicacaoMID = new Beltaro.Tools.DomainKeyPair{ Value="9", DisplayName="Erro na Comunicação com o MID-e" };
        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Erro na Comunicação com o MID-e]")]
        public static Beltaro.Tools.DomainKeyPair ErroComunicacaoMID { 
            get {return _ErroComunicacaoMID;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _ErroSEFAZ = new Beltaro.Tools.DomainKeyPair{ Value="10", DisplayName="Erro da SEFAZ" };
        [Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Erro da SEFAZ]")]
        public static Beltaro.Tools.DomainKeyPair ErroSEFAZ { 
            get {return _ErroSEFAZ;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _ErroSolicitarXML = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Erro na Solicitação do XML" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Erro na Solicitação do XML]")]
        public static Beltaro.Tools.DomainKeyPair ErroSolicitarXML { 
            get {return _ErroSolicitarXML;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Inutilizado = new Beltaro.Tools.DomainKeyPair{ Value="12", DisplayName="Inutilizado" };
        [Beltaro.Tools.FunctionalPoint("Value[12];DisplayName[Inutilizado]")]
        public static Beltaro.Tools.DomainKeyPair Inutilizado { 
            get {return _Inutilizado;}  
        }
        
        /// <summary>
        /// The label keeps the tilde in "não" and the circumflex in "Eletrônica", while the
        /// identifier NfNaoEletronica drops both.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NfNaoEletronica = new Beltaro.Tools.DomainKeyPair{ Value="16", DisplayName="NF não Eletrônica" };
        [Beltaro.Tools.FunctionalPoint("Value[16];DisplayName[NF não Eletrônica]")]
        public static Beltaro.Tools.DomainKeyPair NfNaoEletronica { 
            get {return _NfNaoEletronica;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _DivUXxMIDe = new Beltaro.Tools.DomainKeyPair{ Value="17", DisplayName="Divergência NF-e entre UX x MID-e" };
        [Beltaro.Tools.FunctionalPoint("Value[17];DisplayName[Divergência NF-e entre UX x MID-e]")]
        public static Beltaro.Tools.DomainKeyPair DivUXxMIDe { 
            get {return _DivUXxMIDe;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _NotaEspelho = new Beltaro.Tools.DomainKeyPair{ Value="18", DisplayName="Nota Espelho" };
        [Beltaro.Tools.FunctionalPoint("Value[18];DisplayName[Nota Espelho]")]
        public static Beltaro.Tools.DomainKeyPair NotaEspelho { 
            get {return _NotaEspelho;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _PendenteAutorizacao = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Pendente de Autorização" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Pendente de Autorização]")]
        public static Beltaro.Tools.DomainKeyPair PendenteAutorizacao { 
            get {return _PendenteAutorizacao;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _PendenteConsulta = new Beltaro.Tools.DomainKeyPair{ Value="6", DisplayName="Pendente de Consulta" };
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Pendente de Consulta]")]
        public static Beltaro.Tools.DomainKeyPair PendenteConsulta { 
            get {return _PendenteConsulta;}  
        }
        
        /// <summary>
        /// The identifier writes "NFe" without the hyphen that the label has in "NF-e".
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _RecebimentoNFeEntrada = new Beltaro.Tools.DomainKeyPair{ Value="15", DisplayName="Recebimento de NF-e de Entrada" };
        [Beltaro.Tools.FunctionalPoint("Value[15];DisplayName[Recebimento de NF-e de Entrada]")]
        public static Beltaro.Tools.DomainKeyPair RecebimentoNFeEntrada { 
            get {return _RecebimentoNFeEntrada;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _SolicitandoXML = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Solicitando XML" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Solicitando XML]")]
        public static Beltaro.Tools.DomainKeyPair SolicitandoXML { 
            get {return _SolicitandoXML;}  
        }
        
        /// <summary>
        /// SolicitarXML holds "1", the lowest code, but is the last field declared, because the
        /// fields follow GetValues order and not the codes.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _SolicitarXML = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Solicitar XML" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Solicitar XML]")]
        public static Beltaro.Tools.DomainKeyPair SolicitarXML { 
            get {return _SolicitarXML;}  
        }
        
    }
}
