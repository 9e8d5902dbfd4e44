using Beltaro.Comum.BV.DomainApp;
using System;
using System.Collections.Generic;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    /// <summary>
    /// Contract for one import kind: validate, convert the CSV rows, then list the records and
    /// build the SQL for each command in TipoComando.
    /// </summary>
    public interface ITipoImportacao
    {
        /// <summary>
        /// Faz a Validação de Dados da Importação
        /// </summary>
        void ValidaImportacao();

        /// <summary>
        /// Turns the file rows into this import's records. Results come back through the ref
        /// parameters: the message, whether a text file should be made, whether an error happened,
        /// and how many rows were imported, so callers must initialise them first.
        /// </summary>
        void ConverteDadosParaTipoImportacao(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref bool geraArquivoTexto, ref bool temErro, ref int qtdeImportados, string origemRequisicao);

        /// <summary>
        /// Comando de Inclusão de Registros
        /// </summary>
        /// <param name="dados">Dados a serem Incluídos</param>
        /// <returns>String SQL</returns>
        string GetComandoInclusao(List<Object> dados);

        /// <summary>
        /// Comando de Alteração de Registros
        /// </summary>
        /// <param name="dados">Dados a serem Alterados</param>
        /// <returns>String SQL</returns>
        string GetComandoAlteracao(List<Object> dados);

        /// <summary>
        /// Comando de Exclusão de Registros
        /// </summary>
        /// <param name="dados">Dados a serem Excluídos</param>
        /// <returns>String SQL</returns>
        string GetComandoExclusao(List<Object> dados);

        /// <summary>
        /// Listar Registros a serem Incluídos
        /// </summary>
        /// <returns>Lista de Registros</returns>
        List<Object> GetRegistrosInclusao();

        /// <summary>
        /// Listar Registros a serem Alterados
        /// </summary>
        /// <returns>Lista de Registros</returns>
        List<Object> GetRegistrosAlteracao();

        /// <summary>
        /// Listar Registros a serem Excluídos
        /// </summary>
        /// <returns>Lista de Registros</returns>
        List<Object> GetRegistrosExclusao();
    }
}
