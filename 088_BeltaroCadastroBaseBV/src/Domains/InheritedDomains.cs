// Domains that DomainHelper names in Beltaro.CadastroBase.BV.Domains but that the module's Domains folder does not
// hold (the first commit reached them through namespaces of its own and of Beltaro.Business.Tools that no part holds).
// Each is the list of the same name in the model or sibling BV named above its group, reached as a subclass; no copy
// stays, as none of those parts references this one. The values of the unlisted ones are in no part of the first
// commit: they answer no values, as a name that DomainHelper does not know does.

namespace Beltaro.CadastroBase.BV.Domains
{
    // 044 Administrativo.BM
    public class LX_BANDEIRA_OPERADORA_CARTAO : Beltaro.Administrativo.BM.Domains.LX_BANDEIRA_OPERADORA_CARTAO { }
    /// <summary>
    /// Each line declares an empty subclass, so it adds no members of its own. C# lets a base
    /// type's public static members be reached through the derived name, so this namespace's name
    /// gives the same codes and texts as the base. A change to a list belongs in the base type, not
    /// here.
    /// </summary>
    public class LX_CAMPO : Beltaro.Administrativo.BM.Domains.LX_CAMPO { }
    public class LX_DI_LOCAL_EXECUCAO : Beltaro.Administrativo.BM.Domains.LX_DI_LOCAL_EXECUCAO { }
    public class LX_DI_TIPO_DECLARACAO : Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_DECLARACAO { }
    public class LX_DI_TIPO_INTERMEDIO : Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_INTERMEDIO { }
    public class LX_DI_TIPO_TRANSPORTE : Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_TRANSPORTE { }
    public class LX_DOCTO_RELACIONADO : Beltaro.Administrativo.BM.Domains.LX_DOCTO_RELACIONADO { }
    public class LX_ENTRADA_SAIDA : Beltaro.Administrativo.BM.Domains.LX_ENTRADA_SAIDA { }
    public class LX_FINALIDADE_EMISSAO_NF : Beltaro.Administrativo.BM.Domains.LX_FINALIDADE_EMISSAO_NF { }
    public class LX_FORMA_IMPORTACAO : Beltaro.Administrativo.BM.Domains.LX_FORMA_IMPORTACAO { }
    public class LX_FORMA_PAGAMENTO_NFE : Beltaro.Administrativo.BM.Domains.LX_FORMA_PAGAMENTO_NFE { }
    public class LX_INDICADOR_FORMA_PGTO : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_FORMA_PGTO { }
    public class LX_INDICADOR_MERCADORIA : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_MERCADORIA { }
    public class LX_MODALIDADE_BASE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_BASE { }
    public class LX_MODALIDADE_FRETE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_FRETE { }
    public class LX_NATUREZA_EXPORTACAO : Beltaro.Administrativo.BM.Domains.LX_NATUREZA_EXPORTACAO { }
    public class LX_OPERADOR : Beltaro.Administrativo.BM.Domains.LX_OPERADOR { }
    public class LX_ORIGEM_ENTRADA : Beltaro.Administrativo.BM.Domains.LX_ORIGEM_ENTRADA { }
    public class LX_REGIAO_CFOP : Beltaro.Administrativo.BM.Domains.LX_REGIAO_CFOP { }
    public class LX_STATUS_INTEGRACAO_FISCAL : Beltaro.Administrativo.BM.Domains.LX_STATUS_INTEGRACAO_FISCAL { }
    public class LX_STATUS_NFE : Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE { }
    public class LX_STATUS_RECEBIMENTO : Beltaro.Administrativo.BM.Domains.LX_STATUS_RECEBIMENTO { }
    public class LX_TIPO_AGRUPADOR_REGRA : Beltaro.Administrativo.BM.Domains.LX_TIPO_AGRUPADOR_REGRA { }
    public class LX_TIPO_CFOP : Beltaro.Administrativo.BM.Domains.LX_TIPO_CFOP { }
    public class LX_TIPO_CLASSIF_FISCAL : Beltaro.Administrativo.BM.Domains.LX_TIPO_CLASSIF_FISCAL { }
    /// <summary>
    /// LX_TIPO_CLASSIF_FISCAL1 is a separate class with its own base of the same name. It does not
    /// derive from LX_TIPO_CLASSIF_FISCAL on the line before, so the two lists can differ.
    /// </summary>
    public class LX_TIPO_CLASSIF_FISCAL1 : Beltaro.Administrativo.BM.Domains.LX_TIPO_CLASSIF_FISCAL1 { }
    public class LX_TIPO_COND_PAGTO : Beltaro.Administrativo.BM.Domains.LX_TIPO_COND_PAGTO { }
    public class LX_TIPO_CONHECIMENTO_EMBARQUE : Beltaro.Administrativo.BM.Domains.LX_TIPO_CONHECIMENTO_EMBARQUE { }
    public class LX_TIPO_DADO : Beltaro.Administrativo.BM.Domains.LX_TIPO_DADO { }
    public class LX_TIPO_DECLARACAO_EXPORTACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_DECLARACAO_EXPORTACAO { }
    public class LX_TIPO_DECLARACAO_IMPORTACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_DECLARACAO_IMPORTACAO { }
    public class LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { }
    public class LX_TIPO_METODO : Beltaro.Administrativo.BM.Domains.LX_TIPO_METODO { }
    public class LX_TIPO_MOVIMENTACAO_SALDO : Beltaro.Administrativo.BM.Domains.LX_TIPO_MOVIMENTACAO_SALDO { }
    public class LX_TIPO_NF : Beltaro.Administrativo.BM.Domains.LX_TIPO_NF { }
    public class LX_TIPO_NUMERACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_NUMERACAO { }
    public class LX_TIPO_OPERACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_OPERACAO { }
    public class LX_TIPO_RECEITA_DESPESA : Beltaro.Administrativo.BM.Domains.LX_TIPO_RECEITA_DESPESA { }
    public class LX_VERSAO_XML : Beltaro.Administrativo.BM.Domains.LX_VERSAO_XML { }
    public class LX_VIA_TRANSPORTE_INTERNACIONAL : Beltaro.Administrativo.BM.Domains.LX_VIA_TRANSPORTE_INTERNACIONAL { }
    /// <summary>
    /// Unlike the LX_ names around it, this name is in mixed case, copied from its base. Type names
    /// in C# are case-sensitive, so any code that refers to this class must use this exact
    /// spelling.
    /// </summary>
    public class LxImpostoCritica : Beltaro.Administrativo.BM.Domains.LxImpostoCritica { }

