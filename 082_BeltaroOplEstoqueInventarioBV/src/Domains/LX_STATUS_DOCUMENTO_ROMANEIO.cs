/*
 * Lists packing-list document statuses as eight codes, each with a label, an identifier and a
 * DomainKeyPair constant. GetValues and GetNames each build a new dictionary per call with the
 * same eight keys in the same order: 1 to 5, then 9, 10 and 12. A change to one code has to be
 * matched in the other method, the backing field and the attribute for that code. Nothing is
 * cached, so a caller may change a returned map without affecting anyone else.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    /// <summary>
    /// Packing-list document status. Codes are not contiguous: 6 to 8 and 11 are absent, so code
    /// order does not show the workflow order.
    /// </summary>
    public class LX_STATUS_DOCUMENTO_ROMANEIO
    {
        
        /// <summary>
        /// Keys are strings, so sorting them as text puts "10" and "12" before "2". Convert them to
        /// numbers before ordering.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Because each call builds a new map, edits to the result stay with that caller. A
            // repeated key would make Add throw, so each code appears only once.
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Em Elaboração");
            vals.Add("2", "Aguardando Nota Fiscal");
            vals.Add("3", "Aguardando Mercadoria");
            vals.Add("4", "Aguardando Autorização da NF");
            vals.Add("5", "Finalizado");
            vals.Add("9", "Cancelado");
            vals.Add("10", "Nota Espelho");
            vals.Add("12", "Em Criação");
            return vals;
        }
        
        /// <summary>
        /// Same eight keys as GetValues. The names drop accents and shorten some of the wording.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            // Labels and identifiers are linked only by their shared key. For example, key "2"
            // gives "Aguardando Nota Fiscal" from GetValues and "AguardandoNF" here.
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "EmElaboracao");
            names.Add("2", "AguardandoNF");
            names.Add("3", "AguardandoMercadoria");
            names.Add("4", "AguardandoAutorizacao");
            names.Add("5", "Finalizado");
            names.Add("9", "Cancelado");
            names.Add("10", "NotaEspelho");
            names.Add("12", "EmCriacao");
            return names;
        }
        
        /// <summary>
        /// The attribute repeats the constant's Value and DisplayName as separate literals, so a
        /// label change has to be made here, in the backing field and in GetValues together.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static DomainKeyPair EmElaboracao
        {
            get
            {
                return _EmElaboracao;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Aguardando Nota Fiscal]")]
        public static DomainKeyPair AguardandoNF
        {
            get
            {
                return _AguardandoNF;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Aguardando Mercadoria]")]
        public static DomainKeyPair AguardandoMercadoria
        {
            get
            {
                return _AguardandoMercadoria;
            }
        }
        
        [FunctionalPoint("Value[4];DisplayName[Aguardando Autorização da NF]")]
        public static DomainKeyPair AguardandoAutorizacao
        {
            get
            {
                return _AguardandoAutorizacao;
            }
        }
        
        /// <summary>
        /// LX_STATUS_INVENTARIO also has the label "Finalizado", but under code 4, so a value from
        /// one list cannot be looked up in the other.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Finalizado]")]
        public static DomainKeyPair Finalizado
        {
            get
            {
                return _Finalizado;
            }
        }
        
        /// <summary>
        /// LX_STATUS_NFE also has "Cancelado", but as code 11, so the same label does not imply the
        /// same code across lists.
        /// </summary>
        [FunctionalPoint("Value[9];DisplayName[Cancelado]")]
        public static DomainKeyPair Cancelado
        {
            get
            {
                return _Cancelado;
            }
        }

        /// <summary>
        /// LX_STATUS_NFE also has "Nota Espelho", but as code 18.
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Nota Espelho]")]
        public static DomainKeyPair NotaEspelho
        {
            get
            {
                return _NotaEspelho;
            }
        }

        [FunctionalPoint("Value[12];DisplayName[Em Criação]")]
        public static DomainKeyPair EmCriacao
        {
            get
            {
                return _EmCriacao;
            }
        }
        /// <summary>
        /// One shared instance per code, each with a Value equal to its dictionary key. "12" is the
        /// last code defined, even though it is named for creation.
        /// </summary>
        private static DomainKeyPair _EmElaboracao = new DomainKeyPair() { Value = "1", DisplayName = "Em Elaboração" };
        /// <summary>
        /// Each getter returns this same instance, so setting its Value or DisplayName changes it
        /// for every caller.
        /// </summary>
        private static DomainKeyPair _AguardandoNF = new DomainKeyPair() { Value = "2", DisplayName = "Aguardando Nota Fiscal" };
        private static DomainKeyPair _AguardandoMercadoria = new DomainKeyPair() { Value = "3", DisplayName = "Aguardando Mercadoria" };
        private static DomainKeyPair _AguardandoAutorizacao = new DomainKeyPair() { Value = "4", DisplayName = "Aguardando Autorização da NF" };
        private static DomainKeyPair _Finalizado = new DomainKeyPair() { Value = "5", DisplayName = "Finalizado" };
        private static DomainKeyPair _Cancelado = new DomainKeyPair() { Value = "9", DisplayName = "Cancelado" };
        private static DomainKeyPair _NotaEspelho = new DomainKeyPair() { Value = "10", DisplayName = "Nota Espelho" };
        private static DomainKeyPair _EmCriacao = new DomainKeyPair() { Value = "12", DisplayName = "Em Criação" };
    }

}
