/*
 * Imports initial ST tax balances read from a file into LNF_NOTA_FISCAL_ST_SALDO rows and hands
 * them to RegraNotaFiscal.ImportarSaldo in a single call. Each input row first gets its branch
 * resolved from its CNPJ, through a batch lookup and then a per-row lookup as fallback. Its fiscal
 * item id and SKU are then resolved across the configuration and administrative contexts. A
 * missing branch or CNPJ throws at once, before anything is imported. Unknown item codes are
 * gathered and thrown as one message after the valid rows have been passed on. Null or empty input
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.NotaFiscalSaldo;

namespace Beltaro.Adm.NF.BV.Processos
{
    public class Saldo
    {
        #region [Membros privados]
        /// <summary>
        /// Rule object that receives the finished rows; the parameterized constructor lets a caller
        /// supply its own.
        /// </summary>
        private RegraNotaFiscal regraNotaFiscal;
        #endregion

        #region [Construtores]
        public Saldo(RegraNotaFiscal regra)
        {
            regraNotaFiscal = regra;
        }

        public Saldo()
        {
            regraNotaFiscal = new RegraNotaFiscal();
        }
        #endregion

        public void ImportarSaldo(List<LnfNotaFiscalStSaldo> lSaldo)
        {
            if (lSaldo != null && lSaldo.Count > 0)
            {
                var lAdicionar = new List<LNF_NOTA_FISCAL_ST_SALDO>();
                LNF_NOTA_FISCAL_ST_SALDO saldo = null;
                var sbErro = new StringBuilder();
                sbErro.Append("Um ou mais itens não foram encontrados: ");
                var bErro = false;

                // One query for all distinct CNPJs; the loop below writes CodigoFilial and
                // IdFilialPfj back onto the caller's input objects.
                List<Beltaro.Administrativo.BM.TBC_PFJ> filiais = (new RepositorioPFJ(new BeltaroAdministrativo())).BuscaFiliais(lSaldo.Select(s => s.Cnpj).Distinct().ToList());
                if (filiais != null && filiais.Count() > 0)
                {
                    foreach (var _s in lSaldo)
                    {
                        // Branch code is set only when the first matching branch has a non-empty
                        // code, and it is trimmed; otherwise any earlier value stays.
                        if (!string.IsNullOrEmpty(filiais.Where(w => w.CNPJ_CPF == _s.Cnpj && w.TBC_FILIAL_LISTA != null).Select(s => s.TBC_FILIAL_LISTA.CODIGO_FILIAL).FirstOrDefault())) _s.CodigoFilial = filiais.Where(w => w.CNPJ_CPF == _s.Cnpj && w.TBC_FILIAL_LISTA != null).Select(s => s.TBC_FILIAL_LISTA.CODIGO_FILIAL).FirstOrDefault().ToString().Trim();
                        if (filiais.Where(w => w.CNPJ_CPF == _s.Cnpj && w.TBC_FILIAL_LISTA != null).Count() > 0) _s.IdFilialPfj = Convert.ToInt32(filiais.Where(w => w.CNPJ_CPF == _s.Cnpj && w.TBC_FILIAL_LISTA != null).Select(s => s.TBC_FILIAL_LISTA.ID_FILIAL_PFJ).FirstOrDefault());
                    }
                }
                foreach (var s in lSaldo)
                {
                    // Each balance gets its own integration list holding exactly one record.
                    var lSaldoIntegracao = new List<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO>();

                    #region [Montando saldo]
                    saldo = new LNF_NOTA_FISCAL_ST_SALDO()
                    {
                        // Identificadores
                        COD_ITEM_FISCAL = s.CodItemFiscal,

                        // Saldo
                        INDICA_ENTRADA_MANUAL = true,
                        LX_TIPO_METODO = Convert.ToInt16(LX_TIPO_METODO.Medio.Value),// Estou somente importando os saldos com método médio por enquanto - 1406
                        LX_ORIGEM_ENTRADA = Convert.ToInt16(LX_ORIGEM_ENTRADA.CargaIniArquivo.Value),
                        // Valores iniciais
                        VALOR_BC_UNITARIA_ICMS_ST = s.ValorBcUnitariaIcmsSt,
                        VALOR_BC_UNITARIA_FCP_ST = s.ValorBcUnitariaFcpSt,
                        ALIQUOTA_ST = s.AliquotaSt,
                        ALIQUOTA_FCP_ST = s.AliquotaFcpSt,
                        VALOR_UNITARIO_ICMS_ST = s.ValorUnitarioIcmsSt,
                        VALOR_UNITARIO_FCP_ST = s.ValorUnitarioFcpSt,
                        VALOR_UN_ICMS_SUBSTITUTO = s.ValorUnIcmsSubstituto,
                        // Quantidades
                        QTDE_SALDO = s.QtdeSaldo,
                        QTDE_ORIGINAL = s.QtdeOriginal
                    };

                    // Fallback when the batch did not fill both the id and the code: a single
                    // lookup by CNPJ, which throws if no branch is found. A row with a CNPJ and an
                    // id but no code also comes here.
                    if (!string.IsNullOrEmpty(s.Cnpj) && (!s.IdFilialPfj.HasValue || string.IsNullOrEmpty(s.CodigoFilial)))
                    {
                        var filial = (new RepositorioPFJ(new BeltaroAdministrativo())).BuscaFilial(s.Cnpj);
                        if (filial != null && filial.TBC_FILIAL_LISTA != null)
                        {
                            s.IdFilialPfj = filial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ;
                            saldo.ID_FILIAL_PFJ = filial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ;
                            if (!string.IsNullOrEmpty(filial.TBC_FILIAL_LISTA.CODIGO_FILIAL)) s.CodigoFilial = filial.TBC_FILIAL_LISTA.CODIGO_FILIAL;
                        }
                        else
                        {
                            throw new Exception(string.Format("Filial não encontrada para o cnpj {0} informado!", s.Cnpj));
                        }
                    }
                    else if (s.IdFilialPfj.HasValue)
                        saldo.ID_FILIAL_PFJ = s.IdFilialPfj;
                    else if (string.IsNullOrEmpty(s.Cnpj))
                        throw new Exception(string.Format("Cnpj não informado para o item fiscal {0}.", saldo.COD_ITEM_FISCAL));

                    // External key is item code, branch code and method joined by "_": item "ABC
                    // " with branch "001" gives "ABC_001_" followed by the average-method number.
                    lSaldoIntegracao.Add(new LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO
                    {
                        LX_STATUS_INTEGRACAO_FISCAL = Convert.ToInt16(LX_STATUS_INTEGRACAO_FISCAL.NaoIntegrado.Value),
                        CHAVE_EXTERNA = (s.CodItemFiscal ?? string.Empty).TrimEnd() + "_" + s.CodigoFilial.TrimEnd() + "_" + Convert.ToInt16(LX_TIPO_METODO.Medio.Value).ToString()
                    });
                    // Saldo para integração
                    saldo.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO_LISTA = lSaldoIntegracao;
                    // A new configuration context is created for every row.
                    Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao contexto = new Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao();

                    // Rows with an empty item code are neither imported nor listed in the error
                    // message.
                    if (!string.IsNullOrEmpty(saldo.COD_ITEM_FISCAL))
                    {
                        // Looks in the configuration context first; the administrative context is
                        // tried only if no id was found, and it can also supply the SKU from the
                        // first SKU entry.
                        var artigo = contexto.PRD_ITEM_FISCAL.Where(w => w.COD_ITEM_FISCAL == saldo.COD_ITEM_FISCAL).ToList().FirstOrDefault();
                        if (artigo != null)
                            saldo.ID_ITEM_FISCAL = artigo.ID_ITEM_FISCAL;
                        if (!saldo.ID_ITEM_FISCAL.HasValue)
                        {
                            var contextoLx = new BeltaroAdministrativo();
                            var artigoLx = contextoLx.PRD_ITEM_FISCAL.Where(w => w.COD_ITEM_FISCAL == saldo.COD_ITEM_FISCAL).ToList().FirstOrDefault();
                            if (artigoLx != null)
                            {
                                saldo.ID_ITEM_FISCAL = artigoLx.ID_ITEM_FISCAL;

                                if (artigoLx.PRD_ITEM_FISCAL_SKU_LISTA != null
                                    && artigoLx.PRD_ITEM_FISCAL_SKU_LISTA.Count() > 0
                                    && !saldo.EX_ID_SKU.HasValue)
                                    saldo.EX_ID_SKU = artigoLx.PRD_ITEM_FISCAL_SKU_LISTA.FirstOrDefault().EX_ID_SKU_ORIGEM;
                            }
                        }

                        // Unresolved items are appended as "CODE, " and the row is left out of the
                        // import.
                        if (!saldo.ID_ITEM_FISCAL.HasValue)
                        {
                            bErro = true;
                            sbErro.Append(saldo.COD_ITEM_FISCAL + ", ");
                        }
                        else
                        {
                            // If the SKU is still unknown, raw SQL takes the first ID_SKU linked
                            // to the item id; it may stay null when none exists.
                            if (!saldo.EX_ID_SKU.HasValue)
                            {
                                string xx = "";
                                xx = "SELECT ID_SKU AS idSku FROM LX_PRD.PRD_SKU_PRODUTO AS PROD(NOLOCK)  WHERE EX_ID_ITEM_FISCAL = @p0";

                                saldo.EX_ID_SKU = contexto.Database.SqlQuery<int?>(xx, saldo.ID_ITEM_FISCAL.Value).AsQueryable().Select(_s => _s).FirstOrDefault();
                            }
                            lAdicionar.Add(saldo);
                        }
                    }
                    #endregion
                }
                // Valid rows are passed on before any item-not-found error is thrown, so a partial
                // import is followed by the exception.
                if (lAdicionar != null && lAdicionar.Count() > 0) regraNotaFiscal.ImportarSaldo(lAdicionar);

                // Removes the trailing comma: "...: A, B, " is trimmed to "...: A, B," and becomes
                // "...: A, B.".
                if (bErro) throw new Exception(sbErro.ToString().TrimEnd().EndsWith(",") ? sbErro.ToString().TrimEnd().Remove(sbErro.ToString().TrimEnd().Length - 1, 1) + "." : sbErro.ToString().TrimEnd());
            }
            else
                throw new Exception("Não foi possível recuperar as informações do arquivo para importação!");
        }
    }
}
