/*
 * Lists the ways a media item can be used as seven entries with codes "1" to "5", "8" and "9",
 * each a static DomainKeyPair property over a private static field. The codes skip "6" and "7", so
 * a loop from 1 to 9 would hit two undefined keys. GetValues maps each code to its display label
 * and GetNames maps it to the property name. Both dictionaries repeat the codes written in the
 * attributes and fields.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class UsoMultimidia
    {
        /// <summary>
        /// Property names are the labels with accents and spaces removed, so "Catálogo" is named
        /// Catalogo, and an accent-sensitive text comparison will not treat the two as equal.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Catálogo]")]
        public static DomainKeyPair Catalogo
        {
            get { return _Catalogo; }
        }
        private static DomainKeyPair _Catalogo = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Catálogo"
        };
        [FunctionalPoint("Value[2];DisplayName[Detalhe]")]
        public static DomainKeyPair Detalhe
        {
            get { return _Detalhe; }
        }
        private static DomainKeyPair _Detalhe = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Detalhe"
        };
        [FunctionalPoint("Value[3];DisplayName[Miniatura]")]
        public static DomainKeyPair Miniatura
        {
            get { return _Miniatura; }
        }
        private static DomainKeyPair _Miniatura = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Miniatura"
        };
        [FunctionalPoint("Value[4];DisplayName[Zoom de Lente]")]
        public static DomainKeyPair ZoomLente
        {
            get { return _ZoomLente; }
        }
        private static DomainKeyPair _ZoomLente = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Zoom de Lente"
        };
        [FunctionalPoint("Value[5];DisplayName[Zoom Ampliado]")]
        public static DomainKeyPair ZoomAmpliado
        {
            get { return _ZoomAmpliado; }
        }
        private static DomainKeyPair _ZoomAmpliado = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Zoom Ampliado"
        };
        /// <summary>
        /// The codes jump from "5" to "8" here; no entry in this class uses "6" or "7".
        /// </summary>
        [FunctionalPoint("Value[8];DisplayName[Matriz Mínima]")]
        public static DomainKeyPair MatrizMinima
        {
            get { return _MatrizMinima; }
        }
        private static DomainKeyPair _MatrizMinima = new DomainKeyPair
        {
            Value = "8",
            DisplayName = "Matriz Mínima"
        };
        /// <summary>
        /// The label "Look View" has a space that the name LookView drops.
        /// </summary>
        [FunctionalPoint("Value[9];DisplayName[Look View]")]
        public static DomainKeyPair LookView
        {
            get { return _LookView; }
        }
        private static DomainKeyPair _LookView = new DomainKeyPair
        {
            Value = "9",
            DisplayName = "Look View"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Returns a new dictionary on each call. With the default comparer, looking up "6" or
            // "7" throws KeyNotFoundException through the indexer, and TryGetValue returns false.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "Catálogo");
            retornoGeral.Add("2", "Detalhe");
            retornoGeral.Add("3", "Miniatura");
            retornoGeral.Add("4", "Zoom de Lente");
            retornoGeral.Add("5", "Zoom Ampliado");
            retornoGeral.Add("8", "Matriz Mínima");
            retornoGeral.Add("9", "Look View");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Worked example: code "4" gives "Zoom de Lente" from GetValues and "ZoomLente" from
            // GetNames. Only codes "2" and "3" have the same text in both dictionaries.
            retornoGeral.Add("1", "Catalogo");
            retornoGeral.Add("2", "Detalhe");
            retornoGeral.Add("3", "Miniatura");
            retornoGeral.Add("4", "ZoomLente");
            retornoGeral.Add("5", "ZoomAmpliado");
            retornoGeral.Add("8", "MatrizMinima");
            retornoGeral.Add("9", "LookView");

            return retornoGeral;
        }
    }
}
