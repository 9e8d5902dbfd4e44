/*
 * Generates the next sequential number for a document type under a given IdGpecon and filial
 * through RegraSequencial, but only while a session with an IdBeltaro exists. Every failure,
 * including the login check, reaches the caller as one Exception prefixed with the method name.
 */
using Beltaro.Business.Tools;
using Beltaro.Documento.BM.Rules.Sequencial;
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class NumeroSequencial
    {
        public static int Get(int idGpecon, short idDocumentoTipo, int IdFilialPfj)
        {
            try
            {
                Dictionary<string, string> environment = new SecurityHelper().GetEnvironmentInfo(3, null);
                RegraSequencial regra = new RegraSequencial(3, environment);
                int? currentIdBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

                if (currentIdBeltaro == null)
                    throw new Exception("Não existe id beltaro vinculado a sessão. Realize o login e tente novamente.");

                // GerarSequencial returns a long, and Convert.ToInt32 throws OverflowException
                // above int.MaxValue; the catch below rewraps that like any other error.
                long nrSequencial = regra.GerarSequencial(idGpecon, idDocumentoTipo, IdFilialPfj);
                return Convert.ToInt32(nrSequencial);
            }
            catch (Exception ex)
            {
                throw new Exception($"NumeroSequencial.Get =>  Erro: {ex.GetCompleteMessage()}");
            }
        }
    }
}
