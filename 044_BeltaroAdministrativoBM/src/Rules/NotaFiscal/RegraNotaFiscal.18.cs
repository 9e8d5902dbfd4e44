/*
 * Decides whether an invoice record may be deleted, based on its electronic status code, and fills
 * missing tax-regime and fiscal-indicator codes on a person record. The two PermiteExclusaoNota
 * overloads apply the same status test: one reads the code from an LNF_NOTA_FISCAL_XML and the
 * other takes it directly. The regime helper compares against the pessoaJuridica field set at
 * class load and, only in that case, asks a fresh RegraNotaFiscal instance for default codes.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        #region ValidaCanaisEstoque

        /// <summary>
        /// Both person-type codes are converted once, when the class is first initialized, and are
        /// shared by every caller of this partial class.
        /// </summary>
        private static byte pessoaFisica = Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value);
        private static byte pessoaJuridica = Convert.ToByte(LX_PFJ_FISICA_JURIDICA.JURIDICA.Value);

        /// <summary>
        /// Static and initialized to false, so any code of this partial class that reads or changes
        /// it sees one shared value.
        /// </summary>
        private static bool habilitaEntradaSemOrigem = false;

        #endregion

        #region Exclusão de Nota Sera permitida caso nao esteja em status (Default Status Nota XML)
        /// <summary>
        /// Throws NullReferenceException when notaXml is null, because the status is read without a
        /// check.
        /// </summary>
        public static bool PermiteExclusaoNota(LNF_NOTA_FISCAL_XML notaXml)
        {
            bool retorno = false;

            // True only for these nine statuses; every other status code, whether listed below or
            // not, leaves retorno at its initial false.
            if (notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.SolicitarXML.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.ErroSolicitarXML.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.SolicitandoXML.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.PendenteAutorizacao.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.ErroComunicacaoMID.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.ErroSEFAZ.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.AguardandoInformacoes.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.RecebimentoNFeEntrada.Value) ||
                notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.NfNaoEletronica.Value)
                )
            {
                retorno = true;
            }
            else
            {
                // This branch assigns the false the variable already holds, so these seven
                // statuses give the same result as any unlisted status.
                if (notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.Autorizado.Value) ||
                   notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.Autorizando.Value) ||
                   notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.PendenteConsulta.Value) ||
                   notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.Consultando.Value) ||
                   notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.Denegado.Value) ||
                   notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.Cancelado.Value) ||
                   notaXml.LX_STATUS_NFE == Convert.ToInt32(LX_STATUS_NFE.Inutilizado.Value)
                  )
                {
                    retorno = false;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same status test as the overload above, for callers that have only the raw nullable
        /// code.
        /// </summary>
        public static bool PermiteExclusaoNota(short? lxStatusNfe)
        {
            bool retorno = false;

            // A null lxStatusNfe makes each lifted comparison false, so passing null skips both
            // branches and returns the initial false.
            if (lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.SolicitarXML.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.ErroSolicitarXML.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.SolicitandoXML.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.PendenteAutorizacao.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.ErroComunicacaoMID.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.ErroSEFAZ.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.AguardandoInformacoes.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.RecebimentoNFeEntrada.Value) ||
                lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.NfNaoEletronica.Value)
                )
            {
                retorno = true;
            }
            else
            {
                if (lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.Autorizado.Value) ||
                   lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.Autorizando.Value) ||
                   lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.PendenteConsulta.Value) ||
                   lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.Consultando.Value) ||
                   lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.Denegado.Value) ||
                   lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.Cancelado.Value) ||
                   lxStatusNfe == Convert.ToInt32(LX_STATUS_NFE.Inutilizado.Value)
                  )
                {
                    retorno = false;
                }
            }
            return retorno;
        }

        #endregion

        #region DefineRegimeTributarioEIndicadorFiscal
        /// <summary>
        /// Regra para definir o regime tributário e o indicador fiscal de acordo com o destinatario.
        /// </summary>
        private static void DefineRegimeTributarioEIndicadorFiscal(ref TBC_PFJ tbcPfj)
        {
            // Any value other than pessoaJuridica, including unexpected ones, takes the else
            // branch below.
            if (tbcPfj.LX_PFJ_FISICA_JURIDICA == pessoaJuridica) //Pessoa Jurídica
            {
                // A new instance is needed because both default lookups are instance methods; both
                // are called before either field is checked, even when neither needs filling.
                RegraNotaFiscal regraNotaFiscal = new RegraNotaFiscal();

                short indicadorFiscal = regraNotaFiscal.IndicadorFiscalNF();

                short regimeTributario = regraNotaFiscal.RegimeTributarioNF();

                // A stored 99, 0 or null counts as missing, and a computed default of 0 keeps the
                // stored value. Example: stored 99 with computed 3 gives 3, while stored 99 with
                // computed 0 leaves 99.
                if (tbcPfj.ID_INDICADOR_FISCAL_PFJ == null || tbcPfj.ID_INDICADOR_FISCAL_PFJ == 99 || tbcPfj.ID_INDICADOR_FISCAL_PFJ == 0)
                    tbcPfj.ID_INDICADOR_FISCAL_PFJ = indicadorFiscal != 0 ? indicadorFiscal : tbcPfj.ID_INDICADOR_FISCAL_PFJ;

                // Same rule as the indicator: only null, 99 or 0 is replaced, and only by a
                // non-zero computed regime.
                if (tbcPfj.ID_REGIME_TRIBUTARIO == null || tbcPfj.ID_REGIME_TRIBUTARIO == 99 || tbcPfj.ID_REGIME_TRIBUTARIO == 0)
                    tbcPfj.ID_REGIME_TRIBUTARIO = regimeTributario != 0 ? regimeTributario : tbcPfj.ID_REGIME_TRIBUTARIO;
            }
            else
            {
                // Overwrites any state registration already on the record, unconditionally.
                tbcPfj.INSCR_ESTADUAL = "ISENTO";
                // Only null becomes 99 here; a stored 0 is kept, unlike the pessoaJuridica branch,
                // which replaces 0.
                tbcPfj.ID_REGIME_TRIBUTARIO = tbcPfj.ID_REGIME_TRIBUTARIO == null ? (short)99 : tbcPfj.ID_REGIME_TRIBUTARIO;
                tbcPfj.ID_INDICADOR_FISCAL_PFJ = tbcPfj.ID_INDICADOR_FISCAL_PFJ == null ? (short)99 : tbcPfj.ID_INDICADOR_FISCAL_PFJ;
            }
        }
        #endregion
    }
}
