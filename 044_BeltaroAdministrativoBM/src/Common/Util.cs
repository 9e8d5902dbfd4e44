/*
 * Static helpers for fiscal document data: decimal truncation, phone and XML validity checks,
 * building a street line from a type code and name, splitting a 44-character access key into its
 * fields, and reading tag values out of XML as decimal, nullable decimal, string or bool. The XML
 * readers all take tag content through Xml.GetConteudoTag on the element's text. For decimals they
 * adjust the separator to the current thread culture before converting. No helper keeps state
 * between calls.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Common
{
    public static class Util
    {

        /// <summary>
        /// Cuts to qtdeCasas decimals toward zero, without rounding. With 12.3456 and 2: integer
        /// part 12, fraction .3456, times 100 = 34.56, truncated to 34, divided by 100 = .34,
        /// result 12.34. Similarly -1.239 gives -1.23. Math.Pow works in double and is cast to
        /// decimal.
        /// </summary>
        public static decimal TruncarDecimal(decimal valor, int qtdeCasas)
        {
            decimal parteInteira = Math.Truncate(valor);
            decimal parteDecimal = valor - parteInteira;

            decimal potencia = (decimal)Math.Pow(10, qtdeCasas);

            decimal parteTruncadaDecimal = Math.Truncate(parteDecimal * potencia) / potencia;

            decimal valorTruncado = parteInteira + parteTruncadaDecimal;

            return valorTruncado;
        }

        /// <summary>
        /// True only for 6 to 14 characters that are all ASCII digits. Null, empty, spaces or
        /// punctuation such as "(11) 5555" give false.
        /// </summary>
        public static bool ValidaTelefoneToXml(string telefone)
        {
            if (!string.IsNullOrEmpty(telefone))
            {
                if (Regex.IsMatch(telefone, @"^[0-9]+$") && telefone.Length >= 6 && telefone.Length <= 14)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds the street type name, a space and the street name, capped at 60 characters. A
        /// null code defaults to Rua. A code outside 1–27 leaves the type empty, and the fallback
        /// below prefixes "Rua " instead.
        /// </summary>
        public static string AjustaLogradouro(string logradouro, byte? lxTipoLogradouro)
        {
            string tipologradouro = string.Empty;

            if (lxTipoLogradouro != null)
            {
                switch (lxTipoLogradouro.Value)
                {
                    case 1:
                        tipologradouro = LxTipoLogradouro.Aeroporto.DisplayName;
                        break;
                    case 2:
                        tipologradouro = LxTipoLogradouro.Alameda.DisplayName;
                        break;
                    case 3:
                        tipologradouro = LxTipoLogradouro.Apartamento.DisplayName;
                        break;
                    case 4:
                        tipologradouro = LxTipoLogradouro.Avenida.DisplayName;
                        break;
                    case 5:
                        tipologradouro = LxTipoLogradouro.Beco.DisplayName;
                        break;
                    case 6:
                        tipologradouro = LxTipoLogradouro.Bloco.DisplayName;
                        break;
                    case 7:
                        tipologradouro = LxTipoLogradouro.Caminho.DisplayName;
                        break;
                    case 8:
                        tipologradouro = LxTipoLogradouro.Escadinha.DisplayName;
                        break;
                    case 9:
                        tipologradouro = LxTipoLogradouro.Estacao.DisplayName;
                        break;
                    case 10:
                        tipologradouro = LxTipoLogradouro.Estrada.DisplayName;
                        break;
                    case 11:
                        tipologradouro = LxTipoLogradouro.Fazenda.DisplayName;
                        break;
                    case 12:
                        tipologradouro = LxTipoLogradouro.Fortaleza.DisplayName;
                        break;
                    case 13:
                        tipologradouro = LxTipoLogradouro.Galeria.DisplayName;
                        break;
                    case 14:
                        tipologradouro = LxTipoLogradouro.Ladeira.DisplayName;
                        break;
                    case 15:
                        tipologradouro = LxTipoLogradouro.Largo.DisplayName;
                        break;
                    case 16:
                        tipologradouro = LxTipoLogradouro.Praca.DisplayName;
                        break;
                    case 17:
                        tipologradouro = LxTipoLogradouro.Parque.DisplayName;
                        break;
                    case 18:
                        tipologradouro = LxTipoLogradouro.Praia.DisplayName;
                        break;
                    case 19:
                        tipologradouro = LxTipoLogradouro.Quadra.DisplayName;
                        break;
                    case 20:
                        tipologradouro = LxTipoLogradouro.Quilometro.DisplayName;
                        break;
                    case 21:
                        tipologradouro = LxTipoLogradouro.Quinta.DisplayName;
                        break;
                    case 22:
                        tipologradouro = LxTipoLogradouro.Rodovia.DisplayName;
                        break;
                    case 23:
                        tipologradouro = LxTipoLogradouro.Rua.DisplayName;
                        break;
                    case 24:
                        tipologradouro = LxTipoLogradouro.SuperQuadra.DisplayName;
                        break;
                    case 25:
                        tipologradouro = LxTipoLogradouro.Travessa.DisplayName;
                        break;
                    case 26:
                        tipologradouro = LxTipoLogradouro.Viaduto.DisplayName;
                        break;
                    case 27:
                        tipologradouro = LxTipoLogradouro.Vila.DisplayName;
                        break;
                }
            }
            else
            {
                tipologradouro = LxTipoLogradouro.Rua.DisplayName;
            }

            // Known street-type prefixes are stripped in this fixed order, each check running on
            // the result of the previous one. So "RUA AV. BRASIL" loses "RUA" and then "AV.",
            // leaving "BRASIL". Checks are case-sensitive and match only the listed spellings.
            logradouro = (!string.IsNullOrEmpty(logradouro)) ? logradouro.Trim() : string.Empty;

            if (logradouro.StartsWith("RUA"))
                logradouro = logradouro.Remove(0, 3).Trim();
            if (logradouro.StartsWith("AVENIDA"))
                logradouro = logradouro.Remove(0, 7).Trim();
            if (logradouro.StartsWith("Rua"))
                logradouro = logradouro.Remove(0, 3).Trim();
            if (logradouro.StartsWith("Avenida"))
                logradouro = logradouro.Remove(0, 7).Trim();
            if (logradouro.StartsWith("AV "))
                logradouro = logradouro.Remove(0, 2).Trim();
            if (logradouro.StartsWith("AV."))
                logradouro = logradouro.Remove(0, 3).Trim();
            if (logradouro.StartsWith("Av "))
                logradouro = logradouro.Remove(0, 2).Trim();
            if (logradouro.StartsWith("Av."))
                logradouro = logradouro.Remove(0, 3).Trim();
            if (logradouro.StartsWith("R "))
                logradouro = logradouro.Remove(0, 1).Trim();
            if (logradouro.StartsWith("R."))
                logradouro = logradouro.Remove(0, 2).Trim();


            // If adding the prefix would exceed 60 characters, the stripped name is returned
            // without any type. An empty name with no type yields an empty string. An empty name
            // with a type yields the type alone after the final Trim.
            logradouro = !string.IsNullOrEmpty(tipologradouro) ?
                             (tipologradouro + " " + logradouro).Length > 60 ? logradouro : tipologradouro + " " + logradouro :
                                 !string.IsNullOrEmpty(logradouro) ? ("Rua " + logradouro).Length > 60 ? logradouro : "Rua " + logradouro : string.Empty;
            return logradouro.Trim();
        }

        /// <summary>
        /// Fills the fields of the given DadosChave in place from fixed slices of its 44-character
        /// Chave and returns the same object. The slice widths, in order, are: cUF 2, AAMM 4, CNPJ
        /// 14, mod 2, serie 3, nNF 9, tpEmis 1, cNF 8 and cDV 1 characters. A null object, a null
        /// or empty key, or any other length throws "Chave de tamanho inválido!".
        /// </summary>
        public static DadosChave GetDadosChaveNFe(DadosChave dadosChave)
        {
            if (dadosChave != null && !string.IsNullOrEmpty(dadosChave.Chave) && dadosChave.Chave.Length == 44)
            {
                try
                {
                    dadosChave.cUF = dadosChave.Chave.Substring(0, 2);
                    dadosChave.AAMM = dadosChave.Chave.Substring(2, 4);
                    dadosChave.CNPJ = dadosChave.Chave.Substring(6, 14);
                    dadosChave.mod = dadosChave.Chave.Substring(20, 2);
                    dadosChave.serie = dadosChave.Chave.Substring(22, 3);
                    dadosChave.nNF = dadosChave.Chave.Substring(25, 9);
                    dadosChave.tpEmis = dadosChave.Chave.Substring(34, 1);
                    dadosChave.cNF = dadosChave.Chave.Substring(35, 8);
                    dadosChave.cDV = dadosChave.Chave.Substring(43, 1);
                }
                catch
                {
                    throw new Exception("Chave inválida!");
                }
            }
            else
                throw new Exception("Chave de tamanho inválido!");

            return dadosChave;
        }

        /// <summary>
        /// Extension that returns 0 when the tag is missing or empty. Under a pt-BR thread culture,
        /// dots become commas, the pt-BR decimal separator. The value then goes through
        /// FormataValor and Convert.ToDecimal, which parses with the current culture.
        /// </summary>
        public static decimal GetDecimalValueFromXElement(this XElement element, string tagName)
        {
            string valor = Xml.GetConteudoTag(element?.ToString(), tagName);
            bool isPtBr = Thread.CurrentThread.CurrentCulture.Name.Equals("pt-BR", StringComparison.OrdinalIgnoreCase);
            
            if (valor.IsNullOrEmpty())
                return 0;

            if (isPtBr)
                valor = valor.Replace(".", ",");

            return Convert.ToDecimal(Beltaro.Business.Common.Util.FormataValor(valor, 2));
        }

        /// <summary>
        /// Same parsing as GetDecimalValueFromXElement, but a missing or empty tag gives null, so
        /// absence can be told apart from zero.
        /// </summary>
        public static decimal? GetDecimalOrNullValueFromXElement(this XElement element, string tagName)
        {
            string valor = Xml.GetConteudoTag(element?.ToString(), tagName);
            bool isPtBr = Thread.CurrentThread.CurrentCulture.Name.Equals("pt-BR", StringComparison.OrdinalIgnoreCase);

            if (valor.IsNullOrEmpty())
                return null;

            if (isPtBr)
                valor = valor.Replace(".", ",");

            return Convert.ToDecimal(Beltaro.Business.Common.Util.FormataValor(valor, 2));
        }

        /// <summary>
        /// Same as the nullable XElement version, but takes the XML as a string.
        /// </summary>
        public static decimal? GetDecimalValueFromStringXmlElement(string element, string tagName)
        {
            string valor = Xml.GetConteudoTag(element, tagName);
            bool isPtBr = Thread.CurrentThread.CurrentCulture.Name.Equals("pt-BR", StringComparison.OrdinalIgnoreCase);

            if (valor.IsNullOrEmpty())
                return null;

            if (isPtBr)
                valor = valor.Replace(".", ",");

            return Convert.ToDecimal(Beltaro.Business.Common.Util.FormataValor(valor, 2));
        }

        /// <summary>
        /// Blank or whitespace-only content is returned as null.
        /// </summary>
        public static string GetStringTagFromStringXmlElement(string element, string tagName)
        {
            string valor = Xml.GetConteudoTag(element, tagName);

            return string.IsNullOrWhiteSpace(valor) ? null : valor;
        }

        /// <summary>
        /// True only for "1" or "true" in any letter case. Missing tags and any other text give
        /// false.
        /// </summary>
        public static bool GetBoolValueFromXElement(XElement element, string tagName)
        {
            string valor = Xml.GetConteudoTag(element?.ToString(), tagName);

            return valor == "1" || valor?.Equals("true", StringComparison.OrdinalIgnoreCase) == true;
        }

        /// <summary>
        /// True when the text parses as an XML element. Null, blank or malformed input gives false
        /// instead of throwing.
        /// </summary>
        public static bool ValidaXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return false;

            try
            {
                XElement.Parse(xml);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
