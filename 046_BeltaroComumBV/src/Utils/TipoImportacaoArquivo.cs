namespace Beltaro.Comum.BV.Utils
{
    /// <summary>
    /// Kinds of spreadsheet import. The numbers are set explicitly, so they can be stored or sent
    /// as integers; changing an existing value would misread anything saved under the old one.
    /// </summary>
    public enum TipoImportacaoArquivo
    {
        /// <summary>
        /// Arquivo com Produtos da Definição de Inventário
        /// </summary>
        ArquivoProdutos_DefinicaoInventario = 1,

        /// <summary>
        /// Arquivo com Produtos da Definição de Coleta de Inventário
        /// </summary>
        ArquivoProdutos_ColetaInventario = 2,

        /// <summary>
        /// Arquivo com Produtos por Loja da Remarcação de Preço 
        /// </summary>
        ArquivoProdutos_RemarcacaoPreco = 3,

        /// <summary>
        /// Arquivo com Produtos do Romaneio
        /// </summary>
        ArquivoProdutos_ItensRomaneio = 4,

        /// <summary>
        /// Arquivo com Setores Indevidos da Tabela Produto_
        /// </summary>
        ArquivoGenerico_Setores = 5,

        /// <summary>
        /// Arquivo com Documentos Financeiros
        /// </summary>
        ArquivoFinanceiro_Documento = 6,

        /// <summary>
        /// Arquivo com Artigos da Remarcação de Preço 
        /// </summary>
        ArquivoProdutos_RemarcacaoPrecoArtigo = 7,

        /// <summary>
        /// Arquivo com Contas Financeiras da Fzto_
        /// </summary>
        ArquivoFinanceiro_PlanoConta = 8,

        /// <summary>
        /// Arquivo com Custos Iniciais
        /// </summary>
        ArquivoGenerico_CustoInicial = 9,

        /// <summary>
        /// Arquivo com Metas
        /// </summary>
        ArquivoFinanceiro_Metas = 10,

        /// <summary>
        /// Arquivo com Período de Metas
        /// </summary>
        ArquivoFinanceiro_PeriodoMetas = 11,

        /// <summary>
        /// Arquivo com SKU do Fornecedor
        /// </summary>
        ArquivoProdutos_SKUFornecedor = 12,

        /// <summary>
        /// Arquivo com Produtos da Regra Local de Preço
        /// </summary>
        ArquivoProdutos_RegraLocalPrd = 13,

        /// <summary>
        /// Arquivo com Produtos da Remarcação por SKU da Loja
        /// </summary>
        ArquivoProdutos_SKULoja = 14,

        /// <summary>
        /// Arquivo com Itens da Etiqueta
        /// </summary>
        ArquivosProdutos_ItensEtiqueta = 15,

        /// <summary>
        /// Arquivo com Itens da GalralioPedido
        /// </summary>
        ArquivosProdutos_GalralioPedido = 16,

        /// <summary>
        /// Arquivo com Itens do Romaneio de Conferência
        /// </summary>
        ArquivosProdutos_RomaneioConferencia = 17,

        /// <summary>
        /// Configuração de Estoque de Atacado por SKU (no importer in this module yet)
        /// </summary>
        ConfiguracaoEstoqueAtacadoPorSKU = 18,

        /// <summary>
        /// Configuração de Estoque de Atacado por Estampa (no importer in this module yet)
        /// </summary>
        ConfiguracaoEstoqueAtacadoPorEstampa = 19,

        /// <summary>
        /// Sugestões da Configuração de Estoque de Atacado (no importer in this module yet)
        /// </summary>
        ConfiguracaoEstoqueAtacadoSugestoes = 20,

        /// <summary>
        /// Importação de Descontos (no importer in this module yet)
        /// </summary>
        ImportacaoDesconto = 21
    }
}
