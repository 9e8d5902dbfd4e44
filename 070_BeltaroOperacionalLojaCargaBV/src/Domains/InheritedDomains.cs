// Domains that DomainHelper names in Beltaro.Operacional.Loja.Carga.BV.Domains but that the module's generated
// Domains folder does not hold. Each is the list of the same name in the model or sibling BV named above its group
// (the first ones those of the models 054 Operacional.BM, 048 Federado.BM and 044 Administrativo.BM), reached as a
// subclass; no copy stays, as none of those parts references this one. The values of the unlisted ones are in no
// part of the first commit: they answer no values, as a name that DomainHelper does not know does.

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    /// <summary>
    /// This declares no members, so the compiler gives it a public parameterless constructor that
    /// calls the base one. The base must therefore be unsealed and have an accessible parameterless
    /// constructor, or the build fails. Every instance is also an instance of the base, so code
    /// typed to the base accepts it.
    /// </summary>
    public class DmvPjpf : Beltaro.Operacional.BM.Domains.DmvPjpf { }
    public class FormatoData : Beltaro.Operacional.BM.Domains.FormatoData { }
    public class GiftTipoRequisicao : Beltaro.Operacional.BM.Domains.GiftTipoRequisicao { }
    public class IdAplicativo : Beltaro.Operacional.BM.Domains.IdAplicativo { }
    /// <summary>
    /// The base namespace is chosen per class. This one takes its list from Administrativo.BM while
    /// its neighbours use Operacional.BM. Pointing it at another namespace changes which values
    /// this name yields.
    /// </summary>
    public class LX_BANDEIRA_OPERADORA_CARTAO : Beltaro.Administrativo.BM.Domains.LX_BANDEIRA_OPERADORA_CARTAO { }
    /// <summary>
    /// The base here comes from Federado.BM, as do those of LX_FATOR_STK_MOV, LX_OPERADOR,
    /// LX_TIPO_CARTAO and LX_TIPO_OPERACAO below.
    /// </summary>
    public class LX_CODIGO_IDIOMA : Beltaro.Federado.BM.Domains.LX_CODIGO_IDIOMA { }
    public class LX_FATOR_STK_MOV : Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV { }
    public class LX_FILTRO_TIPO_LOJA : Beltaro.Operacional.BM.Domains.LX_FILTRO_TIPO_LOJA { }
    public class LX_FILTRO_TIPO_OPERACAO : Beltaro.Operacional.BM.Domains.LX_FILTRO_TIPO_OPERACAO { }
    public class LX_FILTRO_TIPO_PGTO : Beltaro.Operacional.BM.Domains.LX_FILTRO_TIPO_PGTO { }
    public class LX_FORMA_PAGAMENTO_NFE : Beltaro.Administrativo.BM.Domains.LX_FORMA_PAGAMENTO_NFE { }
    public class LX_INDICADOR_INTERMEDIADOR : Beltaro.Operacional.BM.Domains.LX_INDICADOR_INTERMEDIADOR { }
    public class LX_INDICADOR_MERCADORIA : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_MERCADORIA { }
    public class LX_INDICADOR_PRESENCA : Beltaro.Operacional.BM.Domains.LX_INDICADOR_PRESENCA { }
    public class LX_INDICADOR_PROPRIEDADE : Beltaro.Operacional.BM.Domains.LX_INDICADOR_PROPRIEDADE { }
    public class LX_LOJA_SORTIMENTO_METODO : Beltaro.Operacional.BM.Domains.LX_LOJA_SORTIMENTO_METODO { }
    public class LX_LOJA_TIPO_AGRUPAMENTO : Beltaro.Operacional.BM.Domains.LX_LOJA_TIPO_AGRUPAMENTO { }
    public class LX_METODO_RECONTAGEM : Beltaro.Operacional.BM.Domains.LX_METODO_RECONTAGEM { }
    public class LX_MODALIDADE_FRETE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_FRETE { }
    public class LX_OCORRENCIA_CUSTO : Beltaro.Operacional.BM.Domains.LX_OCORRENCIA_CUSTO { }
    /// <summary>
    /// Inherits from Federado.BM, not Operacional.BM, even though it sits alphabetically among
    /// Operacional.BM bases.
    /// </summary>
    public class LX_OPERADOR : Beltaro.Federado.BM.Domains.LX_OPERADOR { }
    public class LX_ORIGEM_ATENDIMENTO : Beltaro.Operacional.BM.Domains.LX_ORIGEM_ATENDIMENTO { }
    public class LX_ORIGEM_MOVIMENTO : Beltaro.Operacional.BM.Domains.LX_ORIGEM_MOVIMENTO { }
    public class LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO : Beltaro.Operacional.BM.Domains.LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO { }
    public class LX_PFJ_FISICA_JURIDICA : Beltaro.Operacional.BM.Domains.LX_PFJ_FISICA_JURIDICA { }
    public class LX_PROPRIEDADE_STK : Beltaro.Operacional.BM.Domains.LX_PROPRIEDADE_STK { }
    public class LX_REGRA_ACESSO_MODULO_LOJA : Beltaro.Operacional.BM.Domains.LX_REGRA_ACESSO_MODULO_LOJA { }
    public class LX_SEXO : Beltaro.Operacional.BM.Domains.LX_SEXO { }
    public class LX_STATUS_AJUSTE_INTEGRACAO : Beltaro.Operacional.BM.Domains.LX_STATUS_AJUSTE_INTEGRACAO { }
    public class LX_STATUS_CENARIO : Beltaro.Operacional.BM.Domains.LX_STATUS_CENARIO { }
    public class LX_STATUS_COMISSAO_PERIODO : Beltaro.Operacional.BM.Domains.LX_STATUS_COMISSAO_PERIODO { }
    public class LX_STATUS_CONFERENCIA : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA { }
    public class LX_STATUS_CONFERENCIA_CTRL : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA_CTRL { }
    public class LX_STATUS_CONFERENCIA_PEDIDO : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA_PEDIDO { }
    public class LX_STATUS_CONFRONTO : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO { }
    public class LX_STATUS_CONFRONTO_PEDIDO : Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO_PEDIDO { }
    public class LX_STATUS_DOCUMENTO_ROMANEIO : Beltaro.Operacional.BM.Domains.LX_STATUS_DOCUMENTO_ROMANEIO { }
    public class LX_STATUS_ENVIO_COAF : Beltaro.Operacional.BM.Domains.LX_STATUS_ENVIO_COAF { }
    public class LX_STATUS_GERACAO_COMPRA : Beltaro.Operacional.BM.Domains.LX_STATUS_GERACAO_COMPRA { }
    /// <summary>
    /// One of the few status lists drawn from Administrativo.BM; LX_STATUS_NFE is another. The
    /// surrounding LX_STATUS_ names use Operacional.BM.
    /// </summary>
    public class LX_STATUS_INTEGRACAO_FISCAL : Beltaro.Administrativo.BM.Domains.LX_STATUS_INTEGRACAO_FISCAL { }
    public class LX_STATUS_INVENTARIO : Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO { }
    public class LX_STATUS_INVENTARIO_DOME : Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO_DOME { }
    public class LX_STATUS_INVENTARIO_DOME_RETORNO : Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO_DOME_RETORNO { }
    public class LX_STATUS_INVENTARIO_SETOR : Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO_SETOR { }
    public class LX_STATUS_NF : Beltaro.Operacional.BM.Domains.LX_STATUS_NF { }
    public class LX_STATUS_NFE : Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE { }
    public class LX_STATUS_NF_DOC_FISCAL : Beltaro.Operacional.BM.Domains.LX_STATUS_NF_DOC_FISCAL { }
    public class LX_STATUS_OPERACAO : Beltaro.Operacional.BM.Domains.LX_STATUS_OPERACAO { }
    public class LX_STATUS_PEDIDO : Beltaro.Operacional.BM.Domains.LX_STATUS_PEDIDO { }
    public class LX_STATUS_PROCESSO : Beltaro.Operacional.BM.Domains.LX_STATUS_PROCESSO { }
    public class LX_STATUS_REDUCAO : Beltaro.Operacional.BM.Domains.LX_STATUS_REDUCAO { }
    public class LX_STATUS_REGISTRO : Beltaro.Operacional.BM.Domains.LX_STATUS_REGISTRO { }
    public class LX_STATUS_REQUISICAO : Beltaro.Operacional.BM.Domains.LX_STATUS_REQUISICAO { }
    public class LX_STATUS_REQUISICAO_ITEM : Beltaro.Operacional.BM.Domains.LX_STATUS_REQUISICAO_ITEM { }
    public class LX_STATUS_ROMANEIO : Beltaro.Operacional.BM.Domains.LX_STATUS_ROMANEIO { }
    public class LX_TABELA_ATRIBUTO : Beltaro.Operacional.BM.Domains.LX_TABELA_ATRIBUTO { }
    public class LX_TIPO_AJUSTE : Beltaro.Operacional.BM.Domains.LX_TIPO_AJUSTE { }
    public class LX_TIPO_ATENDIMENTO : Beltaro.Operacional.BM.Domains.LX_TIPO_ATENDIMENTO { }
    /// <summary>
    /// Its base is in Federado.BM. The similar name dmvLxTipoCartao further down is a separate type
    /// with a base in Operacional.BM, so they are not interchangeable.
    /// </summary>
    public class LX_TIPO_CARTAO : Beltaro.Federado.BM.Domains.LX_TIPO_CARTAO { }
    public class LX_TIPO_COND_PAGTO : Beltaro.Administrativo.BM.Domains.LX_TIPO_COND_PAGTO { }
    public class LX_TIPO_CONFERENCIA : Beltaro.Operacional.BM.Domains.LX_TIPO_CONFERENCIA { }
    public class LX_TIPO_CTRL_TIPO_PGTO : Beltaro.Operacional.BM.Domains.LX_TIPO_CTRL_TIPO_PGTO { }
    public class LX_TIPO_EMISSAO : Beltaro.Operacional.BM.Domains.LX_TIPO_EMISSAO { }
    public class LX_TIPO_ENDERECO : Beltaro.Administrativo.BM.Domains.LX_TIPO_ENDERECO { }
    public class LX_TIPO_END_ELETRONICO : Beltaro.Operacional.BM.Domains.LX_TIPO_END_ELETRONICO { }
    public class LX_TIPO_ENTREGA : Beltaro.Operacional.BM.Domains.LX_TIPO_ENTREGA { }
    public class LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { }
    public class LX_TIPO_ITEM : Beltaro.Operacional.BM.Domains.LX_TIPO_ITEM { }
    public class LX_TIPO_LISTA : Beltaro.Operacional.BM.Domains.LX_TIPO_LISTA { }
    /// <summary>
    /// This name and LxTipoLogradouro are different types with bases in different models:
    /// Operacional.BM here, Administrativo.BM there. Code must name the exact one it wants.
    /// </summary>
    public class LX_TIPO_LOGRADOURO : Beltaro.Operacional.BM.Domains.LX_TIPO_LOGRADOURO { }
    public class LX_TIPO_OCORRENCIA : Beltaro.Operacional.BM.Domains.LX_TIPO_OCORRENCIA { }
    public class LX_TIPO_OMS : Beltaro.Operacional.BM.Domains.LX_TIPO_OMS { }
    /// <summary>
    /// Drawn from Federado.BM, although LX_STATUS_OPERACAO and LX_FILTRO_TIPO_OPERACAO use
    /// Operacional.BM bases.
    /// </summary>
    public class LX_TIPO_OPERACAO : Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO { }
    public class LX_TIPO_PEDIDO : Beltaro.Operacional.BM.Domains.LX_TIPO_PEDIDO { }
    public class LX_TIPO_PRECO : Beltaro.Operacional.BM.Domains.LX_TIPO_PRECO { }
    public class LX_TIPO_REMARCACAO : Beltaro.Operacional.BM.Domains.LX_TIPO_REMARCACAO { }
    public class LX_TIPO_RESGATE : Beltaro.Operacional.BM.Domains.LX_TIPO_RESGATE { }
    public class LX_TIPO_TELEFONE : Beltaro.Operacional.BM.Domains.LX_TIPO_TELEFONE { }
    public class LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO : Beltaro.Operacional.BM.Domains.LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO { }
    public class LX_VALORIZACAO_PADRAO : Beltaro.Operacional.BM.Domains.LX_VALORIZACAO_PADRAO { }
    public class LX_VIA_TRANSPORTE : Beltaro.Operacional.BM.Domains.LX_VIA_TRANSPORTE { }
    /// <summary>
    /// Mixed-case counterpart of LX_TIPO_LOGRADOURO with an Administrativo.BM base. Renaming either
    /// one to the other's name would be a duplicate type definition in this namespace.
    /// </summary>
    public class LxTipoLogradouro : Beltaro.Administrativo.BM.Domains.LxTipoLogradouro { }
    public class ParametroHierarquia : Beltaro.Operacional.BM.Domains.ParametroHierarquia { }
    public class PosicaoDaTransacao : Beltaro.Operacional.BM.Domains.PosicaoDaTransacao { }
    public class ProvedorGiftCard : Beltaro.Operacional.BM.Domains.ProvedorGiftCard { }
    public class TipoConteudoObjeto : Beltaro.Operacional.BM.Domains.TipoConteudoObjeto { }
    public class TipoDado : Beltaro.Operacional.BM.Domains.TipoDado { }
    public class TipoFiltro : Beltaro.Operacional.BM.Domains.TipoFiltro { }
    public class TipoLayout : Beltaro.Operacional.BM.Domains.TipoLayout { }
    public class TipoLayoutDependente : Beltaro.Operacional.BM.Domains.TipoLayoutDependente { }
    public class TipoLog : Beltaro.Operacional.BM.Domains.TipoLog { }
    public class TipoTransacao : Beltaro.Operacional.BM.Domains.TipoTransacao { }
    public class UsoMultimidia : Beltaro.Operacional.BM.Domains.UsoMultimidia { }
    /// <summary>
    /// C# type names are case-sensitive, and so is Type.GetType by default. A lookup of DmvDias
    /// would not find this lower-case dmvDias.
    /// </summary>
    public class dmvDias : Beltaro.Operacional.BM.Domains.dmvDias { }
    public class dmvLxTipoCartao : Beltaro.Operacional.BM.Domains.dmvLxTipoCartao { }

    // value tables in no part (032's UnlistedDomain)
    public class FilterOperator : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    /// <summary>
    /// This class and the whole group share one base, UnlistedDomain, so they differ only in name.
    /// Any change to UnlistedDomain reaches all sixteen of them at once.
    /// </summary>
    public class LX_AJUSTE_GERA_EM_PROCESSAMENTO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_APLICACAO_EXTERNA : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_EMBALAGEM : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_PRIORIDADE_PROMOCAO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class LX_TIPO_VALIDACAO : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class OrigemValorParametro : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoArquivo : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    /// <summary>
    /// Shares its base with every other class in this group. Giving one of them real values means
    /// pointing that class at a different base, not editing UnlistedDomain.
    /// </summary>
    public class TipoDocumento : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoExtensao : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    /// <summary>
    /// Distinct from LX_TIPO_MENSAGEM further down, whose base is in Operacional.Loja.Apoio.BV and
    /// is not UnlistedDomain.
    /// </summary>
    public class TipoMensagem : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoObjeto : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoProcedimento : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoValidacaoParametro : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    public class TipoValorParametro : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }
    /// <summary>
    /// Last of the sixteen classes that share the UnlistedDomain base; the named groups below each
    /// point at their own base.
    /// </summary>
    public class TipoVerboHttp : Beltaro.Adm.Fin.Consulta.BV.Domains.UnlistedDomain { }

    // 054 Operacional.BM
    public class LX_ESTADO_CIVIL : Beltaro.Operacional.BM.Domains.LX_ESTADO_CIVIL { }

    // 032 Adm.Fin.Consulta.BV
    public class FilterCondition : Beltaro.Adm.Fin.Consulta.BV.Domains.FilterCondition { }
    /// <summary>
    /// From here to RegraAcessoColuna, the bases live in the same Adm.Fin.Consulta.BV namespace as
    /// UnlistedDomain, but each is its own named type.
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
    /// <summary>
    /// Like every class here, this is a sealed-off name only in the sense of having no members of
    /// its own. Its behaviour is whatever LX_STATUS_CANAL_VENDA_LOJA in Adm.Fin.Consulta.BV
    /// provides.
    /// </summary>
    public class LX_STATUS_CANAL_VENDA_LOJA : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_CANAL_VENDA_LOJA { }
    public class LX_STATUS_COLETA : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_COLETA { }
    public class LX_STATUS_COLETA_ITEM : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_COLETA_ITEM { }
    public class LX_STATUS_GALRALIO_PEDIDO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_GALRALIO_PEDIDO { }
    public class LX_STATUS_LOJA : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_LOJA { }
    public class LX_TIPO_CODIGO_BARRA : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CODIGO_BARRA { }
    public class LX_TIPO_FISCAL : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_FISCAL { }
    public class LX_TIPO_PARCEIRO : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_PARCEIRO { }
    /// <summary>
    /// RegraAcesso and RegraAcessoColuna are two separate types, each bound to the base of the same
    /// name.
    /// </summary>
    public class RegraAcesso : Beltaro.Adm.Fin.Consulta.BV.Domains.RegraAcesso { }
    public class RegraAcessoColuna : Beltaro.Adm.Fin.Consulta.BV.Domains.RegraAcessoColuna { }

    // 063 Operacional.Estoque.Calculo.BV
    public class dmStatusProcessoCalculaEstoque : Beltaro.Operacional.Estoque.Calculo.BV.Domains.dmStatusProcessoCalculaEstoque { }

    // 065 Operacional.Loja.Apoio.BV
    public class LX_TIPO_MENSAGEM : Beltaro.Operacional.Loja.Apoio.BV.Domains.LX_TIPO_MENSAGEM { }

    // 084 Opl.Integracao.Zenratix.BV
    public class LX_TIPO_OFERTA : Beltaro.Opl.Integracao.Zenratix.BV.Domains.LX_TIPO_OFERTA { }
}