    // value tables in no part (032's UnlistedDomain)
    public class FilterOperator : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    /// <summary>
    /// This line and the ones after it share one base with FilterOperator, sixteen classes in all.
    /// They are distinct types, but an inherited static member is the same method whichever of
    /// these names it is called through. So asking any of them for its codes gives the same answer.
    /// </summary>
    public class LX_AJUSTE_GERA_EM_PROCESSAMENTO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_EMBALAGEM : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_PRIORIDADE_PROMOCAO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_STATUS_PONTEIRO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_TIPO_PONTEIRO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_TIPO_VALIDACAO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class OrigemValorParametro : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoArquivo : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoDocumento : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoExtensao : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoObjeto : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoProcedimento : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoValidacaoParametro : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoValorParametro : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    /// <summary>
    /// Each name here must not also be declared as a class in the module's Domains folder. Two
    /// classes of one name in one namespace do not compile. So a list moved into that folder has to
    /// be removed from this file.
    /// </summary>
    public class TipoVerboHttp : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }

    // 054 Operacional.BM
    public class LX_ESTADO_CIVIL : Beltaro.Operacional.BM.Domains.LX_ESTADO_CIVIL { }

    // 032 Adm.Fin.Consulta.BV
    public class FilterCondition : Beltaro.Adm.Fin.Consulta.BV.Domains.FilterCondition { }
    /// <summary>
    /// FilterCondition derives from the class of the same name in the 032 module, not from the
    /// shared base above. This is unlike FilterOperator, so the two filter names answer different
    /// lists.
    /// </summary>
    public class LX_ATENDIMENTO_ORIGEM : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_ATENDIMENTO_ORIGEM { }
    public class LX_CODIGO_ITEM_FISCAL : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_CODIGO_ITEM_FISCAL { }
    public class LX_COMISSAO_PROCESSO_TIPO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_COMISSAO_PROCESSO_TIPO { }
    public class LX_COND_PAGTO_STATUS : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_COND_PAGTO_STATUS { }
    public class LX_GRUPO_RELACAO_TIPO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_GRUPO_RELACAO_TIPO { }
    public class LX_ORIGEM_DESCONTO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_ORIGEM_DESCONTO { }
    public class LX_PEDIDO_ORIGEM : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_PEDIDO_ORIGEM { }
    public class LX_STATUS_ACAO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_ACAO { }
    public class LX_STATUS_ARTIGO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_ARTIGO { }
    public class LX_STATUS_ATENDIMENTO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_ATENDIMENTO { }
    public class LX_STATUS_COLETA : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_COLETA { }
    public class LX_STATUS_COLETA_ITEM : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_COLETA_ITEM { }
    /// <summary>
    /// Like the rest of this group, this class comes from the same 032 module as the shared base of
    /// the unlisted names above. Only the base class differs between the two groups.
    /// </summary>
    public class LX_STATUS_GALRALIO_PEDIDO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_GALRALIO_PEDIDO { }
    public class LX_STATUS_LOJA : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_LOJA { }
    public class LX_TIPO_CARTAO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CARTAO { }
    public class LX_TIPO_CODIGO_BARRA : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CODIGO_BARRA { }
    public class LX_TIPO_FISCAL : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_FISCAL { }
    public class LX_TIPO_PARCEIRO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_PARCEIRO { }
    /// <summary>
    /// RegraAcesso and RegraAcessoColuna each have their own base of the same name. Neither derives
    /// from the other, so the column list is not an extension of the access list.
    /// </summary>
    public class RegraAcesso : Beltaro.Adm.Fin.Consulta.BV.Domains.RegraAcesso { }
    public class RegraAcessoColuna : Beltaro.Adm.Fin.Consulta.BV.Domains.RegraAcessoColuna { }

    // 048 Federado.BM
    public class LX_CODIGO_IDIOMA : Beltaro.Federado.BM.Domains.LX_CODIGO_IDIOMA { }

    // 063 Operacional.Estoque.Calculo.BV
    public class dmStatusProcessoCalculaEstoque : Beltaro.Operacional.Estoque.Calculo.BV.Domains.dmStatusProcessoCalculaEstoque { }

    // 065 Operacional.Loja.Apoio.BV
    public class LX_TIPO_MENSAGEM : Beltaro.Operacional.Loja.Apoio.BV.Domains.LX_TIPO_MENSAGEM { }

    // 070 Operacional.Loja.Carga.BV
    public class LX_FORMATO_IMPRESSAO : Beltaro.Operacional.Loja.Carga.BV.Domains.LX_FORMATO_IMPRESSAO { }
    /// <summary>
    /// The three classes of this group share one source module but not one base. Each one maps to
    /// the class of the same name there.
    /// </summary>
    public class LX_TIPO_APURACAO : Beltaro.Operacional.Loja.Carga.BV.Domains.LX_TIPO_APURACAO { }
    public class LX_TIPO_COMPLEMENTAR : Beltaro.Operacional.Loja.Carga.BV.Domains.LX_TIPO_COMPLEMENTAR { }

    // 084 Opl.Integracao.Zenratix.BV
    public class LX_TIPO_OFERTA : Beltaro.Opl.Integracao.Zenratix.BV.Domains.LX_TIPO_OFERTA { }
}
