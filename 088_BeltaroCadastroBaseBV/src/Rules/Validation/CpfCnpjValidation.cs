/*
 * Checks Brazilian CPF (11 digits) and CNPJ (14 digits) numbers by their two mod-11 check digits,
 * and rejects a number already registered in TBC_PFJ. The existence check goes through a static
 * repository that is shared process-wide and can be replaced through its setter.
 * verificaExistenciaCpfCnpj signals a duplicate by throwing. validaCpfCnpj only computes format
 * validity and never touches the database.
 */
using Beltaro.CadastroBase.BV.DomainApp;
using Beltaro.CadastroBase.BV.Repository.Interfaces;
using Beltaro.Administrativo.BM;
using System;
using Beltaro.CadastroBase.BV.Repository;

#pragma warning disable
namespace Beltaro.CadastroBase.BV.Rules.Validation
{
    public class CpfCnpjValidation
    {
        private static IBuscaCpnjCpfRepository _ICpnjCpfRepository;

        #region Propriedades
        /// <summary>
        /// Reading the property while it is unset creates a BuscaCpnjCpfRepository. Assigning a
        /// value replaces the repository used by every later call in the process.
        /// </summary>
        public static IBuscaCpnjCpfRepository CpnjCpfRepository
        {
            get
            {
                if (_ICpnjCpfRepository == null)
                {
                    _ICpnjCpfRepository = new BuscaCpnjCpfRepository();
                }
                return _ICpnjCpfRepository;
            }
            set
            {
                _ICpnjCpfRepository = value;
            }
        } 
        #endregion Propriedades

        /// <summary>
        /// Throws, with the number in the message, when a row exists. It returns normally for null
        /// or when no row matches.
        /// </summary>
        public static void verificaExistenciaCpfCnpj(String cpfCnpj)
        {           
            Beltaro.Administrativo.BM.TBC_PFJ pessoaFisicaJuridica = validaExistenciaCnpjCpf(cpfCnpj);
            if (pessoaFisicaJuridica != null)
            {
                throw new Exception("Não foi possível cadastrar o novo cliente, CPF/CNPJ: " + cpfCnpj + " já está cadastrado.");
            }
        }

        private static Beltaro.Administrativo.BM.TBC_PFJ validaExistenciaCnpjCpf(String cnpjCpf)
        {
            Beltaro.Administrativo.BM.TBC_PFJ pessoaFisicaJuridica = null;

            // Null skips the lookup. An empty string is passed on, and the repository returns null
            // for it.
            if (cnpjCpf != null)
            {
                pessoaFisicaJuridica = CpnjCpfRepository.BuscaTbcPfjPorCnpjCpf(cnpjCpf);
            }

            return pessoaFisicaJuridica;
        }        

        #region validacaoCpfCnpj
        public static bool validaCpfCnpj(string cpfCnpj)
        {
            bool retorno = true;
            // Only hyphens, dots and slashes are removed after trimming. Any other character
            // stays, which changes the length or makes int.Parse throw FormatException. A null
            // argument throws NullReferenceException. Example: "123.456.789-09" becomes
            // "12345678909", length 11.
            string _cpfCnpj = cpfCnpj.Trim().Replace("-", "").Replace(".", "").Replace("/", "");

            if (_cpfCnpj.Length == 11)
            {
                int[] multiplicador1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] multiplicador2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                string tempCpf, digito;

                string restoDiv = _cpfCnpj.Substring(9);
                tempCpf = _cpfCnpj.Substring(0, 9);
                int soma = 0;

                for (int i = 0; i < 9; i++)
                {
                    soma += int.Parse(tempCpf[i].ToString()) * multiplicador1[i];
                }

                // A remainder below 2 gives digit 0; otherwise the digit is 11 minus the
                // remainder. For 123456789 the weighted sum is 210 and 210 % 11 = 1, so the first
                // digit is 0.
                int resto = soma % 11;
                resto = resto < 2 ? resto = 0 : resto = 11 - resto;
                digito = resto.ToString();
                tempCpf += digito;
                soma = 0;

                for (int i = 0; i < 10; i++)
                {
                    soma += int.Parse(tempCpf[i].ToString()) * multiplicador2[i];
                }

                // Continuing the example, 1234567890 weighted 11 down to 2 sums to 255. 255 % 11 =
                // 2 gives 9, so the expected digits are "09", matching 12345678909.
                resto = soma % 11;
                resto = resto < 2 ? resto = 0 : resto = 11 - resto;
                digito += resto.ToString();

                // The two computed digits are compared as a string with the input's last two
                // characters.
                if (digito != restoDiv)
                {
                    retorno = false;
                }

                // Repeated-digit numbers satisfy the arithmetic: 11111111111 gives sums 54 and 65,
                // both remainder 10, so digits "11". They are therefore rejected by value here.
                switch (_cpfCnpj)
                {
                    case "00000000000":
                        retorno = false;
                        break;
                    case "11111111111":
                        retorno = false;
                        break;
                    case "22222222222":
                        retorno = false;
                        break;

                    case "33333333333":
                        retorno = false;
                        break;
                    case "44444444444":
                        retorno = false;
                        break;
                    case "55555555555":
                        retorno = false;
                        break;
                    case "66666666666":
                        retorno = false;
                        break;

                    case "77777777777":
                        retorno = false;
                        break;
                    case "88888888888":
                        retorno = false;
                        break;
                    case "99999999999":
                        retorno = false;
                        break;
                }
            }
            else if (_cpfCnpj.Length == 14)
            {
                // The CNPJ weights cycle 5..2 then 9..2 for the first digit; the second weighting
                // has an extra 6 in front.
                int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                string tempCnpj, digito;
                string restoDiv = _cpfCnpj.Substring(12);
                tempCnpj = _cpfCnpj.Substring(0, 12);
                int soma = 0;

                for (int i = 0; i < 12; i++)
                {
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
                }

                // Example 11.222.333/0001-81: the first twelve digits sum to 102 and 102 % 11 = 3,
                // so the first digit is 8. Adding 8 and reweighting gives 120, and 120 % 11 = 10,
                // so the second digit is 1.
                int resto = (soma % 11);
                resto = (resto < 2) ? resto = 0 : resto = 11 - resto;

                digito = resto.ToString();
                tempCnpj = tempCnpj + digito;
                soma = 0;

                for (int i = 0; i < 13; i++)
                {
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
                }

                resto = (soma % 11);
                resto = (resto < 2) ? resto = 0 : resto = 11 - resto;
                digito = digito + resto.ToString();

                if (digito != restoDiv)
                {
                    retorno = false;
                }

                // The listed repeated-digit values are rejected even when their check digits
                // match.
                switch (_cpfCnpj)
                {
                    case "11111111111111":
                        retorno = false;
                        break;
                    case "22222222222222":
                        retorno = false;
                        break;
                    case "33333333333333":
                        retorno = false;
                        break;

                    case "44444444444444":
                        retorno = false;
                        break;
                    case "55555555555555":
                        retorno = false;
                        break;
                    case "66666666666666":
                        retorno = false;
                        break;

                    case "77777777777777":
                        retorno = false;
                        break;
                    case "88888888888888":
                        retorno = false;
                        break;
                    case "99999999999999":
                        retorno = false;
                        break;
                }
            }
            else
            {
                // Any other length after stripping, including an empty string, is invalid.
                retorno = false;
            }

            return retorno;
        }
        #endregion validacaoCpfCnpj

    }
}
