using Beltaro.Business.Tools;
using Beltaro.Documento.BM.Rules.Sequencial;
using System;

namespace Beltaro.Opl.Estoque.Inventario.BV.Rules
{
    class NumeroSequencial
    {
        #region Métodos Estáticos

        /// <summary>
        /// Retorna o próximor número sequencial conforme as parametrizações dessa operação e 
        /// registra o seu consumo na Tabela de Valores de Sequenciamento de TMsgEstoque.
        /// </summary>
        /// <param name="idGpecon">Primary Key da tabela de Tipo Gpecon.</param>
        /// <param name="idDocumentoTipo">Id do Tipo de Documento.</param>
        /// <param name="IdFilialPfj">Primary Key da tabela de Filiais.</param>
        public static int Get(int idGpecon, short idDocumentoTipo, int IdFilialPfj)
        {
            // The same context is passed to the environment lookup, the sequence rule and the user
            // lookup, so all three resolve against one configuration.
            const ushort idContexto = 3;

            // Recupera informações de acesso ao banco de dados
            var securityHelper = new SecurityHelper();
            var environment = securityHelper.GetEnvironmentInfo(idContexto, null);

            // The rule needs the environment from the security helper, so it must be built after
            // that lookup.
            RegraSequencial regraSequencial = new RegraSequencial(idContexto, environment);

            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", idContexto, null);

            if (idBeltaro == null)
                throw new Exception("Não existe id beltaro vinculado a sessão. Realize o login e tente novamente.");

            // Each call consumes a number from the shared sequence, so calling it again yields a
            // different value.
            var result = regraSequencial.GerarSequencial(idGpecon, idDocumentoTipo, IdFilialPfj);

            // The conversion throws if the generated value does not fit in an int.
            return Convert.ToInt32(result);
        }

        #endregion
    }
}
