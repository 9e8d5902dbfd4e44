// The value domains that DomainHelper lists and no file of this module holds: each names, under the same name, the
// domain of the module that holds it; the one whose source stays out of its own part's build is joined as it stands.
global using DmvPjpf = Beltaro.Adm.Fin.Consulta.BV.Domains.DmvPjpf;
global using FilterCondition = Beltaro.Adm.Fin.Consulta.BV.Domains.FilterCondition;
global using FilterOperator = Beltaro.Operacional.Loja.Carga.BV.Domains.FilterOperator;
global using FormatoData = Beltaro.Operacional.BM.Domains.FormatoData;
global using GiftTipoRequisicao = Beltaro.Adm.Fin.Consulta.BV.Domains.GiftTipoRequisicao;
global using IdAplicativo = Beltaro.Adm.Fin.Consulta.BV.Domains.IdAplicativo;
global using LX_AJUSTE_GERA_EM_PROCESSAMENTO = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_AJUSTE_GERA_EM_PROCESSAMENTO;
global using LX_APLICACAO_EXTERNA = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_APLICACAO_EXTERNA;
global using LX_ATENDIMENTO_ORIGEM = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_ATENDIMENTO_ORIGEM;
global using LX_BANDEIRA_OPERADORA_CARTAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_BANDEIRA_OPERADORA_CARTAO;
global using LX_CAMPO = Beltaro.Administrativo.BM.Domains.LX_CAMPO;
global using LX_CODIGO_IDIOMA = Beltaro.Federado.BM.Domains.LX_CODIGO_IDIOMA;
global using LX_CODIGO_ITEM_FISCAL = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_CODIGO_ITEM_FISCAL;
global using LX_COMISSAO_PROCESSO_TIPO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_COMISSAO_PROCESSO_TIPO;
global using LX_COND_PAGTO_STATUS = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_COND_PAGTO_STATUS;
global using LX_DI_LOCAL_EXECUCAO = Beltaro.Administrativo.BM.Domains.LX_DI_LOCAL_EXECUCAO;
global using LX_DI_TIPO_DECLARACAO = Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_DECLARACAO;
global using LX_DI_TIPO_INTERMEDIO = Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_INTERMEDIO;
global using LX_DI_TIPO_TRANSPORTE = Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_TRANSPORTE;
global using LX_DOCTO_RELACIONADO = Beltaro.Administrativo.BM.Domains.LX_DOCTO_RELACIONADO;
global using LX_EMBALAGEM = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_EMBALAGEM;
global using LX_ESTADO_CIVIL = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_ESTADO_CIVIL;
global using LX_FILTRO_TIPO_LOJA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_FILTRO_TIPO_LOJA;
global using LX_FILTRO_TIPO_OPERACAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_FILTRO_TIPO_OPERACAO;
global using LX_FILTRO_TIPO_PGTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_FILTRO_TIPO_PGTO;
global using LX_FINALIDADE_EMISSAO_NF = Beltaro.Administrativo.BM.Domains.LX_FINALIDADE_EMISSAO_NF;
global using LX_FORMATO_IMPRESSAO = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_FORMATO_IMPRESSAO;
global using LX_FORMA_IMPORTACAO = Beltaro.Administrativo.BM.Domains.LX_FORMA_IMPORTACAO;
global using LX_FORMA_PAGAMENTO_NFE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_FORMA_PAGAMENTO_NFE;
global using LX_GRUPO_CST = Beltaro.Federado.BM.Domains.LX_GRUPO_CST;
global using LX_GRUPO_RELACAO_TIPO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_GRUPO_RELACAO_TIPO;
global using LX_INCIDENCIA = Beltaro.Adm.Regra.Federado.BV.Domains.LX_INCIDENCIA;
global using LX_INDICADOR_FORMA_PGTO = Beltaro.Administrativo.BM.Domains.LX_INDICADOR_FORMA_PGTO;
global using LX_INDICADOR_MERCADORIA = Beltaro.Administrativo.BM.Domains.LX_INDICADOR_MERCADORIA;
global using LX_INDICADOR_PRESENCA = Beltaro.Administrativo.BM.Domains.LX_INDICADOR_PRESENCA;
global using LX_INDICADOR_PROPRIEDADE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_INDICADOR_PROPRIEDADE;
global using LX_LOJA_SORTIMENTO_METODO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_LOJA_SORTIMENTO_METODO;
global using LX_LOJA_TIPO_AGRUPAMENTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_LOJA_TIPO_AGRUPAMENTO;
global using LX_METODO_RECONTAGEM = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_METODO_RECONTAGEM;
global using LX_MODALIDADE_BASE = Beltaro.Adm.Apoio.Federado.BV.Domains.LX_MODALIDADE_BASE;
global using LX_MODALIDADE_FRETE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_MODALIDADE_FRETE;
global using LX_NATUREZA_EXPORTACAO = Beltaro.Administrativo.BM.Domains.LX_NATUREZA_EXPORTACAO;
global using LX_OCORRENCIA_CUSTO = Beltaro.Operacional.BM.Domains.LX_OCORRENCIA_CUSTO;
global using LX_OPERADOR = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_OPERADOR;
global using LX_ORIGEM_ATENDIMENTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_ORIGEM_ATENDIMENTO;
global using LX_ORIGEM_DESCONTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_ORIGEM_DESCONTO;
global using LX_ORIGEM_ENTRADA = Beltaro.Administrativo.BM.Domains.LX_ORIGEM_ENTRADA;
global using LX_ORIGEM_MOVIMENTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_ORIGEM_MOVIMENTO;
global using LX_ORIGEM_NF = Beltaro.Administrativo.BM.Domains.LX_ORIGEM_NF;
global using LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO = Beltaro.Operacional.BM.Domains.LX_ORIGEM_REGISTRO_AJUSTE_INTEGRACAO;
global using LX_PEDIDO_ORIGEM = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_PEDIDO_ORIGEM;
global using LX_PFJ_FISICA_JURIDICA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_PFJ_FISICA_JURIDICA;
global using LX_PRIORIDADE_PROMOCAO = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_PRIORIDADE_PROMOCAO;
global using LX_PROPRIEDADE_STK = Beltaro.Federado.BM.Domains.LX_PROPRIEDADE_STK;
global using LX_REGRA_ACESSO_MODULO_LOJA = Beltaro.Operacional.BM.Domains.LX_REGRA_ACESSO_MODULO_LOJA;
global using LX_SEXO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_SEXO;
global using LX_STATUS_ACAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_ACAO;
global using LX_STATUS_AJUSTE_INTEGRACAO = Beltaro.Operacional.BM.Domains.LX_STATUS_AJUSTE_INTEGRACAO;
global using LX_STATUS_ARTIGO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_ARTIGO;
global using LX_STATUS_ATENDIMENTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_ATENDIMENTO;
global using LX_STATUS_CANAL_VENDA_LOJA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_CANAL_VENDA_LOJA;
global using LX_STATUS_CC = Beltaro.Adm.NF.BV.Domains.LX_STATUS_CC;
global using LX_STATUS_CENARIO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_CENARIO;
global using LX_STATUS_COLETA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_COLETA;
global using LX_STATUS_COLETA_ITEM = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_COLETA_ITEM;
global using LX_STATUS_COMISSAO_PERIODO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_COMISSAO_PERIODO;
global using LX_STATUS_CONFERENCIA = Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA;
global using LX_STATUS_CONFERENCIA_CTRL = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_CONFERENCIA_CTRL;
global using LX_STATUS_CONFERENCIA_PEDIDO = Beltaro.Operacional.BM.Domains.LX_STATUS_CONFERENCIA_PEDIDO;
global using LX_STATUS_CONFRONTO = Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO;
global using LX_STATUS_CONFRONTO_PEDIDO = Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO_PEDIDO;
global using LX_STATUS_DOCUMENTO_ROMANEIO = Beltaro.Operacional.BM.Domains.LX_STATUS_DOCUMENTO_ROMANEIO;
global using LX_STATUS_ENVIO_COAF = Beltaro.Operacional.BM.Domains.LX_STATUS_ENVIO_COAF;
global using LX_STATUS_GERACAO_COMPRA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_GERACAO_COMPRA;
global using LX_STATUS_INTEGRACAO_FISCAL = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_INTEGRACAO_FISCAL;
global using LX_STATUS_INUTILIZACAO = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_STATUS_INUTILIZACAO;
global using LX_STATUS_INVENTARIO = Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO;
global using LX_STATUS_INVENTARIO_DOME = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_INVENTARIO_DOME;
global using LX_STATUS_INVENTARIO_DOME_RETORNO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_INVENTARIO_DOME_RETORNO;
global using LX_STATUS_INVENTARIO_SETOR = Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO_SETOR;
global using LX_STATUS_LOJA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_LOJA;
global using LX_STATUS_NF = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_NF;
global using LX_STATUS_NFE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_NFE;
global using LX_STATUS_NF_DOC_FISCAL = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_NF_DOC_FISCAL;
global using LX_STATUS_OPERACAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_OPERACAO;
global using LX_STATUS_PEDIDO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_PEDIDO;
global using LX_STATUS_PROCESSAMENTO = Beltaro.Operacional.BM.Domains.LX_STATUS_PROCESSAMENTO;
global using LX_STATUS_PROCESSO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_PROCESSO;
global using LX_STATUS_REDUCAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_REDUCAO;
global using LX_STATUS_REGISTRO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_REGISTRO;
global using LX_STATUS_REQUISICAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_REQUISICAO;
global using LX_STATUS_REQUISICAO_ITEM = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_REQUISICAO_ITEM;
global using LX_STATUS_ROMANEIO = Beltaro.Operacional.BM.Domains.LX_STATUS_ROMANEIO;
global using LX_STATUS_SALDO_ITEM_APROVACAO = Beltaro.Operacional.BM.Domains.LX_STATUS_SALDO_ITEM_APROVACAO;
global using LX_STATUS_SALDO_LOTE = Beltaro.Operacional.BM.Domains.LX_STATUS_SALDO_LOTE;
global using LX_TABELA_ATRIBUTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TABELA_ATRIBUTO;
global using LX_TIPO_ACEITE = Beltaro.Administrativo.BM.Domains.LX_TIPO_ACEITE;
global using LX_TIPO_AJUSTE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_AJUSTE;
global using LX_TIPO_APURACAO = Beltaro.Adm.Regra.Federado.BV.Domains.LX_TIPO_APURACAO;
global using LX_TIPO_ATENDIMENTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_ATENDIMENTO;
global using LX_TIPO_CARTAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CARTAO;
global using LX_TIPO_CLASSIF_FISCAL1 = Beltaro.Administrativo.BM.Domains.LX_TIPO_CLASSIF_FISCAL1;
global using LX_TIPO_CODIGO_BARRA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CODIGO_BARRA;
global using LX_TIPO_COMPLEMENTAR = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_TIPO_COMPLEMENTAR;
global using LX_TIPO_COND_PAGTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_COND_PAGTO;
global using LX_TIPO_CONFERENCIA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CONFERENCIA;
global using LX_TIPO_CONHECIMENTO_EMBARQUE = Beltaro.Administrativo.BM.Domains.LX_TIPO_CONHECIMENTO_EMBARQUE;
global using LX_TIPO_CTRL_TIPO_PGTO = Beltaro.Operacional.BM.Domains.LX_TIPO_CTRL_TIPO_PGTO;
global using LX_TIPO_DADO = Beltaro.Administrativo.BM.Domains.LX_TIPO_DADO;
global using LX_TIPO_DECLARACAO_EXPORTACAO = Beltaro.Administrativo.BM.Domains.LX_TIPO_DECLARACAO_EXPORTACAO;
global using LX_TIPO_DECLARACAO_IMPORTACAO = Beltaro.Administrativo.BM.Domains.LX_TIPO_DECLARACAO_IMPORTACAO;
global using LX_TIPO_EMISSAO = Beltaro.Operacional.BM.Domains.LX_TIPO_EMISSAO;
global using LX_TIPO_ENDERECO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_ENDERECO;
global using LX_TIPO_END_ELETRONICO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_END_ELETRONICO;
global using LX_TIPO_ENTREGA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_ENTREGA;
global using LX_TIPO_FISCAL = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_FISCAL;
global using LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO;
global using LX_TIPO_ITEM = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_ITEM;
global using LX_TIPO_ITEM_FISCAL = Beltaro.Administrativo.BM.Domains.LX_TIPO_ITEM_FISCAL;
global using LX_TIPO_LISTA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_LISTA;
global using LX_TIPO_LOGRADOURO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_LOGRADOURO;
global using LX_TIPO_MENSAGEM = Beltaro.Operacional.Loja.Apoio.BV.Domains.LX_TIPO_MENSAGEM;
global using LX_TIPO_METODO = Beltaro.Administrativo.BM.Domains.LX_TIPO_METODO;
global using LX_TIPO_MOVIMENTACAO_SALDO = Beltaro.Administrativo.BM.Domains.LX_TIPO_MOVIMENTACAO_SALDO;
global using LX_TIPO_OCORRENCIA = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_OCORRENCIA;
global using LX_TIPO_OFERTA = Beltaro.Opl.Integracao.Zenratix.BV.Domains.LX_TIPO_OFERTA;
global using LX_TIPO_OMS = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_OMS;
global using LX_TIPO_OPERACAO_CAIXA = Beltaro.Operacional.BM.Domains.LX_TIPO_OPERACAO_CAIXA;
global using LX_TIPO_PARCEIRO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_PARCEIRO;
global using LX_TIPO_PEDIDO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_PEDIDO;
global using LX_TIPO_PRECO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_PRECO;
global using LX_TIPO_REMARCACAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_REMARCACAO;
global using LX_TIPO_RESGATE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_RESGATE;
global using LX_TIPO_TELEFONE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_TELEFONE;
global using LX_TIPO_VALIDACAO = Beltaro.Operacional.Loja.Carga.BV.Domains.LX_TIPO_VALIDACAO;
global using LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO;
global using LX_VALORIZACAO_PADRAO = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_VALORIZACAO_PADRAO;
global using LX_VERSAO_XML = Beltaro.Administrativo.BM.Domains.LX_VERSAO_XML;
global using LX_VIA_TRANSPORTE = Beltaro.Adm.Fin.Consulta.BV.Domains.LX_VIA_TRANSPORTE;
global using LX_VIA_TRANSPORTE_INTERNACIONAL = Beltaro.Administrativo.BM.Domains.LX_VIA_TRANSPORTE_INTERNACIONAL;
global using LxImpostoCritica = Beltaro.Administrativo.BM.Domains.LxImpostoCritica;
global using LxTipoLogradouro = Beltaro.Administrativo.BM.Domains.LxTipoLogradouro;
global using OrigemValorParametro = Beltaro.Operacional.Loja.Carga.BV.Domains.OrigemValorParametro;
global using ParametroHierarquia = Beltaro.Adm.Fin.Consulta.BV.Domains.ParametroHierarquia;
global using PosicaoDaTransacao = Beltaro.Adm.Fin.Consulta.BV.Domains.PosicaoDaTransacao;
global using ProvedorGiftCard = Beltaro.Adm.Fin.Consulta.BV.Domains.ProvedorGiftCard;
global using RegraAcesso = Beltaro.Adm.Fin.Consulta.BV.Domains.RegraAcesso;
global using RegraAcessoColuna = Beltaro.Adm.Fin.Consulta.BV.Domains.RegraAcessoColuna;
global using TipoArquivo = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoArquivo;
global using TipoConteudoObjeto = Beltaro.Operacional.BM.Domains.TipoConteudoObjeto;
global using TipoDado = Beltaro.Operacional.BM.Domains.TipoDado;
global using TipoDocumento = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoDocumento;
global using TipoExtensao = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoExtensao;
global using TipoFiltro = Beltaro.Adm.Fin.Consulta.BV.Domains.TipoFiltro;
global using TipoLayout = Beltaro.Operacional.BM.Domains.TipoLayout;
global using TipoLayoutDependente = Beltaro.Adm.Fin.Consulta.BV.Domains.TipoLayoutDependente;
global using TipoLog = Beltaro.Operacional.BM.Domains.TipoLog;
global using TipoObjeto = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoObjeto;
global using TipoProcedimento = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoProcedimento;
global using TipoTransacao = Beltaro.Adm.Fin.Consulta.BV.Domains.TipoTransacao;
global using TipoValidacaoParametro = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoValidacaoParametro;
global using TipoValorParametro = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoValorParametro;
global using TipoVerboHttp = Beltaro.Operacional.Loja.Carga.BV.Domains.TipoVerboHttp;
global using UsoMultimidia = Beltaro.Adm.Fin.Consulta.BV.Domains.UsoMultimidia;
global using dmStatusProcessoCalculaEstoque = Beltaro.Operacional.Estoque.Calculo.BV.Domains.dmStatusProcessoCalculaEstoque;
global using dmvDias = Beltaro.Adm.Fin.Consulta.BV.Domains.dmvDias;
global using dmvLxTipoCartao = Beltaro.Adm.Fin.Consulta.BV.Domains.dmvLxTipoCartao;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.Domains
{
    // Named with the module's namespace where the module's files name them so: the domains that hold them.
    public class LX_STATUS_RECEBIMENTO : Beltaro.Administrativo.BM.Domains.LX_STATUS_RECEBIMENTO { }
    /// <summary>
    /// Adds no members of its own. A static member named through this class resolves to the base
    /// class's member, because C# member lookup searches base types, so the derived name behaves
    /// like the base for static use.
    /// </summary>
    public class LX_TIPO_OPERACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_OPERACAO { }
    /// <summary>
    /// A global alias of the same name points at the base class. Inside Beltaro.Adm.NF.BV.Domains
    /// the simple name finds this class first, because the namespace's own types are checked before
    /// global aliases. Code outside this namespace that writes the bare name gets the base class
    /// through the alias.
    /// </summary>
    public class LX_ORIGEM_ENTRADA : Beltaro.Administrativo.BM.Domains.LX_ORIGEM_ENTRADA { }
    /// <summary>
    /// The global alias LX_STATUS_INTEGRACAO_FISCAL names this class's base, so one bare name gives
    /// two types. Code in this namespace gets the subclass, and code outside it gets the base.
    /// </summary>
    public class LX_STATUS_INTEGRACAO_FISCAL : Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_INTEGRACAO_FISCAL { }
    /// <summary>
    /// This class shares its name with a global alias to its own base. Both resolve to types that
    /// carry the same inherited statics, but a type test or typeof sees them as different types.
    /// </summary>
    public class LX_TIPO_ITEM_FISCAL : Beltaro.Administrativo.BM.Domains.LX_TIPO_ITEM_FISCAL { }
    /// <summary>
    /// Another empty subclass whose bare name collides with a global alias of its base. The
    /// namespace-level class wins only for code declared inside Beltaro.Adm.NF.BV.Domains.
    /// </summary>
    public class LX_TIPO_METODO : Beltaro.Administrativo.BM.Domains.LX_TIPO_METODO { }
    /// <summary>
    /// Like the lines above, this adds nothing to its base. It exists so that the name is reachable
    /// under this module's Domains namespace.
    /// </summary>
    public class LX_TIPO_ACEITE : Beltaro.Administrativo.BM.Domains.LX_TIPO_ACEITE { }
    public partial class LX_STATUS_CC : Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC { }

    // Joined from 032_BeltaroAdmFinConsultaBV/src/Domains/AUT.LX_ADM_FIN_CONSULTA.BV.GENERATED.cs
    public class LX_TIPO_NF_RELACAO {
        /// <summary>
        /// Null until the first GetValues call, and never reset afterward.
        /// </summary>
        private static Dictionary<String, String> domainValues;
        
        /// <summary>
        /// Static and readonly, so every call locks the same monitor. It is private, so no code
        /// outside this class can take it and hold up GetValues.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os valores
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetValues() {
            // Built on the first call and cached. Every later call returns the same dictionary
            // instance, so changes a caller makes to it are seen by all other callers.
            lock (domainValuesLock) {
            // Checked under the lock, so two threads arriving together cannot both see null and
            // build two dictionaries. The second thread waits, then finds the first one's finished
            // result.
            if (domainValues == null) {
                // The field is set before any entry is added, but other threads wait on the lock
                // until all fifteen Adds are done. If an Add threw, the partly filled dictionary
                // would stay in the field and later calls would return it as it stands.
                domainValues = new Dictionary<String, String>();
                // Dictionary.Add throws on a duplicate key, so each Value in this domain must stay
                // distinct. The codes are 60, 91, 99, 70, 20, 51, 81, 71, 10, 90, 82, 30, 31, 80
                // and 50.
                domainValues.Add(_aOrdem.Value, _aOrdem.DisplayName);
                // Keys go in by member name, not by code. Here 91 follows 60, the lowest code, 10,
                // goes in ninth, and 50 goes in last.
                domainValues.Add(_aRetornar.Value, _aRetornar.DisplayName);
                domainValues.Add(_Complementar.Value, _Complementar.DisplayName);
                domainValues.Add(_CTRCdeNF.Value, _CTRCdeNF.DisplayName);
                // Keys are strings, so a lookup of this entry is GetValues()["20"], giving
                // "Devolução". An int 20 is not a valid key type for this dictionary.
                domainValues.Add(_Devolucao.Value, _Devolucao.DisplayName);
                domainValues.Add(_DevolucaoTransferencia.Value, _DevolucaoTransferencia.DisplayName);
                domainValues.Add(_EntregaFutura.Value, _EntregaFutura.DisplayName);
                domainValues.Add(_FaturaFrete.Value, _FaturaFrete.DisplayName);
                // A code that is not listed, such as "40", makes the indexer throw
                // KeyNotFoundException, while TryGetValue returns false for it.
                domainValues.Add(_NaoRelacionada.Value, _NaoRelacionada.DisplayName);
                domainValues.Add(_NFdeCupomFiscal.Value, _NFdeCupomFiscal.DisplayName);
                domainValues.Add(_RecebimentoFuturo.Value, _RecebimentoFuturo.DisplayName);
                // Codes "30" and "31" differ in one digit only. They are distinct strings, so this
                // Add and the next both succeed.
                domainValues.Add(_RetornoFisico.Value, _RetornoFisico.DisplayName);
                domainValues.Add(_RetornoSimbolico.Value, _RetornoSimbolico.DisplayName);
                domainValues.Add(_SimplesFaturamento.Value, _SimplesFaturamento.DisplayName);
                // The fifteenth and last entry. After it the dictionary holds one key for each of
                // the fifteen static members declared below.
                domainValues.Add(_Transferencia.Value, _Transferencia.DisplayName);
            }
            }
            // Read after the lock is released. The field is assigned only inside the null check
            // above, so once it is set every caller gets that one reference.
            return domainValues;
        }
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os nomes
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetNames() {
            // Unlike GetValues, the names here are the member identifiers and not the display
            // texts. For example, key "60" maps to "aOrdem" here but to "À Ordem" in GetValues.
            Dictionary<String, String> domainNames = new Dictionary<String, String>();
            // The dictionary is a local built afresh on each call, so no lock is needed. A caller
            // may change the result without affecting other callers or the GetValues cache.
            domainNames.Add(_aOrdem.Value, @"aOrdem");
            domainNames.Add(_aRetornar.Value, @"aRetornar");
            domainNames.Add(_Complementar.Value, @"Complementar");
            // The name strings are written out as literals and not taken from the members, so
            // renaming a property does not change the text stored here.
            domainNames.Add(_CTRCdeNF.Value, @"CTRCdeNF");
            domainNames.Add(_Devolucao.Value, @"Devolucao");
            domainNames.Add(_DevolucaoTransferencia.Value, @"DevolucaoTransferencia");
            domainNames.Add(_EntregaFutura.Value, @"EntregaFutura");
            // The keys come from the same private fields that GetValues reads. Both dictionaries
            // therefore hold the same fifteen codes, and a key found in one is found in the other.
            domainNames.Add(_FaturaFrete.Value, @"FaturaFrete");
            domainNames.Add(_NaoRelacionada.Value, @"NaoRelacionada");
            // Key "90" gives "NFdeCupomFiscal" here and "NF de Cupom Fiscal" in GetValues, the
            // identifier without spaces against the display text.
            domainNames.Add(_NFdeCupomFiscal.Value, @"NFdeCupomFiscal");
            domainNames.Add(_RecebimentoFuturo.Value, @"RecebimentoFuturo");
            domainNames.Add(_RetornoFisico.Value, @"RetornoFisico");
            domainNames.Add(_RetornoSimbolico.Value, @"RetornoSimbolico");
            domainNames.Add(_SimplesFaturamento.Value, @"SimplesFaturamento");
            domainNames.Add(_Transferencia.Value, @"Transferencia");
            // Returns the new dictionary. A duplicate Value among the members would make
            // Dictionary.Add throw here on every call, not only on the first as in GetValues.
            return domainNames;
        }
        
        /// <summary>
        /// The attribute text repeats the Value and DisplayName set below. Keep the two in step.
        /// </summary>
        [FunctionalPoint(@"Value[60];DisplayName[À Ordem]")]
        public static Beltaro.Tools.DomainKeyPair aOrdem { get { return _aOrdem; } }
        /// <summary>
        /// Static field initializers like this one run before GetValues or GetNames first reads the
        /// field, so neither method sees a null member.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _aOrdem = new Beltaro.Tools.DomainKeyPair() {
            Value = @"60",
            DisplayName = @"À Ordem",
        };
        
        /// <summary>
        /// The getter returns the one shared instance and not a copy. Changing its Value or
        /// DisplayName after GetValues has run would leave the cached entry as it was, because the
        /// dictionary holds the two strings taken at build time.
        /// </summary>
        [FunctionalPoint(@"Value[91];DisplayName[À Retornar]")]
        public static Beltaro.Tools.DomainKeyPair aRetornar { get { return _aRetornar; } }
        /// <summary>
        /// The code is stored as the text "91", not a number. Both GetValues and GetNames use this
        /// text as the key.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _aRetornar = new Beltaro.Tools.DomainKeyPair() {
            Value = @"91",
            DisplayName = @"À Retornar",
        };
        
        /// <summary>
        /// Complementar carries the highest code, 99, although it is the third member in name order
        /// and the third entry added.
        /// </summary>
        [FunctionalPoint(@"Value[99];DisplayName[Complementar]")]
        public static Beltaro.Tools.DomainKeyPair Complementar { get { return _Complementar; } }
        /// <summary>
        /// GetValues maps "99" to "Complementar", so this member's display text and identifier are
        /// the same string.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Complementar = new Beltaro.Tools.DomainKeyPair() {
            Value = @"99",
            DisplayName = @"Complementar",
        };
        
        /// <summary>
        /// CTRCdeNF has code 70. Its display text "CTRC de NF" differs from its identifier only by
        /// the spaces.
        /// </summary>
        [FunctionalPoint(@"Value[70];DisplayName[CTRC de NF]")]
        public static Beltaro.Tools.DomainKeyPair CTRCdeNF { get { return _CTRCdeNF; } }
        /// <summary>
        /// The text "70" becomes this member's key in both dictionaries.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _CTRCdeNF = new Beltaro.Tools.DomainKeyPair() {
            Value = @"70",
            DisplayName = @"CTRC de NF",
        };
        
        /// <summary>
        /// Devolucao carries code 20. Its display text has an accent ("Devolução") that the
        /// identifier and the GetNames text lack.
        /// </summary>
        [FunctionalPoint(@"Value[20];DisplayName[Devolução]")]
        public static Beltaro.Tools.DomainKeyPair Devolucao { get { return _Devolucao; } }
        /// <summary>
        /// The key "20" is unique among the fifteen codes, which the Add in GetValues requires.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Devolucao = new Beltaro.Tools.DomainKeyPair() {
            Value = @"20",
            DisplayName = @"Devolução",
        };
        
        /// <summary>
        /// DevolucaoTransferencia carries code 51, one above Transferencia's 50. The two stay
        /// separate keys.
        /// </summary>
        [FunctionalPoint(@"Value[51];DisplayName[Devolução de Transferência]")]
        public static Beltaro.Tools.DomainKeyPair DevolucaoTransferencia { get { return _DevolucaoTransferencia; } }
        /// <summary>
        /// The key "51" maps to "Devolução de Transferência" in GetValues.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _DevolucaoTransferencia = new Beltaro.Tools.DomainKeyPair() {
            Value = @"51",
            DisplayName = @"Devolução de Transferência",
        };
        
        /// <summary>
        /// EntregaFutura has code 81, next to RecebimentoFuturo's 82 and SimplesFaturamento's 80.
        /// </summary>
        [FunctionalPoint(@"Value[81];DisplayName[Entrega Futura]")]
        public static Beltaro.Tools.DomainKeyPair EntregaFutura { get { return _EntregaFutura; } }
        /// <summary>
        /// The key "81" maps to "Entrega Futura" in GetValues and to "EntregaFutura" in GetNames.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _EntregaFutura = new Beltaro.Tools.DomainKeyPair() {
            Value = @"81",
            DisplayName = @"Entrega Futura",
        };
        
        /// <summary>
        /// FaturaFrete carries code 71, next to CTRCdeNF's 70.
        /// </summary>
        [FunctionalPoint(@"Value[71];DisplayName[Fatura Frete]")]
        public static Beltaro.Tools.DomainKeyPair FaturaFrete { get { return _FaturaFrete; } }
        /// <summary>
        /// The key "71" maps to "Fatura Frete" in GetValues.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _FaturaFrete = new Beltaro.Tools.DomainKeyPair() {
            Value = @"71",
            DisplayName = @"Fatura Frete",
        };
        
        /// <summary>
        /// NaoRelacionada carries the lowest code, 10, yet goes into both dictionaries ninth
        /// because entries follow name order.
        /// </summary>
        [FunctionalPoint(@"Value[10];DisplayName[Não Relacionada]")]
        public static Beltaro.Tools.DomainKeyPair NaoRelacionada { get { return _NaoRelacionada; } }
        /// <summary>
        /// The key "10" maps to "Não Relacionada" in GetValues.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NaoRelacionada = new Beltaro.Tools.DomainKeyPair() {
            Value = @"10",
            DisplayName = @"Não Relacionada",
        };
        
        /// <summary>
        /// NFdeCupomFiscal carries code 90, one below aRetornar's 91.
        /// </summary>
        [FunctionalPoint(@"Value[90];DisplayName[NF de Cupom Fiscal]")]
        public static Beltaro.Tools.DomainKeyPair NFdeCupomFiscal { get { return _NFdeCupomFiscal; } }
        /// <summary>
        /// The key "90" is unique, so adding it after "99" and "91" raises no duplicate-key error.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _NFdeCupomFiscal = new Beltaro.Tools.DomainKeyPair() {
            Value = @"90",
            DisplayName = @"NF de Cupom Fiscal",
        };
        
        /// <summary>
        /// RecebimentoFuturo carries code 82, the highest of the 80, 81 and 82 group.
        /// </summary>
        [FunctionalPoint(@"Value[82];DisplayName[Recebimento Futuro]")]
        public static Beltaro.Tools.DomainKeyPair RecebimentoFuturo { get { return _RecebimentoFuturo; } }
        /// <summary>
        /// The key "82" maps to "Recebimento Futuro" in GetValues.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _RecebimentoFuturo = new Beltaro.Tools.DomainKeyPair() {
            Value = @"82",
            DisplayName = @"Recebimento Futuro",
        };
        
        /// <summary>
        /// RetornoFisico carries code 30, paired in value with RetornoSimbolico's 31.
        /// </summary>
        [FunctionalPoint(@"Value[30];DisplayName[Retorno Físico]")]
        public static Beltaro.Tools.DomainKeyPair RetornoFisico { get { return _RetornoFisico; } }
        /// <summary>
        /// The key "30" maps to "Retorno Físico" in GetValues. The accented display text differs
        /// from the identifier.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _RetornoFisico = new Beltaro.Tools.DomainKeyPair() {
            Value = @"30",
            DisplayName = @"Retorno Físico",
        };
        
        /// <summary>
        /// RetornoSimbolico carries code 31.
        /// </summary>
        [FunctionalPoint(@"Value[31];DisplayName[Retorno Simbólico]")]
        public static Beltaro.Tools.DomainKeyPair RetornoSimbolico { get { return _RetornoSimbolico; } }
        /// <summary>
        /// The key "31" maps to "Retorno Simbólico" in GetValues and to "RetornoSimbolico" in
        /// GetNames.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _RetornoSimbolico = new Beltaro.Tools.DomainKeyPair() {
            Value = @"31",
            DisplayName = @"Retorno Simbólico",
        };
        
        /// <summary>
        /// SimplesFaturamento carries code 80, the lowest of the 80, 81 and 82 group.
        /// </summary>
        [FunctionalPoint(@"Value[80];DisplayName[Simples Faturamento]")]
        public static Beltaro.Tools.DomainKeyPair SimplesFaturamento { get { return _SimplesFaturamento; } }
        /// <summary>
        /// The key "80" maps to "Simples Faturamento" in GetValues.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _SimplesFaturamento = new Beltaro.Tools.DomainKeyPair() {
            Value = @"80",
            DisplayName = @"Simples Faturamento",
        };
        
        /// <summary>
        /// Transferencia carries code 50 and is the last member in name order, so its entry is
        /// added last in both methods.
        /// </summary>
        [FunctionalPoint(@"Value[50];DisplayName[Transferência]")]
        public static Beltaro.Tools.DomainKeyPair Transferencia { get { return _Transferencia; } }
        /// <summary>
        /// The key "50" maps to "Transferência" in GetValues and to "Transferencia" in GetNames.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Transferencia = new Beltaro.Tools.DomainKeyPair() {
            Value = @"50",
            DisplayName = @"Transferência",
        };
    }

    /// <summary>
    /// Holds a single static pass-through and no fields, so an instance carries no state.
    /// </summary>
    public class LX_STATUS_RECEBIMENTO_IMP_FAKE
    {
        /// <summary>
        /// Hands back exactly what LX_STATUS_RECEBIMENTO_FAKE.GetValues returns, with no copy or
        /// filter. That method therefore decides which keys there are and whether callers share one
        /// dictionary.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return LX_STATUS_RECEBIMENTO_FAKE.GetValues();
        }
    }
}
