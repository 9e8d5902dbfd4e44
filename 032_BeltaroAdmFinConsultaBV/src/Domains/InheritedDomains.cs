// Domains that DomainHelper names in Beltaro.Adm.Fin.Consulta.BV.Domains but that the module's Domains folder does not
// hold: the ones of the models and of the sibling BVs are the lists of the same name in the part named above each group,
// reached as subclasses; no copy stays, as none of those parts references this one. The values of the unlisted ones are
// in no part of the first commit: they answer no values, as a name that DomainHelper does not know does.
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>A domain whose value table is in no part: no values and no names.</summary>
    public class UnlistedDomain
    {
        public static Dictionary<string, string> GetValues() { return new Dictionary<string, string>(); }
        public static Dictionary<string, string> GetNames() { return new Dictionary<string, string>(); }
    }
    public class FilterOperator : UnlistedDomain { }
    public class LX_AJUSTE_GERA_EM_PROCESSAMENTO : UnlistedDomain { }
    public class LX_EMBALAGEM : UnlistedDomain { }
    public class LX_PRIORIDADE_PROMOCAO : UnlistedDomain { }
    public class LX_TIPO_VALIDACAO : UnlistedDomain { }
    public class OrigemValorParametro : UnlistedDomain { }
    public class TipoArquivo : UnlistedDomain { }
    public class TipoDocumento : UnlistedDomain { }
    public class TipoExtensao : UnlistedDomain { }
    public class TipoObjeto : UnlistedDomain { }
    public class TipoProcedimento : UnlistedDomain { }
    public class TipoValidacaoParametro : UnlistedDomain { }
    public class TipoValorParametro : UnlistedDomain { }
    public class TipoVerboHttp : UnlistedDomain { }

    // 044 Administrativo.BM
    public class LX_INDICADOR_MERCADORIA : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_MERCADORIA { }
    public class LxTipoLogradouro : Beltaro.Administrativo.BM.Domains.LxTipoLogradouro { }

    // 048 Federado.BM
    public class LX_CODIGO_IDIOMA : Beltaro.Federado.BM.Domains.LX_CODIGO_IDIOMA { }

    // 054 Operacional.BM
    public class LX_ESTADO_CIVIL : Beltaro.Operacional.BM.Domains.LX_ESTADO_CIVIL { }

    // 063 Operacional.Estoque.Calculo.BV
    public class dmStatusProcessoCalculaEstoque : Beltaro.Operacional.Estoque.Calculo.BV.Domains.dmStatusProcessoCalculaEstoque { }

    // 065 Operacional.Loja.Apoio.BV
    public class LX_TIPO_MENSAGEM : Beltaro.Operacional.Loja.Apoio.BV.Domains.LX_TIPO_MENSAGEM { }

    // 084 Opl.Integracao.Zenratix.BV
    public class LX_TIPO_OFERTA : Beltaro.Opl.Integracao.Zenratix.BV.Domains.LX_TIPO_OFERTA { }
}
