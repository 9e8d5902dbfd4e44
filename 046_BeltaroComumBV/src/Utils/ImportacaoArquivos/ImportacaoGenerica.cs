/*
 * Turns rows of a generic CSV import into typed records for insertion. The constructor fixes the
 * file kind; ConverteDadosParaTipoImportacao then maps each DadosArquivoCSV row by column position
 * to DadosSetor or CustoInicial and stores the result as the insertion list that
 * GetRegistrosInclusao returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Beltaro.Business.Tools;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{ 
    public partial class ImportacaoGenerica : ITipoImportacao
    {
        // ATRIBUTOS

        FormCollection _formData;

        /// <summary>
        /// Public, so it can be changed after construction; the next conversion uses whatever value
        /// it holds then.
        /// </summary>
        public ArquivoGenerico _tipoArquivo;

        public enum ArquivoGenerico
        { 
            SetoresInventario = 1,  
           
            CustoInicial = 2
        }

        // REGISTROS A SEREM INCLUIDOS/ALTERADOS/EXCLUIDOS NO BANCO

        List<object> _registrosIncluir = new List<object>();

        // CONSTRUTOR
        public ImportacaoGenerica(ArquivoGenerico tipoArquivo, FormCollection formData)
        {
            _tipoArquivo = tipoArquivo;
            _formData = formData;
        }

        // VALIDA IMPORTACAO
        public void ValidaImportacao()
        {
            // Any failure, including reading the environment id, is rethrown as
            // BeltaroComumBVException carrying only the inner message, without the original
            // exception attached.
            try
            {
                 int? idBeltaroEnvironment = UserServiceHelper.GetCurrentIdBeltaroEnvironment();

                switch (_tipoArquivo)
                { 
                    case ArquivoGenerico.SetoresInventario:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Retorna Exception.
                throw new BeltaroComumBVException("Ocorreu um erro na Validação da Importação: " + ex.Message.ToString());
            }
        }

        // CONVERTE TIPOIMPORTACAO PARA OBJETO BD
        public void ConverteDadosParaTipoImportacao(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref bool geraArquivoTexto, ref bool temErro, ref int qtdeImportados, string origemRequisicao)
        {
            try
            {                
                // An ArquivoGenerico value with no case leaves the previous insertion list
                // untouched.
                switch (_tipoArquivo)
                { 
                    case ArquivoGenerico.SetoresInventario:
                        // Campo1 is read as a decimal then narrowed to byte: a result of 12 stays
                        // 12, 12.5 rounds to even giving 12, and 300 or -1 throws
                        // OverflowException, which aborts the whole batch.
                        var listaRegsSetor = dadosArquivo.Select(arq => new DadosSetor
                        {
                            NumeroSetor = Convert.ToByte(ValidacaoImportacao.ConvertToDecimal(arq.Campo1)),
                            DescSetor = arq.Campo2,
                            ObsSetor = arq.Campo3
                        }).ToList();

                        // Replaces rather than appends to the insertion list, so a second call
                        // discards the first call's records.
                        _registrosIncluir = listaRegsSetor.ToList<object>();
                        break;

                    case ArquivoGenerico.CustoInicial:
                        // Campo1 becomes the SKU code and Campo2, via ConvertToDecimal, the cost;
                        // later columns are ignored.
                        var listaRegsCustoInicial = dadosArquivo.Select(arq => new CustoInicial
                        {
                            CodSku = arq.Campo1,
                            Custo = ValidacaoImportacao.ConvertToDecimal(arq.Campo2)
                        }).ToList();

                        _registrosIncluir = listaRegsCustoInicial.ToList<object>();
                        break; 
                }
            }
            catch (Exception ex)
            {
                // Retorna Exception.
                throw new BeltaroComumBVException("Ocorreu um erro na Conversão dos Dados para a Importação: " + ex.Message.ToString());
            }
        }

        // OBTEM O HOUVE INCLUSAO
        public List<object> GetRegistrosInclusao()
        {
            // Returns the live list, so the caller sees and can change these records.
            return _registrosIncluir;
        }
    }
}
