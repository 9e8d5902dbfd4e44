/*
 * Gets the next sequence number for a document type, group and branch from RegraSequencial, but
 * only when the current session has a linked id beltaro.
 */
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM.Rules.Sequencial;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.Rules
{
    public class NumeroSequencial
    {
        public static int Get(int idGpecon, Int16 idDocumentoTipo, int IdFilialPfj)
        {
            var ei = new SecurityHelper().GetEnvironmentInfo(3, null);

            var rs = new RegraSequencial(3, ei);

            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

            // The id is only checked here and is not passed on, so a missing login stops the call
            // before GerarSequencial runs.
            if (idBeltaro == null)
                throw new Exception("Não existe id beltaro vinculado a sessão. Realize o login e tente novamente.");

            var numero = rs.GerarSequencial(idGpecon, idDocumentoTipo, IdFilialPfj);

            return Convert.ToInt32(numero);
        }

    }

}
