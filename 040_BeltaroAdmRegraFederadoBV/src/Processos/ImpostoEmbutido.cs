/*
 * Imports, checks and prunes embedded-tax rows in LCF_IMPOSTO_EMBUTIDO for one UF. Each public
 * method builds its own CadastroImpostoEmbutidoDomainService, sets IsSecure and works on the
 * context from GetEDM, so only lstImpostosMemoria is kept between calls. incluiImpostoEmbutido
 * resolves fiscal classification codes to IDs, inserts the resolved rows and returns a text
 * report. The two delete methods use raw SQL. consultaExistenciaImposto reports whether a matching
 * batch already exists, reading version, source and start date from the first item only, as
 * incluiImpostoEmbutido does, so an empty set throws.
 */
using Beltaro.Federado.BM;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Text;
using System.Linq;
using Beltaro.Adm.Regra.Federado.BV.Processos;
using System.Linq.Expressions;
using Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido;

namespace Beltaro.Adm.Regra.Federado.BV.Processos
{
    public class ImpostoEmbutido
    {
        #region Atributos

        /// <summary>
        /// Set by consultaExistenciaImposto to the last set it was given.
        /// </summary>
        private HashSet<LcfImpostoEmbutido> lstImpostosMemoria;

        #endregion
        /*==============================================================================================================*/
        /*=================                      Métodos GEDM ( Regra de Negocio )                   ===================*/
        /*==============================================================================================================*/
        public String incluiImpostoEmbutido(HashSet<LcfImpostoEmbutido> lstImpostos, short idUF)
        {
            CadastroImpostoEmbutidoDomainService dm = new CadastroImpostoEmbutidoDomainService();
            dm.IsSecure = true;
            List<LcfImpostoEmbutido> lstImposto = lstImpostos.ToList<LcfImpostoEmbutido>();
            BeltaroFederado lx = dm.GetEDM();

            DateTime dtVigenciaAux = Convert.ToDateTime(lstImposto[0].DataInicioVigencia);
            String versao = lstImposto[0].Versao;
            String fonte = lstImposto[0].Fonte;

            IEnumerable<string> listAux;

            // Distinct product codes are collected first, so one query loads every matching
            // LCF_CLASSIF_FISCAL row and the per-item lookups below run in memory. For items A, A,
            // B the query filters on {A, B}.
            listAux = lstImposto.Where(f => f.CodClassifFiscal != null).GroupBy(f => f.CodClassifFiscal).Select(f => f.Key);
            List<LCF_CLASSIF_FISCAL> classificacoes = lx.LCF_CLASSIF_FISCAL.Where(f => listAux.Contains(f.COD_CLASSIF_FISCAL)).ToList();

            // The same batch load is done for service codes against LCF_CLASSIF_FISCAL_SERVICO.
            listAux = lstImposto.Where(f => f.CodClassifFiscalServico != null).GroupBy(f => f.CodClassifFiscalServico).Select(f => f.Key);
            List<LCF_CLASSIF_FISCAL_SERVICO> classificacoesServico = lx.LCF_CLASSIF_FISCAL_SERVICO.Where(f => listAux.Contains(f.COD_CLASSIF_FISCAL)).ToList();

            classificacoes = classificacoes.ToList();
            classificacoesServico = classificacoesServico.ToList();

            // Fills IDs and descriptions for each item. A product code without ExTipi takes the
            // first row with that code and copies its COD_EX_TIPI. With ExTipi, both values must
            // match. With no product code, the service code is looked up. An item that matches
            // nothing keeps null IDs and is reported below instead of inserted.
            Parallel.ForEach(lstImposto, item =>
            {
                if (item.CodClassifFiscal != null && item.CodExTipi == null)
                {
                    var classificacaoFiscal = classificacoes.FirstOrDefault(f => f.COD_CLASSIF_FISCAL == item.CodClassifFiscal);
                    if (classificacaoFiscal != null)
                    {
                        item.IdClassifFiscal = classificacaoFiscal.ID_CLASSIF_FISCAL;
                        item.CodExTipi = classificacaoFiscal.COD_EX_TIPI;
                        item.DescClassifFiscal = classificacaoFiscal.DESC_CLASSIF_FISCAL;
                    }
                }
                else if (item.CodClassifFiscal != null && item.CodExTipi != null)
                {
                    var classificacaoFiscal = classificacoes.FirstOrDefault(f => f.COD_CLASSIF_FISCAL == item.CodClassifFiscal && f.COD_EX_TIPI == item.CodExTipi);
                    if (classificacaoFiscal != null)
                    {
                        item.IdClassifFiscal = classificacaoFiscal.ID_CLASSIF_FISCAL;
                        item.CodExTipi = classificacaoFiscal.COD_EX_TIPI;
                        item.DescClassifFiscal = classificacaoFiscal.DESC_CLASSIF_FISCAL;
                    }
                }
                else
                {
                    var classificacaoFiscal = classificacoesServico.FirstOrDefault(f => f.COD_CLASSIF_FISCAL == item.CodClassifFiscalServico);
                    if (classificacaoFiscal != null)
                    {
                        item.IdClassifFiscalServico = classificacaoFiscal.ID_CLASSIF_FISCAL;
                        item.DescClassifFiscalServico = classificacaoFiscal.DESC_CLASSIF_FISCAL;
                    }
                }
            });
            StringBuilder s = new StringBuilder();
            int proximo = 0;


            // Max over an empty table would throw, so this guard leaves proximo at 0 and the first
            // new ID is 1. With a current maximum of 41, the new rows get 42, 43 and so on.
            if (lx.LCF_IMPOSTO_EMBUTIDO.Count() > 0)
                proximo = lx.LCF_IMPOSTO_EMBUTIDO.Max(x => x.ID_IMPOSTO_EMBUTIDO);
            proximo = proximo + 1;

            // Change detection is off while the batch is added, so Add does not rescan the tracked
            // entities for each row. The saved setting is restored after SaveChanges.
            Boolean autoDetect = lx.Configuration.AutoDetectChangesEnabled;
            List<LCF_IMPOSTO_EMBUTIDO> lImposto = new List<LCF_IMPOSTO_EMBUTIDO>();
            lx.Configuration.AutoDetectChangesEnabled = false;
            string cod, desc;
            foreach (var item in lstImposto)
            {
                // Items with neither ID were not resolved. They are listed by whichever code and
                // description is present, and the Contains check on the whole report keeps a
                // repeated pair from being listed twice.
                if (item.IdClassifFiscal == null && item.IdClassifFiscalServico == null)
                {
                    cod = item.CodClassifFiscal == null ? item.CodClassifFiscalServico : item.CodClassifFiscal;
                    desc = item.DescClassifFiscal == null ? item.DescClassifFiscalServico : item.DescClassifFiscal;
                    if (!s.ToString().Contains(" -" + cod + " " + desc))
                        s.Append(" -" + cod + " " + desc).AppendLine();
                }
                else
                {
                    // Resolved items become new rows with consecutive IDs and the idUF argument as
                    // their UF. Their report line uses the product code and description, so the
                    // line for a service-only item shows neither.
                    lImposto.Add(new LCF_IMPOSTO_EMBUTIDO
                    {
                        ID_IMPOSTO_EMBUTIDO = proximo,
                        ALIQUOTA_ESTADUAL = item.AliquotaEstadual,
                        ALIQUOTA_MUNICIPAL = item.AliquotaMunicipal,
                        ALIQUOTA_ORIGEM_IMPORTADO = item.AliquotaOrigemImportado,
                        ALIQUOTA_ORIGEM_NACIONAL = item.AliquotaOrigemNacional,
                        DATA_ULTIMA_ATUALIZACAO = item.DataUltimaAtualizacao,
                        DATA_INICIO_VIGENCIA = item.DataInicioVigencia,
                        ID_CLASSIF_FISCAL = item.IdClassifFiscal,
                        ID_CLASSIF_FISCAL_SERVICO = item.IdClassifFiscalServico,
                        VERSAO = item.Versao,
                        FONTE = item.Fonte,
                        CHAVE_IBPT = item.ChaveIbpt,
                        ID_UF = idUF
                    });
                    proximo = proximo + 1;
                    s.Append(" -" + item.CodClassifFiscal + " " + item.DescClassifFiscal).AppendLine();

                }
            }
            // All queued rows are written by a single SaveChanges call.
            lImposto.ForEach(r => lx.LCF_IMPOSTO_EMBUTIDO.Add(r));
            lx.SaveChanges();
            lx.Configuration.AutoDetectChangesEnabled = autoDetect;
            string retorno = s.ToString();
            return retorno;
        }

