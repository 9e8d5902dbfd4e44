/*
 * Computes an item's fiscal total by subtracting its ICMS tax entries from a given total, and
 * checks whether an issuer's UF appears in a comma-separated application parameter. Both
 * ValorTotalFiscal overloads apply one rule. Each entry whose ID is IdImpostoICMS is subtracted
 * unless its rule is the NaoDescontarICMS incidence with a CST in ListCSTsDeson, or the note's
 * origin is GeradoViaPDV. A rule missing from an entry is loaded through the repository and stored
 * on the entry itself.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM.Common;
using Beltaro.Administrativo.BM.Domains;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public static class UtilsNotaFiscal
    {
        /// <summary>
        /// Only tax entries whose ID_IMPOSTO equals this value are examined by the ValorTotalFiscal
        /// overloads; entries of any other tax never change the total.
        /// </summary>
        private const int IdImpostoICMS = 12;
        /// <summary>
        /// Static CST codes that keep a NaoDescontarICMS entry out of the subtraction. The static
        /// constructor fills the list once, and it is compared by exact string equality.
        /// </summary>
        private static List<string> ListCSTsDeson { get; set; } = new List<string>();
        static UtilsNotaFiscal()
        {
            ListCSTsDeson = new List<string> { "20", "30", "40", "41", "50", "70", "90" };
        }
        /// <summary>
        /// Returns true only when the emitter is non-null, the parameter holds a value other than
        /// its own name, and the trimmed UF is one of its trimmed, non-empty entries. The
        /// comparison is case-sensitive: with "SP, RJ", a UF of " RJ" matches but "rj" does not. A
        /// null emitter returns false without reading the parameter.
        /// </summary>
        public static bool VerficaUFEmissorParametrizadoParaNaoAbateValorICMSDesCST50(TBC_PFJ emissor)
        {
            if (emissor != null)
            {
                var ufs = new ParameterHelper().GetParameter<string>("NAO_ABATE_VALOR_ICMS_DES_CST_50", Aplicativo.Administrativo);
                bool contem = false;
                if (!string.IsNullOrEmpty(ufs) && ufs != "NAO_ABATE_VALOR_ICMS_DES_CST_50")
                {
                    var listaUF = ufs.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
                    string ufParouEmitir = emissor?.UF;
                    if (!string.IsNullOrEmpty(ufParouEmitir))
                    {
                        ufParouEmitir = ufParouEmitir.Trim();
                        contem = listaUF.Contains(ufParouEmitir);
                    }
                }
                //S - Verificar se o estado em questão tem um parâmetro que o obriga ou não a abater o ICMSdeson do vProd
                return contem;
            }
            return false;
        }

        /// <summary>
        /// Starts from valorTotal and subtracts VALOR_IMPOSTO for each qualifying entry. Example: a
        /// total of 100 with entries of 10 and 5, where the 5 entry has the NaoDescontarICMS rule
        /// and CST "40", gives 90. With the GeradoViaPDV origin the total stays 100. Arithmetic is
        /// on decimal?, so a null total, or a null VALOR_IMPOSTO on a subtracted entry, yields
        /// null.
        /// </summary>
        public static decimal? ValorTotalFiscal(LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada, decimal? valorTotal, RepositorioNotaFiscal repositorioNotaFiscal, short? nfOrigem)
        {
            decimal? valorTotalFiscal = valorTotal;

            if (itemEntrada?.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA?.Any() == true)
            {
                if (itemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Where(x => x.ID_IMPOSTO == IdImpostoICMS).Any())
                {
                    var impostosNfCompra = itemEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Where(x => x.ID_IMPOSTO == IdImpostoICMS).ToList();
                    foreach (var impostoitem in impostosNfCompra)
                    {
                        var cst = impostoitem?.COD_SITUACAO_TRIBUTARIA;
                        // The repository is used only when a rule id is set but no rule is loaded,
                        // and the loaded rule stays on the entry. This step runs before the PDV
                        // check, so it happens even when nothing is subtracted.
                        if (impostoitem.LCF_IMPOSTO_REGRA == null && impostoitem.ID_IMPOSTO_REGRA.HasValue) impostoitem.LCF_IMPOSTO_REGRA = repositorioNotaFiscal.ObterImpostoRegra(impostoitem.ID_IMPOSTO_REGRA.Value);
                        if (impostoitem.LCF_IMPOSTO_REGRA?.LX_INCIDENCIA > 0)
                        {
                            // A missing rule or a zero incidence skips this test, so such entries
                            // fall through to subtraction.
                            var abateICMSdeson = impostoitem.LCF_IMPOSTO_REGRA.LX_INCIDENCIA == Convert.ToByte(LX_INCIDENCIA.NaoDescontarICMS.Value);
                            if (abateICMSdeson && !string.IsNullOrEmpty(cst) && ListCSTsDeson.Contains(cst))
                            {
                                continue;
                            }
                        }
                        // For a PDV-generated note every entry is skipped, so valorTotal comes
                        // back unchanged.
                        if (nfOrigem.HasValue && nfOrigem == Convert.ToInt16(Domains.LX_ORIGEM_NF.GeradoViaPDV.Value))
                        {
                            continue;

                        }
                        else
                        {
                            valorTotalFiscal -= impostoitem.VALOR_IMPOSTO;
                        }
                    }
                }
            }
            return valorTotalFiscal;
        }
        /// <summary>
        /// Same rule and result as the entrada overload, applied to the saida item's tax list, so a
        /// change to one overload needs the same change here.
        /// </summary>
        public static decimal? ValorTotalFiscal(LNF_NOTA_FISCAL_ITEM_SAIDA itemSaida, decimal? valorTotal, RepositorioNotaFiscal repositorioNotaFiscal, short? nfOrigem)
        {
            decimal? valorTotalFiscal = valorTotal;
            if (itemSaida?.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA?.Any() == true)
            {
                if (itemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.Where(x => x.ID_IMPOSTO == IdImpostoICMS).Any())
                {
                    var impostosNf = itemSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.Where(x => x.ID_IMPOSTO == IdImpostoICMS).ToList();
                    foreach (var impostoitem in impostosNf)
                    {
                        var cst = impostoitem?.COD_SITUACAO_TRIBUTARIA;
                        if (impostoitem.LCF_IMPOSTO_REGRA == null && impostoitem.ID_IMPOSTO_REGRA.HasValue) impostoitem.LCF_IMPOSTO_REGRA = repositorioNotaFiscal.ObterImpostoRegra(impostoitem.ID_IMPOSTO_REGRA.Value);
                        if (impostoitem.LCF_IMPOSTO_REGRA?.LX_INCIDENCIA > 0)
                        {
                            var abateICMSdeson = impostoitem.LCF_IMPOSTO_REGRA.LX_INCIDENCIA == Convert.ToByte(LX_INCIDENCIA.NaoDescontarICMS.Value);
                            if (abateICMSdeson && !string.IsNullOrEmpty(cst) && ListCSTsDeson.Contains(cst))
                            {
                                continue;
                            }
                        }
                        if (nfOrigem.HasValue && nfOrigem == Convert.ToInt16(Domains.LX_ORIGEM_NF.GeradoViaPDV.Value))
                        {
                            continue;
                        }
                        else
                        {
                            valorTotalFiscal -= impostoitem.VALOR_IMPOSTO;
                        }
                    }
                }
            }
            return valorTotalFiscal;
        }
    }
}
