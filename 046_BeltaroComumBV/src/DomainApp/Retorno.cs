using System;
using System.Collections.Generic;

namespace Beltaro.Comum.BV.DomainApp
{
    /// <summary>
    /// Outcome of an import. Success and having import criticisms are separate flags, so a run may
    /// succeed and still carry criticisms.
    /// </summary>
    public class Retorno
    {
        #region Variáveis

        /// <summary>
        /// Starts null; nothing here creates the list, so callers must assign it before use.
        /// </summary>
        private List<Object> _listaDadosArquivo;

        #endregion

        #region Propriedades

        /// <summary>
        /// Retorna se a execução da Importação ocorreu com ou sem sucesso
        /// </summary>
        public bool Sucesso
        {
            get;
            set;
        }

        /// <summary>
        /// Mensagem de Retorno da Execução
        /// </summary>
        public string Mensagem
        {
            get;
            set;
        }

        /// <summary>
        /// Verifica se a Importação possui Críticas
        /// </summary>
        public bool PossuiCriticasImportacao
        {
            get;
            set;
        }

        /// <summary>
        /// Nome do Arquivo de Log gerado após a Importação
        /// </summary>
        public string ArquivoLog
        {
            get;
            set;
        }

        /// <summary>
        /// Lista com os Dados do Arquivo para efetuar o processamento
        /// </summary>
        public List<Object> ListaDadosArquivo
        {
            get { return _listaDadosArquivo; }
            set { _listaDadosArquivo = value; }
        }

        /// <summary>
        /// Quantidade Registros Importados com sucesso
        /// </summary>
        public int QtdeRegistrosImportados
        {
            get;
            set;
        }

        /// <summary>
        /// Quantidade de registros no arquivo importado
        /// </summary>
        public int QtdeRegistrosPlanilha
        {
            // Counts rows read from the file; compare with QtdeRegistrosImportados to see how many
            // rows were not imported.
            get;
            set;
        }
        #endregion
    }
}