        /// <summary>
        /// Removes one imported batch, meaning the rows with this UF, start date, source and
        /// version.
        /// </summary>
        public void excluiImpostoEmbutido(short idUf,DateTime DataInicioVigencia, string Versao, String fonte)
        {
            CadastroImpostoEmbutidoDomainService dm = new CadastroImpostoEmbutidoDomainService();
            dm.IsSecure = true;
            BeltaroFederado lx = dm.GetEDM();
   
            // Exclui as informacoes na LCF_IMPOSTO_EMBUTIDO
            DateTime dtVigenciaAux = Convert.ToDateTime(DataInicioVigencia);
            // The {0} to {3} placeholders become SQL parameters. The date is sent as a yyyyMMdd
            // string. A null source or version is sent as an empty string, which matches only rows
            // holding an empty string and never rows holding NULL.
            lx.Database.ExecuteSqlCommand(" DELETE FROM LX_LCF.LCF_IMPOSTO_EMBUTIDO" +
                                          " WHERE ID_UF = {0}" +
                                          " AND DATA_INICIO_VIGENCIA = {1}" +
                                          " AND FONTE = {2}" +
                                          " AND VERSAO = {3};",
                                          idUf, dtVigenciaAux.ToString("yyyyMMdd"), fonte ?? "", Versao ?? "");
            lx.SaveChanges();
        }

