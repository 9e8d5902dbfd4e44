/*
 * Reads and writes tax rules and related fiscal tables through one Entity Framework context that
 * the constructor receives and Dispose releases. The Add overloads stage rows until SaveChanges
 * commits them. The rule queries filter the joined rule, local, NCM and CEST view by active flag,
 * acceptance type and validity window, then pass the result to GeraPontuacaoRegra, which scores
 * each row and sorts the highest score first. GetRegrasImpostoLoja also calls
 * RetornaListaInterestadual, which builds the interstate ICMS list from
 * GetListIcmsInterestadualVigente only when a matching rule is present. Several methods switch on
 * proxy creation and lazy loading, and that setting stays on the shared context for any later
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.ComponentModel.Composition;
using System.Data;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImpostoRepositorio
    {
        /// <summary>
        /// Shared by every method here. It is set only by the constructor and disposed by Dispose,
        /// so the context passed in must not be used after this repository is disposed.
        /// </summary>
        private BeltaroAdministrativo contexto = null;

        public RegraImpostoRepositorio(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            // Turning change tracking on lets SaveChanges detect edits made to entities that this
            // context has loaded.
            this.contexto.Configuration.AutoDetectChangesEnabled = true;
        }

        /// <summary>
        /// Gives callers the same context instance. Work done through it shares tracking and
        /// configuration with this repository.
        /// </summary>
        public BeltaroAdministrativo GetContexto()
        {
            return this.contexto;
        }
        /// <summary>
        /// The overloads differ only by entity type. Each one stages an insert that reaches the
        /// database only on the next SaveChanges.
        /// </summary>
        public void Add(LCF_IMPOSTO_REGRA regra)
        {
            this.contexto.LCF_IMPOSTO_REGRA.Add(regra);
        }
        public void Add(LCF_IMPOSTO_REGRA_AUTORIZA regraAut)
        {
            this.contexto.LCF_IMPOSTO_REGRA_AUTORIZA.Add(regraAut);
        }
        public void Add(LCF_IMPOSTO_REGRA_LOCAL regraLocal)
        {
            this.contexto.LCF_IMPOSTO_REGRA_LOCAL.Add(regraLocal);
        }
        public void Add(LCF_IMPOSTO_REGRA_NCM regraNcm)
        {
            this.contexto.LCF_IMPOSTO_REGRA_NCM.Add(regraNcm);
        }

        public void SaveChanges()
        {
            this.contexto.SaveChanges();
        }
        public void Dispose()
        {
            if (this.contexto != null)
                this.contexto.Dispose();
        }

        /// <summary>
        /// Reads the rule ids from the joined rows and asks SQL Server for CHECKSUM of each id
        /// converted to text. Ids with no row in LCF_IMPOSTO_REGRA drop out. Callers must handle
        /// null, because that is what comes back when nothing matches, not an empty list.
        /// </summary>
        public List<int> GetCheckSumRegras(List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> lregras)
        {
            List<long> impRegras = lregras.Select(s => s.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA).ToList();
            List<int> sumregras = contexto.LCF_IMPOSTO_REGRA.Where(w => impRegras.Contains(w.ID_IMPOSTO_REGRA)).Select(s => (int)System.Data.Entity.SqlServer.SqlFunctions.Checksum(s.ID_IMPOSTO_REGRA.ToString())).ToList();
            if (sumregras != null && sumregras.Count() > 0)
                return sumregras;
            return null;
        }

        /// <summary>
        /// Runs CHECKSUM on the given string in SQL, once per row of the rule table, and keeps the
        /// first value. The result depends only on the string, but an empty rule table makes
        /// FirstOrDefault return 0.
        /// </summary>
        public int GetCheckSum(string hash)
        {
            return contexto.LCF_IMPOSTO_REGRA.Select(s => (int)System.Data.Entity.SqlServer.SqlFunctions.Checksum(hash)).FirstOrDefault();
        }

        public List<LCF_ICMS_INTERESTADUAL> GetListIcmsInterestadualVigente(short idUfOrigem, short idUfDestino, DateTime? dataBase = null)
        {
			// Dropping the time of day makes a rule whose end date falls on that day still match.
			// For example, 14:30 becomes 00:00, so a VIGENCIA_ATE of that midnight passes the >=
			// test.
			if (dataBase != null) dataBase = dataBase.Value.Date;
			// A null end date means the row has no end. When no date is given, DateTime.Today is
			// the reference date for both bounds.
			return contexto.LCF_ICMS_INTERESTADUAL.Where(w => w.INATIVO == false && 
                                                        (w.VIGENCIA_ATE >= (dataBase != null ? dataBase : DateTime.Today) || w.VIGENCIA_ATE == null) && 
                                                        w.VIGENCIA_DE <= (dataBase != null ? dataBase : DateTime.Today) && 
                                                        ((w.ID_UF_ORIGEM == idUfOrigem && w.ID_UF_DESTINO == idUfDestino) || 
                                                        (w.ID_UF_ORIGEM == idUfDestino && w.ID_UF_DESTINO == idUfDestino))).Distinct().ToList();
        }

        /// <summary>
        /// The returned pair holds the scored rule list as Key and the interstate ICMS list as
        /// Value. Value is null whenever RetornaListaInterestadual finds no qualifying rule.
        /// </summary>
        public KeyValuePair<List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs>, List<LCF_ICMS_INTERESTADUAL>> GetRegrasImpostoLoja(TBC_PFJ filial, int idBandeiraRede, int idOperacao, short? idFinalidadeOperacao = null, int? idImposto = null, DateTime? dataBase = null)
        {
            // Lazy loading lets navigation properties on the returned rows, such as
            // LCF_IMPOSTO_REGRA_LOCAL read in GeraPontuacaoRegra, load when first accessed.
            contexto.Configuration.ProxyCreationEnabled = true;
            contexto.Configuration.LazyLoadingEnabled = true;
            if (dataBase != null) dataBase = dataBase.Value.Date;
            // In each filter on a branch attribute, a null value on the rule acts as a wildcard.
            // For the local row, a rule with no local row matches any banner, and so does one
            // whose banner is null. The query stays composable until ToList so the optional
            // filters below are added to the same SQL.
            IQueryable<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regras =
                                        GetRegrasImposto().Where(f =>
                                                                f.LCF_IMPOSTO_REGRA.INATIVO == false &&
                                                                f.LX_TIPO_ACEITE == 1 &&
                                                                f.ID_OPERACAO_VALIDA == idOperacao &&
                                                                (int?)f.LCF_IMPOSTO_REGRA.ID_PAIS == filial.ID_PAIS &&
                                                                ((f.LCF_IMPOSTO_REGRA_LOCAL == null ? true : f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE == idBandeiraRede) || f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE == null) &&
                                                                ((int?)f.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL == filial.ID_INDICADOR_FISCAL_PFJ || f.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL == null) &&
                                                                ((int?)f.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL == filial.ID_REGIME_TRIBUTARIO || f.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL == null) &&
                                                                (f.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM == filial.ID_MUNICIPIO || f.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM == null) &&
                                                                ((int?)f.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM == filial.ID_UF || f.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM == null) &&
                                                                ((int?)f.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM == filial.ID_PAIS || f.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM == null) &&
                                                                (f.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL == filial.TBC_FILIAL_LISTA.ID_AGRUPADOR_REGRA_FILIAL || f.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL == null) &&
                                                                ((f.LCF_IMPOSTO_REGRA.VIGENCIA_ATE >= (dataBase != null ? dataBase : DateTime.Today) || f.LCF_IMPOSTO_REGRA.VIGENCIA_ATE == null) &&
                                                                f.LCF_IMPOSTO_REGRA.VIGENCIA_DE <= (dataBase != null ? dataBase : DateTime.Today)));
            // For operation 2680 only, the rule's purpose must equal the one given. For any other
            // operation, rules with no purpose set also qualify.
            if (!idFinalidadeOperacao.IsNullOrEmpty())
            {
                if (idOperacao == 2680)
                    regras = regras.Where(f => (int?)f.ID_FINALIDADE_OPERACAO_VALIDA == idFinalidadeOperacao);
                else
                    regras = regras.Where(f => (int?)f.ID_FINALIDADE_OPERACAO_VALIDA == idFinalidadeOperacao || f.ID_FINALIDADE_OPERACAO_VALIDA == null);
            }

            // When an id is given, the result is narrowed to rules of that tax.
            if (!idImposto.IsNullOrEmpty())
                regras = regras.Where(f => (int)f.LCF_IMPOSTO_REGRA.ID_IMPOSTO == idImposto);

            // The query runs here. The interstate lookup uses these unsorted rows, and scoring
            // happens afterwards.
            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> imposto = regras.ToList();

            List<LCF_ICMS_INTERESTADUAL> listIcmsInter = RetornaListaInterestadual(imposto, filial.ID_UF, dataBase);
            imposto = GeraPontuacaoRegra(imposto);
            return new KeyValuePair<List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs>, List<LCF_ICMS_INTERESTADUAL>>(imposto, listIcmsInter);
        }


        /// <summary>
        /// Same active and acceptance-type filter as the other rule queries, but with no
        /// validity-date check, so expired and future rules are also returned.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> GetRegrasAutorizadas()
        {
			contexto.Configuration.ProxyCreationEnabled = true;
            contexto.Configuration.LazyLoadingEnabled = true;
            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> imposto = GetRegrasImposto().Where(f => f.LCF_IMPOSTO_REGRA.INATIVO == false && f.LX_TIPO_ACEITE == 1).ToList();
            imposto = GeraPontuacaoRegra(imposto);
            return imposto;
        }

        /// <summary>
        /// Returns 0, the default for short, when no rule has the given id.
        /// </summary>
        public short GetIncidencia(long idRegraImposto)
        {
            return contexto.LCF_IMPOSTO_REGRA.Where(x => x.ID_IMPOSTO_REGRA == idRegraImposto).Select(s => s.LX_INCIDENCIA).FirstOrDefault();
        }

        /// <summary>
        /// Applies the same active, acceptance-type and validity-window filter as
        /// GetRegrasImpostoLoja, with no branch criteria, then scores and sorts the rows.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> GetRegrasImposto(DateTime? dataBase = null)
        {
            contexto.Configuration.ProxyCreationEnabled = true;
            contexto.Configuration.LazyLoadingEnabled = true;
            if (dataBase != null) dataBase = dataBase.Value.Date;
            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> imposto = GetRegrasImposto().Where(r => r.LCF_IMPOSTO_REGRA.INATIVO == false
                                                                                    && r.LX_TIPO_ACEITE == 1
                                                                                    && ((r.LCF_IMPOSTO_REGRA.VIGENCIA_ATE >= (dataBase != null ? dataBase : DateTime.Today) || r.LCF_IMPOSTO_REGRA.VIGENCIA_ATE == null) &&
                                                                                    r.LCF_IMPOSTO_REGRA.VIGENCIA_DE <= (dataBase != null ? dataBase : DateTime.Today)))
                                                            .ToList();
            imposto = GeraPontuacaoRegra(imposto);
            return imposto;
        }

        /// <summary>
        /// Returns null when idBeltaro is not positive. Otherwise it returns active rules marked
        /// for sharing at that local id, with their NCM list loaded eagerly through Include.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA> GetRegrasImpostoByIDBeltaro(int idBeltaro, List<long> lRegras = null)
        {
            if (idBeltaro > 0)
            {
                // A non-empty id list narrows the result to those rule ids. A null or empty list
                // returns every rule that qualifies.
                if (lRegras != null && lRegras.Count() > 0)
                {
                    return this.contexto.LCF_IMPOSTO_REGRA
                        .Include("LCF_IMPOSTO_REGRA_NCM_LISTA")
                        .Where(w => w.ID_BELTARO_LOCAL == idBeltaro && w.INATIVO == false && w.INDICA_COMPARTILHAR == true && lRegras.Contains(w.ID_IMPOSTO_REGRA)).Select(s => s).ToList();
                }
                else
                {
                    return this.contexto.LCF_IMPOSTO_REGRA
                           .Include("LCF_IMPOSTO_REGRA_NCM_LISTA")
                           .Where(w => w.ID_BELTARO_LOCAL == idBeltaro && w.INATIVO == false && w.INDICA_COMPARTILHAR == true)
                           .Select(s => s).ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Projects each classification row into CLASSIFICACAO_TRIBUTARIA and keeps only the ids in
        /// the list. An empty list gives an empty result.
        /// </summary>
        public List<CLASSIFICACAO_TRIBUTARIA> GetClassificacoesTributarias(List<int> lIdsClassTrib)
        {
            contexto.Configuration.ProxyCreationEnabled = true;
            contexto.Configuration.LazyLoadingEnabled = true;
            var retorno = contexto.LCF_RT_CLASSIFICACAO_TRIBUTARIA.Select(r => new CLASSIFICACAO_TRIBUTARIA()
            {
                ID_CLASS_TRIB = r.ID_CLASS_TRIB,
                CST_IBS_CBS = r.CST_IBS_CBS,
                DESC_CLASS_TRIB = r.DESC_CLASS_TRIB,
                COD_CLASS_TRIB = r.COD_CLASS_TRIB,
                NOME_CLASS_TRIB = r.NOME_CLASS_TRIB,
                DESC_CST_IBS_CBS = r.DESC_CST_IBS_CBS,
                TIPO_ALIQUOTA = r.TIPO_ALIQUOTA,
                PORC_REDUCAO_IBS = r.PORC_REDUCAO_IBS,
                PORC_REDUCAO_CBS = r.PORC_REDUCAO_CBS,
                INDICA_REDUCAO_BC = r.INDICA_REDUCAO_BC,
                INDICA_GRUPO_TRIB_REGULAR = r.INDICA_GRUPO_TRIB_REGULAR,
                INDICA_CREDITO_PRESUMIDO = r.INDICA_CREDITO_PRESUMIDO,
                INDICA_MONO = r.INDICA_MONO,
                INDICA_MONO_RETEN = r.INDICA_MONO_RETEN,
                INDICA_MONO_RET = r.INDICA_MONO_RET,
                INDICA_MONO_DIF = r.INDICA_MONO_DIF,
                VIGENCIA_DE = r.VIGENCIA_DE,
                VIGENCIA_ATE = r.VIGENCIA_ATE,
                DATA_ATUALIZACAO = r.DATA_ATUALIZACAO,
                INATIVO = r.INATIVO,
                INDICA_GRUPO_ESTORNO_CRED = r.INDICA_GRUPO_ESTORNO_CRED,
            }).Where(w => lIdsClassTrib.Contains(w.ID_CLASS_TRIB)).ToList();

            return retorno;
        }

        /// <summary>
        /// Criteria are checked in priority order. A positive id wins, then a non-empty description
        /// is matched as a substring, and otherwise every group is read. The result is null rather
        /// than empty when nothing matches.
        /// </summary>
        public List<KeyValuePair<int, string>> GetGruposEconomicosByIdBeltaro(string DescGrupo, int? idBeltaro = null)
        {
            List<TBC_GRUPO_ECONOMICO> grupoEcons = new List<TBC_GRUPO_ECONOMICO>();
            if (idBeltaro != null && idBeltaro > 0)
                grupoEcons = this.contexto.TBC_GRUPO_ECONOMICO.Where(w => w.ID_GPECON == idBeltaro).ToList();
            else if (!string.IsNullOrEmpty(DescGrupo))
                grupoEcons = this.contexto.TBC_GRUPO_ECONOMICO.Where(w => w.DESC_GRUPO_ECONOMICO.Contains(DescGrupo)).ToList();
            else
                grupoEcons = this.contexto.TBC_GRUPO_ECONOMICO.ToList();

            if (grupoEcons != null && grupoEcons.Count() > 0)
            {
                return grupoEcons.Select(s => new KeyValuePair<int, string>(s.ID_GPECON, s.DESC_GRUPO_ECONOMICO)).ToList();
            }
            return null;
        }

        /// <summary>
        /// Searches the list already in memory, not the database. The id must be present, because
        /// with no match FirstOrDefault yields null and reading COD_CLASSIF_FISCAL throws.
        /// </summary>
        public string GetCodigoClassificacaoFiscal(List<LCF_CLASSIFICACAO_FISCAL> classificacoesFiscais, int idClassificacao)
        {
            return classificacoesFiscais.Where(w => w.ID_CLASSIF_FISCAL == idClassificacao).FirstOrDefault().COD_CLASSIF_FISCAL;
        }

        public List<LCF_CLASSIFICACAO_FISCAL> GetClassificacoesFiscais(List<int> idsClassificacoesFiscais)
        {
            return this.contexto.LCF_CLASSIFICACAO_FISCAL.Where(f => idsClassificacoesFiscais.Contains((int)f.ID_CLASSIF_FISCAL)).ToList();
        }

        public List<LCF_COD_ESPECIFICADOR_ST> GetCodEspecificadorSt(List<int> idsCest)
        {
            return this.contexto.LCF_COD_ESPECIFICADOR_ST.Where(f => idsCest.Contains(f.ID_CEST)).ToList();
        }

        public IList<LCF_FORMULA_ITEM> GetFormulasItens()
        {
            return contexto.LCF_FORMULA_ITEM.ToList();
        }

        public List<LCF_FORMULA_ITEM> GetFormulaItens(int idFormula)
        {
            return contexto.LCF_FORMULA_ITEM.Where(w => w.ID_FORMULA == idFormula).ToList();
        }

        /// <summary>
        /// A row is returned only when both its classification and its UF appear in the lists
        /// given.
        /// </summary>
        public IList<LCF_IMPOSTO_EMBUTIDO> GetImpostoEmbutidoPorUF(List<short> lIdsClassifFiscal, List<short> lIdsUFFiliais)
        {
            return this.contexto.LCF_IMPOSTO_EMBUTIDO.Where(w => lIdsClassifFiscal.Contains((short)w.ID_CLASSIF_FISCAL) && lIdsUFFiliais.Contains(w.ID_UF)).ToList();
        }

        /// <summary>
        /// Modifies each row's PONTUACAO_GERAL in place, then returns a new list in descending
        /// order. Missing local, NCM or CEST rows add 0. For example, a base of 10, a local bonus
        /// of 5, no NCM row and a CEST bonus of 2 give 17. OrderByDescending is stable, so rows
        /// with equal scores keep their input order.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> GeraPontuacaoRegra(List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regras)
        {
            foreach (var regra in regras)
            {
                regra.PONTUACAO_GERAL = regra.LCF_IMPOSTO_REGRA.PONTUACAO + (regra.LCF_IMPOSTO_REGRA_LOCAL == null ? 0 : regra.LCF_IMPOSTO_REGRA_LOCAL.PONTUACAO_COMPLEMENTAR) + (regra.LCF_IMPOSTO_REGRA_NCM == null ? 0 : regra.LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM) + (regra.LCF_IMPOSTO_REGRA_CEST == null ? 0 : regra.LCF_IMPOSTO_REGRA_CEST.PONTUACAO_COMPLEMENTAR_CEST);
            }

            regras = regras.OrderByDescending(f => f.PONTUACAO_GERAL).ToList();
            return regras;
        }

        /// <summary>
        /// Retorna a lista de interestadual, apenas caso tenha o imposto cst 010 vinculado a regra
        /// </summary>
        public List<LCF_ICMS_INTERESTADUAL> RetornaListaInterestadual(List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regras, short? idUf, DateTime? dataBase = null)
        {
            // Stays null unless every check below passes, so callers can receive null as well as a
            // list.
            List<LCF_ICMS_INTERESTADUAL> lListInter = null;
            List<short> lIdImpCSTParaICMSInterestadual = new List<short>() { 8, 9, 10, 20, 37, 38, 44, 48 }; //Temporario fixo com ids padrão regra semi antiga
            if (regras != null && regras.Count() > 0)
            {
                // Requires at least one rule with ID_IMPOSTO 10 whose ID_IMPOSTO_CST is in the
                // fixed list above.
                if (regras.Where(w => w.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 10 && lIdImpCSTParaICMSInterestadual.Contains(w.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST)).Count() > 0)
                {
                    // The same UF is passed as both origin and destination.
                    if (idUf != null)
                        lListInter = GetListIcmsInterestadualVigente((short)idUf, (short)idUf, dataBase);
                }
            }
            return lListInter;
        }
        /// <summary>
        /// Returns null for a missing emission date and also when no active rate row covers that
        /// date for the origin UF. A null start or end date on a row leaves that side of the window
        /// open.
        /// </summary>
        public LCF_RT_ALIQ_UF ObterAliquotaRtIbsCbs(short idUfOrigem, DateTime? dataEmissao)
        {
            if (dataEmissao == null)
            {
                return null;
            }
            else
            {
                var query = (contexto.Set<LCF_RT_ALIQ_UF>()).AsQueryable()
                    .Where(a => a.ID_UF_ORIGEM == idUfOrigem
                                && a.INATIVO == false
                                && (a.VIGENCIA_DE == null || a.VIGENCIA_DE <= dataEmissao.Value)
                                && (a.VIGENCIA_ATE == null || a.VIGENCIA_ATE >= dataEmissao.Value));


                // When several rows overlap, the one with the latest start date wins. In SQL
                // Server's descending order null sorts last, so a row with no start date is chosen
                // only when no dated row matches.
                var retorno = query.OrderByDescending(a => a.VIGENCIA_DE).FirstOrDefault();
                if (retorno == null)
                {
                    return null;
                }
                else
                {
                    return retorno;
                }
            }

        }
    }
}
