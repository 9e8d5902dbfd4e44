// Domains that the module's views and DomainHelper name in Beltaro.Adm.Regra.Federado.BV.Domains but that its
// generated Domains folder does not hold: the same value tables of the models (048 Federado.BM, 044 Administrativo.BM).
namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
    /// <summary>
    /// These classes add no members. Each one only makes its base domain reachable under this
    /// namespace and name, so code that looks up Beltaro.Adm.Regra.Federado.BV.Domains finds it.
    /// </summary>
    public class LxTipoLogradouro : Beltaro.Administrativo.BM.Domains.LxTipoLogradouro { }
    /// <summary>
    /// LxTipoLogradouro, just above, is the only domain here taken from Administrativo.BM. This one
    /// and the fifteen below all come from Federado.BM, and each keeps its base's name unchanged.
    /// </summary>
    public class LX_PROPRIEDADE_STK : Beltaro.Federado.BM.Domains.LX_PROPRIEDADE_STK { }
    public class LX_FINALIDADE_EMISSAO_NF : Beltaro.Federado.BM.Domains.LX_FINALIDADE_EMISSAO_NF { }
    public class LX_TIPO_NF_RELACAO : Beltaro.Federado.BM.Domains.LX_TIPO_NF_RELACAO { }
    public class LX_SEPARADOR_EXPRESSAO : Beltaro.Federado.BM.Domains.LX_SEPARADOR_EXPRESSAO { }
    public class LX_INDICADOR_PRESENCA : Beltaro.Federado.BM.Domains.LX_INDICADOR_PRESENCA { }
    public class LX_CAMPO : Beltaro.Federado.BM.Domains.LX_CAMPO { }
    public class LX_TIPO_RECEITA_DESPESA : Beltaro.Federado.BM.Domains.LX_TIPO_RECEITA_DESPESA { }
    public class LX_CODIGO_IDIOMA : Beltaro.Federado.BM.Domains.LX_CODIGO_IDIOMA { }
    public class LX_GRUPO_CST : Beltaro.Federado.BM.Domains.LX_GRUPO_CST { }
    public class LX_TIPO_CARTAO : Beltaro.Federado.BM.Domains.LX_TIPO_CARTAO { }
    public class LX_SINAL : Beltaro.Federado.BM.Domains.LX_SINAL { }
    public class LX_COLUNA : Beltaro.Federado.BM.Domains.LX_COLUNA { }
    public class LX_CREDITO_DEBITO_CONTABIL : Beltaro.Federado.BM.Domains.LX_CREDITO_DEBITO_CONTABIL { }
    public class LX_NATUREZA_CONTA_REF : Beltaro.Federado.BM.Domains.LX_NATUREZA_CONTA_REF { }
    public class LX_CTB_INSTITUICAO_RESPONSAVEL : Beltaro.Federado.BM.Domains.LX_CTB_INSTITUICAO_RESPONSAVEL { }
    public class LX_TIPO_ATENDIMENTO_INTEGRACAO : Beltaro.Federado.BM.Domains.LX_TIPO_ATENDIMENTO_INTEGRACAO { }
}
