/*
 * Enumerates seven layout arrangements built from a data grid and a form: grid only, form only,
 * four placements of the grid beside, above or below the form, and a default. Each is a static
 * DomainKeyPair property over a private static field, with codes "1" to "7" as Value and
 * Portuguese labels as DisplayName. GetValues returns code-to-label and GetNames returns
 * code-to-property-name. Every code is written out again in the attributes and in both
 * dictionaries.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class TipoLayoutDependente
    {
        [FunctionalPoint("Value[1];DisplayName[Grade de Dados]")]
        public static DomainKeyPair GridLayout
        {
            get { return _GridLayout; }
        }
        private static DomainKeyPair _GridLayout = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Grade de Dados"
        };
        /// <summary>
        /// Code "2" is the form-only arrangement. Its property is ColumnsLayout while its label
        /// reads as a form, so "ColumnsLayout" in the combined names below is the form side.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Formulário]")]
        public static DomainKeyPair ColumnsLayout
        {
            get { return _ColumnsLayout; }
        }
        private static DomainKeyPair _ColumnsLayout = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Formulário"
        };
        /// <summary>
        /// Codes 3 to 6 fix where the grid sits and put the form opposite it: 3 has the grid on the
        /// left, 4 on top, 5 on the right and 6 at the bottom. So 3 and 5 mirror each other, as do
        /// 4 and 6.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Grade de Dados à Esquerda/Formulário à Direita]")]
        public static DomainKeyPair LeftGridLayout_RightColumnsLayout
        {
            get { return _LeftGridLayout_RightColumnsLayout; }
        }
        private static DomainKeyPair _LeftGridLayout_RightColumnsLayout = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Grade de Dados à Esquerda/Formulário à Direita"
        };
        [FunctionalPoint("Value[4];DisplayName[Grade de Dados em Cima/Formulário em Baixo]")]
        public static DomainKeyPair TopGridLayout_BottomColumnsLayout
        {
            get { return _TopGridLayout_BottomColumnsLayout; }
        }
        private static DomainKeyPair _TopGridLayout_BottomColumnsLayout = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Grade de Dados em Cima/Formulário em Baixo"
        };
        [FunctionalPoint("Value[5];DisplayName[Grade de Dados à Direita/Formulário à Esquerda]")]
        public static DomainKeyPair RightGridLayout_LeftColumnsLayout
        {
            get { return _RightGridLayout_LeftColumnsLayout; }
        }
        private static DomainKeyPair _RightGridLayout_LeftColumnsLayout = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Grade de Dados à Direita/Formulário à Esquerda"
        };
        [FunctionalPoint("Value[6];DisplayName[Grade de Dados em Baixo/Formulário em Cima]")]
        public static DomainKeyPair BottomGridLayout_TopColumnsLayout
        {
            get { return _BottomGridLayout_TopColumnsLayout; }
        }
        private static DomainKeyPair _BottomGridLayout_TopColumnsLayout = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "Grade de Dados em Baixo/Formulário em Cima"
        };
        /// <summary>
        /// Code "7" is the last entry and is labelled "Padrão"; nothing in this class maps it to
        /// any of the codes 1 to 6.
        /// </summary>
        [FunctionalPoint("Value[7];DisplayName[Padrão]")]
        public static DomainKeyPair Default
        {
            get { return _Default; }
        }
        private static DomainKeyPair _Default = new DomainKeyPair
        {
            Value = "7",
            DisplayName = "Padrão"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // A new dictionary is returned on each call. GetValues()["4"] is "Grade de Dados em
            // Cima/Formulário em Baixo", while GetNames()["4"] is
            // "TopGridLayout_BottomColumnsLayout".
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "Grade de Dados");
            retornoGeral.Add("2", "Formulário");
            retornoGeral.Add("3", "Grade de Dados à Esquerda/Formulário à Direita");
            retornoGeral.Add("4", "Grade de Dados em Cima/Formulário em Baixo");
            retornoGeral.Add("5", "Grade de Dados à Direita/Formulário à Esquerda");
            retornoGeral.Add("6", "Grade de Dados em Baixo/Formulário em Cima");
            retornoGeral.Add("7", "Padrão");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Names put an underscore between the grid part and the form part. The position words
            // in each part match the slash-separated halves of the label for the same code.
            retornoGeral.Add("1", "GridLayout");
            retornoGeral.Add("2", "ColumnsLayout");
            retornoGeral.Add("3", "LeftGridLayout_RightColumnsLayout");
            retornoGeral.Add("4", "TopGridLayout_BottomColumnsLayout");
            retornoGeral.Add("5", "RightGridLayout_LeftColumnsLayout");
            retornoGeral.Add("6", "BottomGridLayout_TopColumnsLayout");
            retornoGeral.Add("7", "Default");

            return retornoGeral;
        }
    }
}
