/*
 * Wraps one Entity Framework context and uses it for reading and writing tax rules, store-level
 * SKU rule links, embedded tax rates and store lookups by CNPJ. The Add overloads only stage new
 * rows in the shared context, and nothing reaches the database until SaveChanges is called, so one
 * instance acts as a single unit of work. The queries read through the same context, so their
 * results can be changed and then saved together. Dispose releases the context whichever
 * constructor supplied it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public class RepositorioRegraFiscal : IDisposable
    {
        /// <summary>
        /// Shared by every query, Add and SaveChanges; it is null only if null was passed to the
        /// second constructor.
        /// </summary>
        private BeltaroOperacional contexto = null;

        /// <summary>
        /// Gives callers this repository's own context, so their own queries and changes join the
        /// same pending save.
        /// </summary>
        public BeltaroOperacional GetContexto()
        {
            return this.contexto;
        }

	    public RepositorioRegraFiscal()
	    {
		    this.contexto = new BeltaroOperacional();
	    }

        /// <summary>
        /// Takes a context made elsewhere and switches on automatic change detection, so edits to
        /// loaded entities are seen on SaveChanges; Dispose will still dispose this context.
        /// </summary>
        public RepositorioRegraFiscal(BeltaroOperacional contexto)
        {
            this.contexto = contexto;
            this.contexto.Configuration.AutoDetectChangesEnabled = true;
        }

        public void Add(LJV_REGRA_FISCAL_EMBUTIDO regraEmbutido)
        {
            this.contexto.LJV_REGRA_FISCAL_EMBUTIDO.Add(regraEmbutido);
        }

        public void Add(LJV_REGRA_FISCAL regraFiscal)
        {
            this.contexto.LJV_REGRA_FISCAL.Add(regraFiscal);
        }

        public void Add(LJV_CAD_REGRA_FISCAL regraFiscalCad)
        {
            this.contexto.LJV_CAD_REGRA_FISCAL.Add(regraFiscalCad);
        }

        public void Add(LJV_REGRA_FISCAL_IMPOSTO regraFiscalImposto)
        {
            this.contexto.LJV_REGRA_FISCAL_IMPOSTO.Add(regraFiscalImposto);
        }

        public void Add(LJV_REGRA_FISCAL_SKU regraFiscalSku)
        {
            this.contexto.LJV_REGRA_FISCAL_SKU.Add(regraFiscalSku);
        }

        /// <summary>
        /// Loads every matching row and returns the first in database order, or null when none
        /// match; the other single-row lookups here follow the same pattern.
        /// </summary>
        public LJV_CAD_REGRA_FISCAL GetCadastroDeRegraFiscal(long ExtIdRegraImposto)
        {
            return (from w in this.contexto.LJV_CAD_REGRA_FISCAL
                    where w.EX_ID_IMPOSTO_REGRA == ExtIdRegraImposto
                    select w).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Only active rules are searched, so a hash whose rule is inactive returns null.
        /// </summary>
        public LJV_REGRA_FISCAL GetRegraFiscal(string hash)
        {
            return (from w in this.contexto.LJV_REGRA_FISCAL
                    where w.HASH_REGRA_FISCAL == hash && w.INATIVO == false
                    select w).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Builds the active rules used by one store, starting from that store's SKU rows and not
        /// from the rules table; dataBase is not read.
        /// </summary>
        public List<LJV_REGRA_FISCAL> GetRegraFiscal(int idLoja, DateTime? dataBase = null)
        {
            var listaRetorno = new List<LJV_REGRA_FISCAL>();

            var query = this.contexto.LJV_REGRA_FISCAL_SKU.Include("LJV_REGRA_FISCAL_EMBUTIDO").Include("LCF_CODIGO_FISCAL_OPERACAO").Include("LJV_REGRA_FISCAL.LJV_REGRA_FISCAL_SKU")
                .Where(w => w.ID_LOJA == idLoja && w.LJV_REGRA_FISCAL.INATIVO == false);

            // Each SKU row yields one projected item carrying its rule's fields, so a rule linked
            // to several of the store's SKUs appears several times here.
            var lista = (from s in query
                         select new
                         {
                             ID_REGRA_FISCAL = s.ID_REGRA_FISCAL,
                             HASH_REGRA_FISCAL = s.LJV_REGRA_FISCAL.HASH_REGRA_FISCAL,
                             INATIVO = s.LJV_REGRA_FISCAL.INATIVO,
                             ID_BELTARO = s.LJV_REGRA_FISCAL.ID_BELTARO,
                             LJV_REGRA_FISCAL_IMPOSTO_LISTA = s.LJV_REGRA_FISCAL.LJV_REGRA_FISCAL_IMPOSTO_LISTA,
                             LJV_REGRA_FISCAL_SKU_LISTA = (from q in s.LJV_REGRA_FISCAL.LJV_REGRA_FISCAL_SKU_LISTA where q.ID_LOJA == idLoja select q).ToList()
                         }).ToList();

            if (lista != null)
            {
                foreach (var regra in lista)
                {
                    // Keeps the first item for each rule id, scanning the result list each time;
                    // e.g. SKU rows pointing to rules 10, 10 and 12 give two rules, 10 and 12.
                    if (listaRetorno.Where(w => w.ID_REGRA_FISCAL == regra.ID_REGRA_FISCAL).Count() == 0)
                        listaRetorno.Add(new LJV_REGRA_FISCAL()
                    {
                        HASH_REGRA_FISCAL = regra.HASH_REGRA_FISCAL,
                        ID_BELTARO = regra.ID_BELTARO,
                        ID_REGRA_FISCAL = regra.ID_REGRA_FISCAL,
                        INATIVO = regra.INATIVO,
                        LJV_REGRA_FISCAL_IMPOSTO_LISTA = regra.LJV_REGRA_FISCAL_IMPOSTO_LISTA,
                        LJV_REGRA_FISCAL_SKU_LISTA = regra.LJV_REGRA_FISCAL_SKU_LISTA
                    });
                }
            }
                
            return listaRetorno;
        }

        public LJV_REGRA_FISCAL_IMPOSTO GetRegraFiscalImposto(int idCadRegraFiscal, int idRegraFiscal)
        {
            return (from w in this.contexto.LJV_REGRA_FISCAL_IMPOSTO
                    where w.ID_CAD_REGRA_FISCAL == idCadRegraFiscal && w.ID_REGRA_FISCAL == idRegraFiscal
                    select w).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Every key must match, including CFOP and embedded rule id, so the same SKU under another
        /// CFOP is a different row.
        /// </summary>
        public LJV_REGRA_FISCAL_SKU GetRegraFiscalSku(int idLoja, int idSku, int idRegraFiscal, short? idCfop, int? idRegraFiscalEmbutido)
        {
            return (from w in this.contexto.LJV_REGRA_FISCAL_SKU
                    where w.ID_LOJA == idLoja && w.ID_SKU == idSku && w.ID_REGRA_FISCAL == idRegraFiscal && w.ID_CFOP == idCfop
                    && w.ID_REGRA_FISCAL_EMBUTIDO == idRegraFiscalEmbutido
                    select w).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Returns one pair of store id and CNPJ for each store whose branch has a CNPJ in the
        /// list; an empty list gives an empty result.
        /// </summary>
        public List<KeyValuePair<int?, string>> GetLojas(List<string> cnpjs)
        {
            var listaRetorno = new List<KeyValuePair<int?, string>>();

            var lista = (from l in this.contexto.LJV_LOJA
                         where cnpjs.Contains(l.TBC_FILIAL.TBC_PFJ.CNPJ_CPF)
                         select new
                         {
                             ID_LOJA = l.ID_LOJA,
                             CNPJ_CPF = l.TBC_FILIAL.TBC_PFJ.CNPJ_CPF
                         }).ToList();

            if (lista != null)
            {
                foreach (var loja in lista)
                {
                    listaRetorno.Add(new KeyValuePair<int?, string>(loja.ID_LOJA, loja.CNPJ_CPF));
                }
            }

            return listaRetorno;
        }

        public List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> GetProdutos()
        {
            return this.contexto.W_PRD_SKU_PRODUTO_REGRA_FISCAL.ToList();
        }

        public List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> GetProdutosComFornecedores()
        {
            // Goes through a static method on the entity type instead of this repository's
            // context.
            return W_PRD_SKU_PRODUTO_REGRA_FISCAL.ValidaFornecedores();
        }

        public List<LJV_REGRA_FISCAL_EMBUTIDO> GetImpostoEmbutidoDeRegraFiscal()
        {
            return this.contexto.LJV_REGRA_FISCAL_EMBUTIDO.ToList();
        }

        /// <summary>
        /// Retorna LJV_REGRA_FISCAL_EMBUTIDO pelas alíquotas como filtro
        /// </summary>
        /// <param name="aliquotaFederal">Alíquota Federal</param>
        /// <param name="aliquotaEstadual">Alíquota Estadual</param>
        /// <param name="aliquotaMunicipal">Alíquota Municipal</param>
        /// <param name="dataInicioVigencia">Data Início Vigência</param>
        /// <returns>LJV_REGRA_FISCAL_EMBUTIDO</returns>
        public LJV_REGRA_FISCAL_EMBUTIDO GetImpostoEmbutidoDeRegraFiscal(decimal aliquotaFederal, decimal aliquotaEstadual, decimal aliquotaMunicipal, string fonte, string chaveIBPT, DateTime? dataInicioVigencia)
        {
            // All six values must match exactly, so rates that differ only in a decimal place, or
            // a different source, key or start date, give null.
            return this.contexto.LJV_REGRA_FISCAL_EMBUTIDO.Where(w => w.ALIQUOTA_FEDERAL == aliquotaFederal
                && w.ALIQUOTA_ESTADUAL == aliquotaEstadual && w.ALIQUOTA_MUNICIPAL == aliquotaMunicipal
                && w.FONTE == fonte && w.CHAVE_IBPT == chaveIBPT && w.DATA_INICIO_VIGENCIA == dataInicioVigencia)
                .ToList().FirstOrDefault();
        }

        /// <summary>
        /// Commits every row staged by the Add overloads and every change to tracked entities in
        /// one call.
        /// </summary>
        public void SaveChanges()
        {
            this.contexto.SaveChanges();
        }

        /// <summary>
        /// The null check covers a null context passed to the second constructor.
        /// </summary>
        public void Dispose()
        {
            if (this.contexto != null)
                this.contexto.Dispose();
        }
    }
}
