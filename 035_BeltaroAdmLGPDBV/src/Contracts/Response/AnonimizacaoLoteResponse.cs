using System;
using System.Collections.Generic;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    /// <summary>
    /// Mixes PascalCase properties with upper-case ones such as COD_BANDEIRA_REDE and ID_PFJ, and
    /// numeric ids of two widths: IdCliente and IdEntidade are long, the upper-case ids Int32.
    /// </summary>
    public class AnonimizacaoLoteConsultaResponse
    {
        public string CpfCnpj { get; set; }

        public string BandeiraRede { get; set; }

        public string Email { get; set; }

        public string Nome { get; set; }

        public long IdCliente { get; set; }

        public string COD_BANDEIRA_REDE { get; set; }

        public long IdEntidade { get; set; }

        public string Identificador { get; set; }

        public int TipoIdentificador { get; set; }

        public Int32 ID_PFJ { get; set; }

        public Int32 ID_GPECON { get; set; }

        public string DescricaoGrupoEconomico { get; set; }

        public string DescricaoEntidade { get; set; }

        public Int32 ID_BELTARO { get; set; }
    }

    public class AnonimizacaoLoteResponse
    {
        public string mensagem { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both stay null until assigned.
        /// </summary>
        public List<AnonimizacaoLoteConsultaResponse> registrosEncontrados { get; set; }
        public List<AnonimizacaoLoteConsultaResponse> registrosNAOEncontrados { get; set; }
        public bool todosEncontrados;
        public bool registrosExcedidos { get; set; }
    }
}
