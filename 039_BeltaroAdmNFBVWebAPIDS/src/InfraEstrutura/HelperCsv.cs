/*
 * Parses a semicolon-separated upload into LnfNotaFiscalStSaldo records. The first line is checked
 * as a header, and every later line becomes one record unless its first field is empty. Numeric
 * fields accept a dot or a comma as the decimal mark, empty fields become zero, and the CNPJ loses
 * its dots and slashes. An empty stream gives an empty set and skips the header check.
 */
using Beltaro.Adm.NF.BV.NotaFiscalSaldo;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.InfraEstrutura
{
    public class HelperCsv
    {
        public static HashSet<LnfNotaFiscalStSaldo> ReadCSVImportaImposto(Stream stream)
        {
            // Disposing the reader, explicitly below and again at the end of using, also closes
            // the stream the caller passed in.
            using (var reader = new StreamReader(stream))
            {
                // Records go into a HashSet, so whether duplicate rows collapse depends on how
                // LnfNotaFiscalStSaldo defines equality.
                HashSet<LnfNotaFiscalStSaldo> dataNfSaldo = new HashSet<LnfNotaFiscalStSaldo>();
                String cnpj = String.Empty;

                String line_;
                String[] row;
                bool cabecalho = true;
                while ((line_ = reader.ReadLine()) != null)
                {
                    // Fields are split on every semicolon with no quote handling, so a value that
                    // contains ';' shifts the later columns.
                    row = line_.Split(';');
                    if (!cabecalho)
                    {
                        LnfNotaFiscalStSaldo ns = new LnfNotaFiscalStSaldo();
                        String codigoItemFiscal = row[0];
                        
                        // Lines with an empty first field are skipped silently; a data line with
                        // fewer than ten fields throws IndexOutOfRangeException.
                        if (!String.IsNullOrEmpty(codigoItemFiscal))
                        {
                            ns.CodItemFiscal = codigoItemFiscal;
                            // Dots become commas so the pt-BR culture, whose decimal separator is
                            // a comma, parses either form: "12.5" and "12,5" both give 12.5.
                            ns.ValorBcUnitariaIcmsSt = (!String.IsNullOrEmpty(row[1])) ? Convert.ToDecimal(row[1].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            ns.ValorBcUnitariaFcpSt = (!String.IsNullOrEmpty(row[2])) ? Convert.ToDecimal(row[2].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            ns.AliquotaSt = (!String.IsNullOrEmpty(row[3])) ? Convert.ToDecimal(row[3].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            ns.AliquotaFcpSt = (!String.IsNullOrEmpty(row[4])) ? Convert.ToDecimal(row[4].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            ns.ValorUnitarioIcmsSt = (!String.IsNullOrEmpty(row[5])) ? Convert.ToDecimal(row[5].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            ns.ValorUnitarioFcpSt = (!String.IsNullOrEmpty(row[6])) ? Convert.ToDecimal(row[6].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            ns.ValorUnIcmsSubstituto = (!String.IsNullOrEmpty(row[7])) ? Convert.ToDecimal(row[7].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            ns.QtdeSaldo = (!String.IsNullOrEmpty(row[8])) ? Convert.ToDecimal(row[8].Replace(".", ","), new CultureInfo("pt-BR")) : 0;
                            // Only dots and slashes are removed; other characters, such as
                            // hyphens, are kept.
                            ns.Cnpj = (!String.IsNullOrEmpty(row[9])) ? (row[9].Replace(".", "").Replace("/", "")) : String.Empty;
                            // QtdeOriginal starts at zero for every imported row.
                            ns.QtdeOriginal = 0;

                            dataNfSaldo.Add(ns);
                        
                        }
                    }
                    else
                    {
                        // The header check uses case-sensitive Contains. A header like "CNPJ"
                        // fails, but a field with extra text around the expected name passes. A
                        // header with fewer than ten fields throws IndexOutOfRangeException
                        // instead of this message.
                        if (!(
                            row[0].Contains("codigoitemfiscal") &&
                            row[1].Contains("valorbaseicmsst") &&
                            row[2].Contains("valorbasefcpst") && 
                            row[3].Contains("aliquotast") &&
                            row[4].Contains("aliquotafcpst") && 
                            row[5].Contains("valoricmsst") &&
                            row[6].Contains("valorfcpst") && 
                            row[7].Contains("valoricmssubstituto") && 
                            row[8].Contains("quantidadesaldo") && 
                            row[9].Contains("cnpj"))
                            )
                        {
                            throw new Exception(@"O arquivo deve conter as colunas: codigoitemfiscal, valorbaseicmsst, valorbasefcpst,
                                aliquotast, aliquotafcpst, valoricmsst, valorfcpst, valoricmssubstituto, quantidadesaldo e cnpj nesta mesma ordem.");
                        }
                    }
                    // Cleared after the first line, so only that line is treated as the header.
                    cabecalho = false;
                }

                reader.Close();
                reader.Dispose();

                return dataNfSaldo;
            }
        }
    }
}
