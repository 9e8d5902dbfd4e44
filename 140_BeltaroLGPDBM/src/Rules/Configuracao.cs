using System;
using System.Linq;
using Beltaro.LGPD.BM.Rules.Model;

namespace Beltaro.LGPD.BM.Rules
{
    /// <summary>Settings of the LGPD module (LPD_CONFIGURACAO), one value per code within a group.</summary>
    public class Configuracao
    {
        readonly BeltaroLGPD _context;

        public Configuracao() : this(new BeltaroLGPD()) { }

        public Configuracao(BeltaroLGPD context)
        {
            _context = context;
        }

        /// <summary>The setting of the group with the code, or null.</summary>
        public LPD_CONFIGURACAO ConsultarConfiguracao(string sigla, int idGrupo)
        {
            return _context.LPD_CONFIGURACAO.FirstOrDefault(c => c.SIGLA == sigla && c.ID_GRUPO == idGrupo);
        }

        /// <summary>Changes the value of a setting, creating it when the group has no such code.</summary>
        public string AlterarConfiguracao(LpdConfiguracao config)
        {
            if (config == null || string.IsNullOrWhiteSpace(config.Sigla)) return "Configuração não informada.";
            var configuracao = ConsultarConfiguracao(config.Sigla, config.IdGrupo);
            bool nova = configuracao == null;
            if (nova)
            {
                configuracao = new LPD_CONFIGURACAO { SIGLA = config.Sigla, ID_GRUPO = config.IdGrupo };
                _context.LPD_CONFIGURACAO.Add(configuracao);
            }
            configuracao.VALOR = config.Valor;
            if (config.Descricao != null) configuracao.DESCRICAO = config.Descricao;
            configuracao.DATA_ATUALIZACAO = DateTime.Now;
            _context.SaveChanges();
            return nova ? "Configuração incluída com sucesso." : "Configuração alterada com sucesso.";
        }
    }
}
