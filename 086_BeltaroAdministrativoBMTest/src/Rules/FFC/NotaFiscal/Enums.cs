/*
 * Declares the two nested enums used by the invoice tests: one for the tax type of an item and one
 * for whether an invoice is incoming or outgoing. Both give every member an explicit integer
 * starting at 1, so the default value 0 is not a named member of either.
 */
namespace Beltaro.Administrativo.BM.Test.Rules.FFC.NotaFiscal
{
    /// <summary>
    /// Classe criada para setar estes dois campos quando se espelha uma nota.
    /// </summary>
    public class Enums
    {

        /// <summary>
        /// Empty constructor; the enums are nested types, reached as Enums.enumImpostoTipoTest or
        /// Enums.tipoNota without creating an instance.
        /// </summary>
        public Enums() {
        }

        /// <summary>
        /// Enumerador de Imposto Tipo para o teste
        /// </summary>
        public enum enumImpostoTipoTest {
            /// <summary>
            /// The numbers run from 1 to 37 but do not follow the code in each name (Itens_ICMS_00
            /// is 8, Itens_ICMS_20 is 1), so casting an int picks the member by its assigned
            /// number, not by its suffix.
            /// </summary>
            Itens_ICMS_20 = 1,
            Itens_ICMS_40 = 2,
            Itens_ICMS_41 = 3,
            Itens_ICMS_50 = 4,
            Itens_ICMS_51 = 5,
            Itens_ICMS_60 = 6,
            Itens_ICMS_90 = 7,
            Itens_ICMS_00 = 8,
            Itens_ICMS_70 = 9,
            Itens_ICMS_10 = 10,
            Itens_IPI_Qtde = 11,
            Itens_IPI_Valor = 12,
            Itens_ICMS_ST = 13,
            Itens_ICMSSN_101 = 14,
            Itens_ICMSSN_102 = 15,
            Itens_ICMSSN_102Com103 = 16,
            Itens_ICMSSN_102Com300 = 17,
            Itens_ICMSSN_102Com400 = 18,
            Itens_ICMSSN_201 = 19,
            Itens_ICMSSN_202 = 20,
            Itens_ICMSSN_203 = 21,
            Itens_ICMSSN_500 = 22,
            Itens_ICMSSN_900 = 23,
            Itens_PISNT_CofinsNT_04 = 24,
            Itens_PISNT_CofinsNT_05 = 25,
            Itens_PISNT_CofinsNT_06 = 26,
            Itens_PISNT_CofinsNT_07 = 27,
            Itens_PISNT_CofinsNT_08 = 28,
            Itens_PISNT_CofinsNT_09 = 29,
            Itens_PISAliq_CofinsAliq_02 = 30,
            Itens_PISQtde_CofinsQtde_03 = 31,
            Itens_PISOutr_CofinsOutr_99 = 32,
            Itens_Entrada_Devolucao_Relacionada = 33,
            Itens_Saida_RetornoRemessa_Relacionada = 34,
            Itens_Entrada_Remessa = 35,
            Itens_Entrada_Definindo_Impostos = 36,
            /// <summary>
            /// Add new members with unused numbers; changing an existing value changes which member
            /// any cast integer maps to.
            /// </summary>
            Itens_ICMS_00_Complementar_Imposto = 37,
        }

        /// <summary>
        /// Enumerador de Tipo de Nota (Entrada / Saída) para o teste
        /// </summary>
        public enum tipoNota {
            /// <summary>
            /// Numbering starts at 1, so an unset tipoNota (0) matches neither Entrada nor Saida.
            /// </summary>
            Entrada = 1,
            Saida = 2
        }

    }
}
