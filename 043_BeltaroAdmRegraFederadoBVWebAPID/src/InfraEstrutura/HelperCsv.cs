using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.InfraEstrutura
{
    public class HelperCsv
    {
        /// <summary>
        /// Método que converter o Excel abaixo em IVA
        /// Codigo Ex Tipo Descricao Nacional-Federal Importados-Federal Estadual  Municipal  Vigencia-Inicio Vigencia-Fim   Chave   Versao  Fonte
        /// 010100	0		Animais vivos da espécie cavalar	0.00	4.00	0.00	0.00	2012-01-01	2012-12-31	B51i7cF8FJ7PM25bH8wAwY.wMD7GJC7247096gXNLVYV9zTR4i6s9ZQ30	12.10.0	172643209-IBPT-28912-CE
        /// </summary>
        /// <param name="stream">Stream que com o arquivo do excel</param>
        public static HashSet<LcfImpostoEmbutido> ReadCSVImportaImposto(Stream stream)
        {
            using (StreamReader sr = new StreamReader(stream))
            {

                //retorno
                HashSet<LcfImpostoEmbutido> result = new HashSet<LcfImpostoEmbutido>();

                string txt = string.Empty;
                string row = null;
                string[] cols = null;
                bool isFisrt = true; //verifica se é a primeira linha porque tem o cabeçalho

                //lê linha a linha
                while ((row = sr.ReadLine()) != null)
                {
                    //separa as colunas por ;
                    cols = row.Split(';');

                    //Se não é a primeira linha realiza a maninulação dos dados
                    if (isFisrt == false)
                    {
                        LcfImpostoEmbutido lcfImpostoEmbutido = new LcfImpostoEmbutido();

                        //pega o codigo
                        string txtCodigo = cols[0];

                        //Se o o campo codigo for diferente de null e vazio
                        if (txtCodigo != null && txtCodigo != "")
                        {
                            //tipo
                            var type = Convert.ToInt32(cols[2]);

                            //Se o tipo for igual a 0 é um CodClassifFiscal
                            if (type == 0)
                                lcfImpostoEmbutido.CodClassifFiscal = txtCodigo;
                            else //isso indicar que não exite na lista do IBPT, neste mamento, somente serviços
                                lcfImpostoEmbutido.CodClassifFiscalServico = txtCodigo;

                            //ex
                            lcfImpostoEmbutido.CodExTipi = cols[1];

                            //Aliquotas
                            lcfImpostoEmbutido.AliquotaOrigemNacional = Convert.ToDecimal(cols[4].Replace(".", ","), new CultureInfo("pt-BR"));
                            lcfImpostoEmbutido.AliquotaOrigemImportado = Convert.ToDecimal(cols[5].Replace(".", ","), new CultureInfo("pt-BR"));
                            lcfImpostoEmbutido.AliquotaEstadual = Convert.ToDecimal(cols[6].Replace(".", ","), new CultureInfo("pt-BR"));
                            lcfImpostoEmbutido.AliquotaMunicipal = Convert.ToDecimal(cols[7].Replace(".", ","), new CultureInfo("pt-BR"));

                            //vigência
                            lcfImpostoEmbutido.DataInicioVigencia = Convert.ToDateTime(cols[8]);
                            lcfImpostoEmbutido.ChaveIbpt = Convert.ToString(cols[10]);
                            lcfImpostoEmbutido.Versao = Convert.ToString(cols[11]);
                            lcfImpostoEmbutido.Fonte = Convert.ToString(cols[12]);

                            //descrição do estado
                            lcfImpostoEmbutido.DescUf = "";
                            lcfImpostoEmbutido.IdUf = 0;
                            lcfImpostoEmbutido.SiglaUf = "";


                            //adiciona ele na lista
                            result.Add(lcfImpostoEmbutido);
                        }
                    }
                    else
                    {
                        //Verificar se as colunas estão todas presentes no documento.
                        if (!(cols[0].Contains("codigo") && cols[1].Contains("ex") && cols[2].Contains("tipo")
                        && cols[3].Contains("descricao") && cols[4].Contains("nacionalfederal")
                        && cols[5].Contains("importadosfederal") && cols[6].Contains("estadual") && cols[7].Contains("municipal")
                        && cols[8].Contains("vigenciainicio") && cols[9].Contains("vigenciafim") && cols[10].Contains("chave")
                        && cols[11].Contains("versao")) || !cols[12].Contains("fonte"))
                            throw new Exception("O arquivo deve conter as colunas: codigo, ex, tipo, descricao, nacionalfederal, importadosfederal, estadual, municipal, vigenciainicio, vigenciafim, chave, versao e fonte nesta mesma ordem.");
                    }

                    //não é a primeira mais
                    isFisrt = false;
                }

                sr.Close();
                sr.Dispose();

                return result;

            }//using sr
        }
    }
}
