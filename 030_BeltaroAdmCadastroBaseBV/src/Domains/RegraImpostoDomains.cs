// Domains that the tax rule screen's views name in Beltaro.Adm.CadastroBase.BV.Domains but that its
// generated Domains folder does not hold: the same value tables of the administrative model (044).
namespace Beltaro.Adm.CadastroBase.BV.Domains
{
    public class LX_INCIDENCIA : Beltaro.Administrativo.BM.Domains.LX_INCIDENCIA { }
    public class LX_INDICADOR_PRESENCA : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_PRESENCA { }
    public class LX_ENTRADA_SAIDA : Beltaro.Administrativo.BM.Domains.LX_ENTRADA_SAIDA { }
    public class LX_MODALIDADE_BASE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_BASE { }
    public class LX_REGIAO_CFOP : Beltaro.Administrativo.BM.Domains.LX_REGIAO_CFOP { }
    public class LX_TIPO_CFOP : Beltaro.Administrativo.BM.Domains.LX_TIPO_CFOP { }
    // The administrative model has no LX_GRUPO_CST; the federated model's table is the same one.
    public class LX_GRUPO_CST : Beltaro.Federado.BM.Domains.LX_GRUPO_CST { }
}