        /// <summary>
        /// For each UF, keeps the latest start date already in effect and every later one, and
        /// deletes all earlier rows. With starts A &lt; B ≤ now &lt; C for a UF, only the A rows
        /// are deleted. If a UF has no start date on or before now, the subquery yields NULL, so
        /// none of its rows are deleted.
        /// </summary>
        public void excluiVigencia()
        {
            CadastroImpostoEmbutidoDomainService dm = new CadastroImpostoEmbutidoDomainService();
            dm.IsSecure = true;
            BeltaroFederado lx = dm.GetEDM();
            lx.Database.ExecuteSqlCommand("delete emb from lx_lcf.lcf_imposto_embutido emb " +
                                             " where emb.data_inicio_vigencia < "+
                                                " (select max(emb2.data_inicio_vigencia)" +
                                                    " from lx_lcf.lcf_imposto_embutido emb2" +
                                                    " where emb2.DATA_INICIO_VIGENCIA <= getdate()"+
                                                    " and emb2.id_uf = emb.id_uf)");
            lx.SaveChanges();
        }

        /// <summary>
        /// Returns true when stored rows exist for idUF with the version, source and start date of
        /// the first item in the set. Other items are not compared.
        /// </summary>
        public Boolean consultaExistenciaImposto(HashSet<LcfImpostoEmbutido> lstImpostos, short idUF)
        {
            CadastroImpostoEmbutidoDomainService dm = new CadastroImpostoEmbutidoDomainService();
            dm.IsSecure = true;
            lstImpostosMemoria = lstImpostos;
            List<LcfImpostoEmbutido> lstImposto = lstImpostos.ToList<LcfImpostoEmbutido>();

            BeltaroFederado lx = dm.GetEDM();
            var dtVigencia = Convert.ToDateTime(lstImposto[0].DataInicioVigencia);
            string versao = lstImposto[0].Versao;
            string fonte = lstImposto[0].Fonte;

            // The filter runs over the domain service's GetLcfImpostoEmbutido query rather than
            // over the context table.
            List<LcfImpostoEmbutido> imposto = dm.GetLcfImpostoEmbutido().Where(x =>
                                               x.IdUf == idUF &&
                                               x.Versao == versao &&
                                               x.Fonte == fonte &&
                                               x.DataInicioVigencia == dtVigencia).ToList();

            if (imposto.Count > 0)
                return true;
            else
                return false;
        }
    }
}
