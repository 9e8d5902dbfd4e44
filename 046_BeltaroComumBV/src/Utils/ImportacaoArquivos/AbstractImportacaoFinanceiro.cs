/*
 * Base for financial file imports: each instance creates its own BeltaroFinanceiro link and three
 * public lists that collect records to insert, update and delete. _tipoArquivo selects which
 * ArquivoFinanceiro kind a subclass handles.
 */
using System.Collections.Generic;
using Beltaro.Financeiro.BM;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public abstract class AbstractImportacaoFinanceiro
    {
        // ATRIBUTOS

        // LIGAÇÃO COM A CAMADA BM

        public BeltaroFinanceiro _bm = new BeltaroFinanceiro();

        public List<object> _registrosIncluir = new List<object>();
        public List<object> _registrosAlterar = new List<object>();
        public List<object> _registrosExcluir = new List<object>();

        public ArquivoFinanceiro _tipoArquivo;
         public enum ArquivoFinanceiro
        {
            DocumentoFinanceiro = 1,
            PlanoConta = 2,
            Metas = 3,

            PeriodoMetas = 4
        }
        /// <summary>
        /// Each getter returns the live list, not a copy, so changes a caller makes show up in this
        /// instance.
        /// </summary>
        public List<object> GetRegistrosExclusao()
        {
            return _registrosExcluir;
        }
    
        public List<object> GetRegistrosAlteracao()
        {
            return _registrosAlterar;
        }
        
        public List<object> GetRegistrosInclusao()
        {
            return _registrosIncluir;
        }
    
}
}
