/*
 * Builds an invoice access key from its parts. The constructor validates the inputs, stores them
 * and draws a random eight-digit numeric code. It then concatenates the fields in a fixed order,
 * computes a modulo-11 check digit over that string and appends it, and ToString returns the
 * result. Properties are set only in the constructor, so an instance never changes. Because the
 * numeric code is random, two instances built from identical inputs give different keys.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.ChaveNotaFiscal
{
    public abstract class AbstractChaveNotaFiscal : IChaveNotaFiscal
    {
        public string CodigoUf { get; private set; }

        public string Modelo { get; private set; }

        public int Numero { get; private set; }

        public string Serie { get; private set; }

        public string Cnpj { get; private set; }

        public int Ano { get; private set; }

        public int Mes { get; private set; }

        public string CodigoNumerico { get; private set; }

        public int DigitoVerificador { get; private set; }

        public int TipoEmissao { get; private set; }

        /// <summary>
        /// Chave de acesso da nota fiscal
        /// </summary>
        private string chave = string.Empty;

        public AbstractChaveNotaFiscal(string codigoUf, string modelo, int numero, string serie, string cnpj, int ano, int mes, int tipoEmissao)
        {
            // Validation runs before any assignment. Out-of-range numbers throw
            // ArgumentNullException, not ArgumentOutOfRangeException. Strings other than CodigoUf
            // are only null-checked, so a non-digit character in them later makes
            // CalculaDigitoVerificador throw FormatException.
            Valida(codigoUf, modelo, numero, serie, cnpj, ano, mes, tipoEmissao);

            CodigoUf = codigoUf;
            Modelo = modelo;
            Numero = numero;
            Serie = serie;
            Cnpj = cnpj;
            Ano = ano;
            Mes = mes;
            TipoEmissao = tipoEmissao;
            // CodigoNumerico must be set before GeraChave, which appends it as the last field.
            CodigoNumerico = GeraCodigoNumerico();

            var stringBuilder = GeraChave();

            // The check digit is computed over the key body alone and only then appended.
            DigitoVerificador = CalculaDigitoVerificador(stringBuilder.ToString());

            chave = stringBuilder.Append(DigitoVerificador).ToString();

            stringBuilder.Clear();
            stringBuilder = null;
        }

        private void Valida(string codigoUf, string modelo, int numero, string serie, string cnpj, int ano, int mes, int tipoEmissao)
        {
            if (codigoUf == null) throw new ArgumentNullException("CodigoUF");
            try { Convert.ToInt32(codigoUf); }
            catch { throw new InvalidOperationException("O CodigoUf precisa ser numérico. Exemplo: No caso de SP, informar '35'."); }
            if (modelo == null) throw new ArgumentNullException("Modelo");
            if (numero <= 0) throw new ArgumentNullException("Número");
            if (serie == null) throw new ArgumentNullException("Série");
            if (cnpj == null) throw new ArgumentNullException("Cnpj");
            if (ano <= 0) throw new ArgumentNullException("Ano");
            if (mes <= 0) throw new ArgumentNullException("Mês");
            if (tipoEmissao <= 0) throw new ArgumentNullException("Tipo de emissão");
        }

        public override string ToString()
        {
            return chave;
        }

        private StringBuilder GeraChave()
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.Append(CodigoUf);
            // PadLeft pads but never truncates, so a four-digit year is appended whole and
            // lengthens the key.
            stringBuilder.Append(Ano.ToString().PadLeft(2, '0'));
            stringBuilder.Append(Mes.ToString().PadLeft(2, '0'));
            stringBuilder.Append(Cnpj);
            stringBuilder.Append(Modelo);
            // Serie "1" becomes "001" and Numero 123 becomes "000000123"; TipoEmissao, Modelo,
            // Cnpj and CodigoUf are appended unpadded.
            stringBuilder.Append(Serie.ToString().PadLeft(3, '0'));
            stringBuilder.Append(Numero.ToString().PadLeft(9, '0'));
            stringBuilder.Append(TipoEmissao);
            stringBuilder.Append(CodigoNumerico);

            return stringBuilder;
        }

        /// <summary>
        /// Weights 2 to 9 are applied from the rightmost digit leftwards. For body "123": 3×2 + 2×3
        /// + 1×4 = 16, 16 % 11 = 5, and the digit is 11 − 5 = 6. A remainder of 0 or 1 yields 0.
        /// </summary>
        private int CalculaDigitoVerificador(string chave)
        {
            int pesoMaximo = 9;

            int soma = 0;
            int pesoAtual = 2;

            for (int i = chave.Length - 1; i >= 0; i--)
            {
                // After weight 9 the cycle restarts, so the ninth digit from the right gets weight
                // 2 again.
                if (pesoAtual.Equals(pesoMaximo + 1))
                    pesoAtual = 2;

                soma += Convert.ToInt32(chave.Substring(i, 1)) * pesoAtual;

                pesoAtual++;
            }

            int resto = soma % 11;

            return resto <= 1 ? 0 : 11 - resto;
        }

        private string GeraCodigoNumerico()
        {
            var bytes = new byte[4];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            // Four cryptographically random bytes form a uint. Taking it modulo 99999999 limits it
            // to 0 through 99999998, and padding keeps eight digits, so 42 becomes "00000042".
            return (BitConverter.ToUInt32(bytes, 0) % 99999999).ToString().PadLeft(8, '0');
        }
    }
}
