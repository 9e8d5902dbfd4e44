/*
 * Adds tax-rule operations to the partial RegraImposto class: a static check over two state
 * lookups, pass-through queries to the repImposto repository, a copy of one company's tax rules
 * into another, and an IPI rate override taken from an auxiliary NCM table. The import builds each
 * copy and its child rows in memory, registers them with repImposto and commits once with
 * SaveChanges at the end. The list returned by ObterAliquotasIpiTabelaAuxiliar, loaded through
 * contexto for an issue date, is the input AtualizarAliquotaIpiTabelaAuxiliar scans to write a
 * matching rate onto one item tax.
 */
namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Administrativo.BM.Domains;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Data.SqlClient;
    using System.Data.Entity;
    using System.Data;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.SqlServer;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;

    public partial class RegraImposto
    {
        /// <summary>
        /// Static and reads only from the given context. Both parameters are matched against ID_UF,
        /// and the selected value is that same ID_UF. So each lookup yields the input value when a
        /// row exists and default(short), which is 0, when none does. The result is true only when
        /// neither value fails the IsNullOrEmpty test.
        /// </summary>
        public static bool BuscaUFTeste(IRegraImpostoContext context, int filial, int terceiro)
        {
            short filialUF = context.GEO_UNIDADE_FEDERACAO.Where(x => x.ID_UF == filial).Select(x => x.ID_UF).FirstOrDefault();
            short terceiroUF = context.GEO_UNIDADE_FEDERACAO.Where(x => x.ID_UF == terceiro).Select(x => x.ID_UF).FirstOrDefault();
            if (!filialUF.IsNullOrEmpty() && !terceiroUF.IsNullOrEmpty()){
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Forwards to the repository with an empty string as the first argument. idGpecon stays
        /// null when omitted and is passed through unchanged.
        /// </summary>
        public List<KeyValuePair<int, string>> BuscarGruposEconomicos(int? idGpecon = null)
        {
            return repImposto.GetGruposEconomicosByIdBeltaro(string.Empty, idGpecon);
        }

        /// <summary>
        /// Calls the same repository query as ImportarRegrasDeImposto with a null rule list, so it
        /// returns the set an import without lRegras would copy.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA> BuscaRegrasDeImpostoByIdBeltaroToImport(int idBeltaro)
        {
            return repImposto.GetRegrasImpostoByIDBeltaro(idBeltaro, null);
        }

        /// <summary>
        /// Copies the rules of company idBeltaroFrom into company idBeltaroTo. lRegras is handed to
        /// the repository query unchanged and is null by default. Source rules are only read, while
        /// every copy, its NCM ranges and its local entry get new keys.
        /// </summary>
        public void ImportarRegrasDeImposto(int idBeltaroFrom, int idBeltaroTo, List<long> lRegras = null)
        {
            var regrasImposto = repImposto.GetRegrasImpostoByIDBeltaro(idBeltaroFrom, lRegras);
            // When the query yields null or no rows the loop is skipped, but SaveChanges below
            // still runs.
            if (regrasImposto != null && regrasImposto.Count() > 0)
            {
                LCF_IMPOSTO_REGRA reg = null;
                // Each pass builds one new rule. Its key comes from parsing, as base 16 into a
                // long, the string Right returns from a fresh Guid, so it is unrelated to the
                // source key. UID_IMPOSTO_REGRA, by contrast, is copied unchanged from the source.
                foreach (var r in regrasImposto)
                {
                    // Copies are created inactive and flagged for sharing; they keep a link back
                    // to the source rule and its source company through the two _ORIGEM fields,
                    // while ID_BELTARO_LOCAL points to the target company.
                    reg = new LCF_IMPOSTO_REGRA
                    {
                        ID_IMPOSTO_REGRA = System.Convert.ToInt64(Guid.NewGuid().ToString().Right("-"), 16),
                        INATIVO = true,
                        INDICA_COMPARTILHAR = true,
                        ID_BELTARO_LOCAL = idBeltaroTo,
                        ID_IMPOSTO_REGRA_ORIGEM = r.ID_IMPOSTO_REGRA,
                        ID_BELTARO_LOCAL_ORIGEM = r.ID_BELTARO_LOCAL,
                        ALIQUOTA_IMPOSTO = r.ALIQUOTA_IMPOSTO,
                        COD_CLASSIF_FISCAL_FINAL = r.COD_CLASSIF_FISCAL_FINAL,
                        COD_CLASSIF_FISCAL_INICIAL = r.COD_CLASSIF_FISCAL_INICIAL,
                        DESC_IMPOSTO_REGRA = r.DESC_IMPOSTO_REGRA,
                        ID_AGRUPADOR_REGRA_FILIAL = r.ID_AGRUPADOR_REGRA_FILIAL,
                        ID_AGRUPADOR_REGRA_PFJ = r.ID_AGRUPADOR_REGRA_PFJ,
                        ID_AGRUPADOR_REGRA_PRD = r.ID_AGRUPADOR_REGRA_PRD,
                        ID_CFOP_EXTERIOR = r.ID_CFOP_EXTERIOR,
                        ID_CFOP_EXTERIOR_S = r.ID_CFOP_EXTERIOR_S,
                        ID_CFOP_INTERESTADUAL = r.ID_CFOP_INTERESTADUAL,
                        ID_CFOP_INTERESTADUAL_S = r.ID_CFOP_INTERESTADUAL_S,
                        ID_CLASSIF_FISCAL_FINAL = r.ID_CLASSIF_FISCAL_FINAL,
                        ID_CFOP_OBRIGATORIO = r.ID_CFOP_OBRIGATORIO,
                        ID_CLASSIF_FISCAL_INICIAL = r.ID_CLASSIF_FISCAL_INICIAL,
                        ID_CODIGO_BENEFICIO_FISCAL = r.ID_CODIGO_BENEFICIO_FISCAL,
                        ID_ENQUADRAMENTO_LEGAL = r.ID_ENQUADRAMENTO_LEGAL,
                        ID_FINALIDADE_ITEM_FISCAL = r.ID_FINALIDADE_ITEM_FISCAL,
                        ID_FINALIDADE_OPERACAO = r.ID_FINALIDADE_OPERACAO,
                        ID_FINALIDADE_STK_MOV = r.ID_FINALIDADE_STK_MOV,
                        ID_FORMULA = r.ID_FORMULA,
                        ID_IMPOSTO = r.ID_IMPOSTO,
                        ID_IMPOSTO_CST = r.ID_IMPOSTO_CST,
                        ID_IMPOSTO_MODALIDADE_BASE = r.ID_IMPOSTO_MODALIDADE_BASE,
                        ID_INDICADOR_FISCAL_FILIAL = r.ID_INDICADOR_FISCAL_FILIAL,
                        ID_INDICADOR_FISCAL_PFJ = r.ID_INDICADOR_FISCAL_PFJ,
                        ID_MOTIVO_DESONERACAO = r.ID_MOTIVO_DESONERACAO,
                        ID_MUNICIPIO_DESTINO = r.ID_MUNICIPIO_DESTINO,
                        ID_MUNICIPIO_ORIGEM = r.ID_MUNICIPIO_ORIGEM,
                        ID_NATUREZA_RECEITA = r.ID_NATUREZA_RECEITA,
                        ID_OPERACAO = r.ID_OPERACAO,
                        ID_ORIGEM_MERCADORIA = r.ID_ORIGEM_MERCADORIA,
                        ID_PAIS = r.ID_PAIS,
                        ID_PAIS_DESTINO = r.ID_PAIS_DESTINO,
                        ID_PAIS_ORIGEM = r.ID_PAIS_ORIGEM,
                        ID_REGIME_TRIBUTARIO_FILIAL = r.ID_REGIME_TRIBUTARIO_FILIAL,
                        ID_REGIME_TRIBUTARIO_PFJ = r.ID_REGIME_TRIBUTARIO_PFJ,
                        ID_UF_DESTINO = r.ID_UF_DESTINO,
                        ID_UF_ORIGEM = r.ID_UF_ORIGEM,
                        INDICA_CONSUMO_FINAL = r.INDICA_CONSUMO_FINAL,
                        INDICA_LISTA_NCM = r.INDICA_LISTA_NCM,
                        INDICA_OPERACAO_INTERESTADUAL = r.INDICA_OPERACAO_INTERESTADUAL,
                        LX_FORMULA_IMPOSTO = r.LX_FORMULA_IMPOSTO,
                        LX_INCIDENCIA = r.LX_INCIDENCIA,
                        LX_INDICADOR_PRESENCA = r.LX_INDICADOR_PRESENCA,
                        PONTUACAO = r.PONTUACAO,
                        PORC_DIFERIMENTO = r.PORC_DIFERIMENTO,
                        PORC_MARGEM_AGREGADA = r.PORC_MARGEM_AGREGADA,
                        PORC_PAGAMENTO = r.PORC_PAGAMENTO,
                        PORC_RECUPERACAO = r.PORC_RECUPERACAO,
                        PORC_REDUCAO_BASE = r.PORC_REDUCAO_BASE,
                        PORC_RETENCAO = r.PORC_RETENCAO,
                        UID_IMPOSTO_REGRA = r.UID_IMPOSTO_REGRA,
                        TEXTO_LEGAL_COMPLEMENTAR_NF = r.TEXTO_LEGAL_COMPLEMENTAR_NF,
                        VALOR_ALIQUOTA = r.VALOR_ALIQUOTA,
                        VIGENCIA_ATE = r.VIGENCIA_ATE,
                        VIGENCIA_DE = r.VIGENCIA_DE,
                        ID_CEST_INICIAL = r.ID_CEST_INICIAL,
                        ID_CEST_FINAL = r.ID_CEST_FINAL,
                        COD_CEST_INICIAL = r.COD_CEST_INICIAL,
                        COD_CEST_FINAL = r.COD_CEST_FINAL
                    };
                    // The authorization list is created fresh with exactly one entry, of type
                    // EmpresaImpostoRegra for the target company, whatever authorizations the
                    // source rule has. It reads reg.ID_IMPOSTO_REGRA, so it must come after the
                    // key is generated above.
                    reg.LCF_IMPOSTO_REGRA_AUTORIZA_LISTA = new List<LCF_IMPOSTO_REGRA_AUTORIZA>();
                    reg.LCF_IMPOSTO_REGRA_AUTORIZA_LISTA.Add(new LCF_IMPOSTO_REGRA_AUTORIZA() { ID_IMPOSTO_REGRA = reg.ID_IMPOSTO_REGRA, LX_TIPO_ACEITE = (short)LX_TIPO_ACEITE_AUTORIZA.EmpresaImpostoRegra, ID_BELTARO = idBeltaroTo });

                    // NCM ranges are copied only when the source has at least one; otherwise the
                    // copy's NCM list is not assigned here.
                    if (r.LCF_IMPOSTO_REGRA_NCM_LISTA != null && r.LCF_IMPOSTO_REGRA_NCM_LISTA.Count() > 0)
                    {
                        List<LCF_IMPOSTO_REGRA_NCM> l = new List<LCF_IMPOSTO_REGRA_NCM>();
                        LCF_IMPOSTO_REGRA_NCM ncm = null;
                        foreach (var r_ncm in r.LCF_IMPOSTO_REGRA_NCM_LISTA)
                        {
                            // Each NCM row gets its own fresh key by the same Guid-to-hex scheme
                            // and points at the new rule's key, not the source's, so the ranges
                            // attach to the copy.
                            ncm = new LCF_IMPOSTO_REGRA_NCM
                            {
                                ID_IMPOSTO_REGRA_NCM = System.Convert.ToInt64(Guid.NewGuid().ToString().Right("-"), 16),
                                ID_IMPOSTO_REGRA = reg.ID_IMPOSTO_REGRA,
                                COD_CLASSIF_FISCAL_FINAL = r_ncm.COD_CLASSIF_FISCAL_FINAL,
                                COD_CLASSIF_FISCAL_INICIAL = r_ncm.COD_CLASSIF_FISCAL_INICIAL,
                                ID_CLASSIF_FISCAL_FINAL = r_ncm.ID_CLASSIF_FISCAL_FINAL,
                                ID_CLASSIF_FISCAL_INICIAL = r_ncm.ID_CLASSIF_FISCAL_INICIAL,
                                PONTUACAO_COMPLEMENTAR_NCM = r_ncm.PONTUACAO_COMPLEMENTAR_NCM,
                                NTS_CLASSIF_FISCAL_FINAL = r_ncm.NTS_CLASSIF_FISCAL_FINAL,
                                NTS_CLASSIF_FISCAL_INICIAL = r_ncm.NTS_CLASSIF_FISCAL_INICIAL
                            };
                            l.Add(ncm);
                        }
                        reg.LCF_IMPOSTO_REGRA_NCM_LISTA = l;
                    }

                    // The source's LCF_IMPOSTO_REGRA_LOCAL_LISTA is a single object, not a
                    // collection. Only its presence is checked and none of its fields are copied.
                    // The new local entry ties the new rule to idBeltaroTo, is added to the
                    // repository on its own, and is also attached to the rule.
                    if (r.LCF_IMPOSTO_REGRA_LOCAL_LISTA != null)
                    {
                        LCF_IMPOSTO_REGRA_LOCAL reg_local = new LCF_IMPOSTO_REGRA_LOCAL
                        {
                            ID_BELTARO = idBeltaroTo,
                            ID_IMPOSTO_REGRA = reg.ID_IMPOSTO_REGRA
                        };
                        repImposto.Add(reg_local);
                        reg.LCF_IMPOSTO_REGRA_LOCAL_LISTA = reg_local;
                    }

                    // Added once its authorization, NCM and local children are in place.
                    repImposto.Add(reg);
                }
            }
            repImposto.SaveChanges();
        }
        /// <summary>
        /// Loads active auxiliary IPI rows for the given classifications that are in force on
        /// dataEmissao. A missing date, or a null or empty id list, returns an empty list without
        /// querying, which AtualizarAliquotaIpiTabelaAuxiliar treats as nothing to apply.
        /// </summary>
        private IList<LCF_NCM_IPI> ObterAliquotasIpiTabelaAuxiliar(
        IEnumerable<int> idsClassificacoesFiscais,
        DateTime? dataEmissao)
        {
            if (!dataEmissao.HasValue)
                return new List<LCF_NCM_IPI>();

            if (idsClassificacoesFiscais == null || !idsClassificacoesFiscais.Any())
                return new List<LCF_NCM_IPI>();

            DateTime dataRef = dataEmissao.Value;
            IQueryable<LCF_NCM_IPI> query = this.contexto.Set<LCF_NCM_IPI>().AsQueryable();
            // Both validity ends are inclusive and a null end is open. A row whose VIGENCIA_ATE
            // equals dataRef is kept, and a row with both ends null matches any date. Contains on
            // the id list becomes an IN condition in the generated SQL, and the cast lets it
            // compare against the int ids.
            query = query.Where(a =>
                        !a.INATIVO
                        && idsClassificacoesFiscais.Contains((int)a.ID_CLASSIF_FISCAL)
                        && (a.VIGENCIA_DE == null || a.VIGENCIA_DE <= dataRef)
                        && (a.VIGENCIA_ATE == null || a.VIGENCIA_ATE >= dataRef) 
            );

            // Materializes the rows so the caller can filter them in memory per item without
            // further queries.
            return query.ToList();
        }

        /// <summary>
        /// Substitui a alíquota IPI do item pela tabela auxiliar 
        /// quando a regra é IPI (20), CST em lista especial, e alíquota original é ZERO.
        /// </summary>
        private void AtualizarAliquotaIpiTabelaAuxiliar(
        ItemNF item,
        ItemImposto imp,
        LCF_IMPOSTO_REGRA regra,
        IList<LCF_NCM_IPI> aliquotasIpiTabelaAuxiliar,
        List<string> lCodCSTParaIPI)
        {
            // Because of operator precedence, a null list makes the negated group true and returns
            // before Count is read. An empty list also returns, so imp.Aliquota is left unchanged.
            if (!(item != null
               && imp != null
               && regra != null
               && aliquotasIpiTabelaAuxiliar != null)
               || aliquotasIpiTabelaAuxiliar.Count == 0)
                return;

            // 1) Confere se o CST da regra está na lista de CSTs que disparam IPI
            if (!(regra?.LCF_IMPOSTO_CST != null 
                && !string.IsNullOrWhiteSpace(regra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA) 
                && lCodCSTParaIPI.Contains(regra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA.Trim())))
                return;

            // 2) Só se aplica se for o IPI (ID_IMPOSTO = 20)
            if (regra.ID_IMPOSTO != (short)Imposto.IPI) 
                return;

            // 3) Só se a alíquota original for zero
            if (regra.ALIQUOTA_IMPOSTO != 0.0m)
                return;

            // 4) Desempacota a classificação fiscal do item
            if (!item.ParamIdClassifFiscal.HasValue)
                return;
            int idClassifFiscal = item.ParamIdClassifFiscal.Value;

            // 5) Busca na tabela a versão dessa classificação de maior vigência_de
            var tab = aliquotasIpiTabelaAuxiliar.Where(
                    a => a.ID_CLASSIF_FISCAL == idClassifFiscal)
                .OrderByDescending(a => a.VIGENCIA_DE.GetValueOrDefault(DateTime.MinValue))
                .FirstOrDefault();
            // With no row for this classification, imp.Aliquota keeps its existing value. When
            // several rows match, the ordering above picks the latest VIGENCIA_DE. A row with no
            // start date sorts as DateTime.MinValue, so it loses to any dated row. Only imp is
            // changed, and regra.ALIQUOTA_IMPOSTO stays zero.
            if (tab == null)
                return;

            // 6) Atualiza a alíquota do ItemImposto
            imp.Aliquota = tab.ALIQUOTA_IPI;

        }
    }
}
