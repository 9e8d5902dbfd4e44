/*
 * Loads, once at construction, the on/off state and the participating UF lists for three fiscal
 * rules from stored parameters, and answers whether a rule applies to a given set of UFs. The
 * constructor calls three loaders. Each loader reads a start date, in one case an enable flag, and
 * a delimited UF list through the lazily created parameter use case. The public fields they fill
 * are then read by the Avalia methods, and NegarRegrasNT2023004NT2025002v130 can reset them. Any
 * exception while loading leaves that rule disabled with an empty list.
 */
using Beltaro.Administrativo.BM.Repository;
using Beltaro.Administrativo.BM.UseCase;
using Beltaro.Administrativo.BM.UseCase.Contracts;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Common
{
    public class RuleNotaTecnica
    {
        private ITCSParametroValorUseCase _ITCSParametroValorUseCase;

        /// <summary>
        /// Creates the default TCSParametroValorUseCase on first access and reuses it on every
        /// later access.
        /// </summary>
        private ITCSParametroValorUseCase TCSParametroValorUseCase
        {
            get
            {
                if (_ITCSParametroValorUseCase == null)
                    _ITCSParametroValorUseCase = new TCSParametroValorUseCase();

                return _ITCSParametroValorUseCase;
            }
        }

        /// <summary>
        /// Public state filled by the constructor. Each flag starts false and each list starts
        /// empty, so a rule stays off unless its parameters load.
        /// </summary>
        public bool habilita_NT_2023_004 = false;
        public List<string> ufs_participantes_NT_2023_004 = new List<string>();
        public bool habilita_NT_2025_002_v1_30 = false;
        public List<string> ufs_participantes_NT_2025_002_v1_30 = new List<string>();
        public bool habilita_IN_Sefaz_142_2025_11_17_TPag91 = false;
        public List<string> ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91 = new List<string>();

        public RuleNotaTecnica()
        {
            VerificaParamNT2023004();
            VerificaParamNT2025002v130();
            VerificaParamINSefaz142De20251117TPag91();
        }

        /// <summary>
        /// Switches off the 2023_004 and 2025_002 rules and empties their UF lists, so
        /// AvaliaSeAplicaSimOuNao_NT_2023_004 then returns false. The TPag91 rule is left as
        /// loaded.
        /// </summary>
        public void NegarRegrasNT2023004NT2025002v130()
        {
            habilita_NT_2023_004 = false;
            habilita_NT_2025_002_v1_30 = false;

            if (ufs_participantes_NT_2023_004?.Count() > 0)
                ufs_participantes_NT_2023_004.Clear();

            if (ufs_participantes_NT_2025_002_v1_30?.Count() > 0)
                ufs_participantes_NT_2025_002_v1_30.Clear();
        }

        /// <summary>
        /// Returns true only when the flag is on and at least one loaded UF also appears in ufs.
        /// Null or empty input, or an empty list, gives false. List.Contains matching is exact and
        /// case-sensitive: participants [SP, RJ] with ufs [MG, RJ] gives true, but with [rj] gives
        /// false.
        /// </summary>
        public bool AvaliaSeAplicaSimOuNao_NT_2023_004(List<string> ufs)
        {
            if (ufs != null && ufs.Count > 0)
            {
                if (ufs_participantes_NT_2023_004 != null && ufs_participantes_NT_2023_004.Count > 0)
                {
                    if (ufs_participantes_NT_2023_004.Any(x => ufs.Contains(x)) && habilita_NT_2023_004)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same test as for NT_2023_004, run against the TPag91 flag and UF list.
        /// </summary>
        public bool AvaliaSeAplicaSimOuNao_IN_Sefaz_142_2025_11_17_TPag91(List<string> ufs)
        {
            if (ufs != null && ufs.Count > 0)
            {
                if (ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91 != null && ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91.Count > 0)
                {
                    if (ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91.Any(x => ufs.Contains(x)) && habilita_IN_Sefaz_142_2025_11_17_TPag91)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void VerificaParamNT2023004()
        {
            try
            {
                DateTime dataInicioVigencMaisAlguns180;
                // TryParse leaves DateTime.MinValue when the response, its Data or its value is
                // null or cannot be parsed.
                DateTime.TryParse(TCSParametroValorUseCase.ObterParametroValorPorTituloParametro("DATA_INICIO_VIGENCIA_NT_2023_004", 3)?.Data?.ValorParametro, out dataInicioVigencMaisAlguns180);

                bool habilitaNT_2023_004;
                // A missing or unparsable flag reads as false.
                bool.TryParse(TCSParametroValorUseCase.ObterParametroValorPorTituloParametro("HABILITA_NT_2023_004", 3)?.Data?.ValorParametro, out habilitaNT_2023_004);

                // With no valid date the flag keeps its current value, which is false on
                // construction. Otherwise the flag is on only once the date has passed and the
                // flag parameter is true.
                if (dataInicioVigencMaisAlguns180 != DateTime.MinValue)
                {
                    if (dataInicioVigencMaisAlguns180 <= DateTime.Now && habilitaNT_2023_004)
                    {
                        habilita_NT_2023_004 = true;
                    }
                    else
                    {
                        habilita_NT_2023_004 = false;
                    }
                }
                
                var ufs = TCSParametroValorUseCase.ObterParametroValorPorTituloParametro("UFS_PARTICIPANTES_NT_2023_004", 3)?.Data?.ValorParametro;

                // Spaces are removed before splitting, so "SP; RJ" yields SP and RJ rather than "
                // RJ".
                if (!ufs.IsNullOrEmpty())
                    ufs = ufs.Replace(" ", "");

                // At construction the list is empty, so the else branch runs. It fills the list by
                // splitting the value on any of the listed separators and dropping empty pieces,
                // so "SP;;RJ|MG" becomes SP, RJ, MG.
                if (ufs_participantes_NT_2023_004?.Count() > 0)
                    ufs_participantes_NT_2023_004.Clear();
                else
                {
                    if (!ufs.IsNullOrEmpty())
                        ufs_participantes_NT_2023_004.AddRange(new List<string>(ufs.Split(new char[] { ';', ',', '-', '.', '|', '/', '\\', '#' }, StringSplitOptions.RemoveEmptyEntries)));
                }
            }
            catch
            {
                // Any failure while reading the parameters disables the rule and empties its list.
                habilita_NT_2023_004 = false;

                if (ufs_participantes_NT_2023_004?.Count() > 0)
                    ufs_participantes_NT_2023_004.Clear();
            }
        }


        private void VerificaParamNT2025002v130()
        {
            try
            {
                DateTime dataInicioVigencMaisAlguns180;
                // Unlike NT_2023_004 there is no enable flag here. A valid start date on or before
                // now is enough to turn this rule on.
                DateTime.TryParse(TCSParametroValorUseCase.ObterParametroValorPorTituloParametro("DATA_INICIO_VIGENCIA_NT_2025_002_v1_30", 3)?.Data?.ValorParametro, out dataInicioVigencMaisAlguns180);

                if (dataInicioVigencMaisAlguns180 != DateTime.MinValue)
                {
                    if (dataInicioVigencMaisAlguns180 <= DateTime.Now)
                    {
                        habilita_NT_2025_002_v1_30 = true;
                    }
                    else
                    {
                        habilita_NT_2025_002_v1_30 = false;
                    }
                }

                var ufs = TCSParametroValorUseCase.ObterParametroValorPorTituloParametro("UFS_PARTICIPANTES_NT_2025_002_v1_30", 3)?.Data?.ValorParametro;

                if (!ufs.IsNullOrEmpty())
                    ufs = ufs.Replace(" ", "");

                if (ufs_participantes_NT_2025_002_v1_30?.Count() > 0)
                    ufs_participantes_NT_2025_002_v1_30.Clear();
                else
                {
                    if (!ufs.IsNullOrEmpty())
                        ufs_participantes_NT_2025_002_v1_30.AddRange(new List<string>(ufs.Split(new char[] { ';', ',', '-', '.', '|', '/', '\\', '#' }, StringSplitOptions.RemoveEmptyEntries)));
                }
            }
            catch
            {
                habilita_NT_2025_002_v1_30 = false;

                if (ufs_participantes_NT_2025_002_v1_30?.Count() > 0)
                    ufs_participantes_NT_2025_002_v1_30.Clear();
            }
        }

        private void VerificaParamINSefaz142De20251117TPag91()
        {
            try
            {
                DateTime dataInicioVigencIN;
                // Same pattern as NT_2025_002: the start date alone decides the TPag91 flag, and
                // the UF list is then read and split in the same way.
                DateTime.TryParse(TCSParametroValorUseCase.ObterParametroValorPorTituloParametro("DATA_INICIO_VIGENCIA_TPAG91", 3)?.Data?.ValorParametro, out dataInicioVigencIN);

                if (dataInicioVigencIN != DateTime.MinValue)
                {
                    if (dataInicioVigencIN <= DateTime.Now)
                    {
                        habilita_IN_Sefaz_142_2025_11_17_TPag91 = true;
                    }
                    else
                    {
                        habilita_IN_Sefaz_142_2025_11_17_TPag91 = false;
                    }
                }

                var ufs = TCSParametroValorUseCase.ObterParametroValorPorTituloParametro("UFS_PARTICIPANTES_TPAG91", 3)?.Data?.ValorParametro;

                if (!ufs.IsNullOrEmpty())
                    ufs = ufs.Replace(" ", "");

                if (ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91?.Count() > 0)
                    ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91.Clear();
                else
                {
                    if (!ufs.IsNullOrEmpty())
                        ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91.AddRange(new List<string>(ufs.Split(new char[] { ';', ',', '-', '.', '|', '/', '\\', '#' }, StringSplitOptions.RemoveEmptyEntries)));
                }
            }
            catch
            {
                habilita_IN_Sefaz_142_2025_11_17_TPag91 = false;

                if (ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91?.Count() > 0)
                    ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91.Clear();
            }
        }
    }
}
