/*
 * Lists the barcode sequence options and issues the next barcode from a counter kept in the
 * database. ObterConfiguracaoVariacaoCodigoBarra puts three built-in options ahead of the stored
 * sequence rows. GerarSequencial reserves a number inside a transaction, builds a zero-padded
 * fixed prefix plus the number, and appends a check digit when the sequence type asks for one.
 * GerarSequencial opens its own context and disposes it in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Operacional.BM;
using TBC_SEQUENCIAL_CODIGO_BARRA = Beltaro.Operacional.BM.TBC_SEQUENCIAL_CODIGO_BARRA;

namespace Beltaro.Opl.Artigo.BV.Rules
{
    public class CodigoBarra
    {
        public IEnumerable<TBC_SEQUENCIAL_CODIGO_BARRA> ObterConfiguracaoVariacaoCodigoBarra()
        {
            var opl = new BeltaroOperacional();

            // The negative ids mark the three options that do not come from the table.
            var listaSequencial = new List<TBC_SEQUENCIAL_CODIGO_BARRA>
            {
                new TBC_SEQUENCIAL_CODIGO_BARRA() { ID_SEQUENCIAL_CODIGO_BARRA = -1, DESC_SEQUENCIAL_CODIGO_BARRA = "Manual" },
                new TBC_SEQUENCIAL_CODIGO_BARRA() { ID_SEQUENCIAL_CODIGO_BARRA = -2, DESC_SEQUENCIAL_CODIGO_BARRA = "Artigo + Códigos Atributos + Código Grade"},
                new TBC_SEQUENCIAL_CODIGO_BARRA() { ID_SEQUENCIAL_CODIGO_BARRA = -3, DESC_SEQUENCIAL_CODIGO_BARRA = "Artigo + Códigos Atributos + Posição Grade"}
             };
            listaSequencial.AddRange(opl.TBC_SEQUENCIAL_CODIGO_BARRA.ToList());

            return listaSequencial;
        }

        public string GerarSequencial(int idSequencial)
        {
            var opl = new BeltaroOperacional();

            DbContextTransaction transaction = null;

            try
            {
                transaction = opl.Database.BeginTransaction();

                // UPDLOCK and HOLDLOCK hold the row until commit, so concurrent callers wait
                // rather than read the same counter. RAISERROR with severity 16 becomes an
                // exception that reaches the catch. The query returns the counter as it was before
                // the increment: with NUMERO_ATUAL 5 and VALOR_INICIO 1000 it returns 5, stores 6,
                // and the number built below is 1005.
                var sequencial = opl.Database.SqlQuery<long>(
                @"
                DECLARE @DESC VARCHAR(100),@NUMERO_ATUAL BIGINT,@NUMERO_INICIO BIGINT,@NUMERO_FIM BIGINT
                SELECT @DESC = 'SEQUENCIAL ""' + DESC_SEQUENCIAL_CODIGO_BARRA + '"" TOTALMENTE CONSUMIDO, UTILIZE OUTRO',@NUMERO_ATUAL = NUMERO_ATUAL, @NUMERO_INICIO = VALOR_INICIO, @NUMERO_FIM = VALOR_FIM  FROM LX_TBC.TBC_SEQUENCIAL_CODIGO_BARRA WITH (UPDLOCK, HOLDLOCK) WHERE ID_SEQUENCIAL_CODIGO_BARRA = {0}
                IF(@NUMERO_ATUAL + @NUMERO_INICIO > @NUMERO_FIM)
                    RAISERROR(@DESC, 16, 1)
                ELSE
                    UPDATE LX_TBC.TBC_SEQUENCIAL_CODIGO_BARRA SET NUMERO_ATUAL = @NUMERO_ATUAL + 1 WHERE ID_SEQUENCIAL_CODIGO_BARRA = {1}
                SELECT @NUMERO_ATUAL", idSequencial, idSequencial).Last();

                var variacao = opl.TBC_SEQUENCIAL_CODIGO_BARRA.First(x => x.ID_SEQUENCIAL_CODIGO_BARRA == idSequencial);

                var contemCodigoVerificador = variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.FLAG_DIGITO_VERIFICADOR;

                // The prefix is cut to TAMANHO_FIXO and then left-padded with zeros, so "AB" with
                // size 4 becomes "00AB".
                string fixo = $"{variacao?.DESC_FIXA_SEQUENCIAL ?? ""}".Substring(0, Math.Min(variacao?.DESC_FIXA_SEQUENCIAL?.Length ?? 0, variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO));
                if (fixo.Length < variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO)
                    fixo = fixo.PadLeft(variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO, '0');

                string seq = (variacao.VALOR_INICIO + sequencial).ToString();
                // One position is kept free for the check digit, so prefix plus number plus digit
                // fill TAMANHO_TOTAL.
                if (seq.Length < variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL - variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO)
                    seq = seq.PadLeft(variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_TOTAL - variacao.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.TAMANHO_FIXO - (contemCodigoVerificador ? 1 : 0), '0');

                // The commit releases the row lock before the barcode is formatted.
                transaction.Commit();

                string barra = fixo + seq;
                string digito = "";
                if (contemCodigoVerificador)
                {
                    // Digits are weighted 3 and 1 in turn, starting from the rightmost. The sum is
                    // then rounded up to a multiple of ten, and the difference is the digit. For
                    // "123", 3·3+2·1+1·3 = 14, which rounds up to 20, giving digit 6.
                    var charInverso = barra.Reverse().ToArray();
                    decimal soma = 0;
                    for (int i = 0; i < charInverso.Count(); i++)
                    {
                        soma += int.Parse(charInverso[i].ToString()) * ((i % 2 == 0) ? 3 : 1);
                    }
                    decimal dezena = soma / 10;
                    if (soma % 10 != 0) dezena = Math.Truncate(dezena) + 1;
                    dezena *= 10;
                    digito = (dezena - soma).ToString();
                }

                return fixo + seq + digito;
            }
            catch (Exception)
            {
                // The rollback undoes the counter increment when the query or the lookup failed.
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                transaction?.Dispose();
                opl.Dispose();
            }
            
        }
    }
}
