namespace Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    ///A Entidade TCS_PARAMETRO_AUTORIZACAO representa registro de um Parâmetro e suas especificações na tabela TCS_PARAMETRO_AUTORIZACAO no banco de dados
    /// </summary>
    public class TCSParametroAutorizacao
    {
        /// <summary>
        ///Obtém ou define o valor da propriedade 'IdParametro'
        ///</summary>
        [Key]
        [Column("ID_PARAMETRO")]
        public long IdParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'TituloParametro'
        ///</summary>
        [Column("TITULO_PARAMETRO")]
        public string TituloParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'DescParametro'
        ///</summary>
        [Column("DESC_PARAMETRO")]
        public string DescParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'ObsParametro'
        ///</summary>
        [Column("OBS_PARAMETRO")]
        public string ObsParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'LxDatatypeParametro'
        ///</summary>
        [Column("LX_DATATYPE_PARAMETRO")]
        public byte LxDatatypeParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'LxTipoValidacaoParametro'
        ///</summary>
        [Column("LX_TIPO_VALIDACAO_PARAMETRO")]
        public byte LxTipoValidacaoParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'FaixaInicial'
        ///</summary>
        [Column("FAIXA_INICIAL")]
        public string FaixaInicial { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'FaixaFinal'
        ///</summary>
        [Column("FAIXA_FINAL")]
        public string FaixaFinal { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'ColunaCodValida'
        ///</summary>
        [Column("COLUNA_COD_VALIDA")]
        public string ColunaCodValida { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'ColunaDescValida'
        ///</summary>
        [Column("COLUNA_DESC_VALIDA")]
        public string ColunaDescValida { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'UidTabelaValida'
        ///</summary>
        [Column("UID_TABELA_VALIDA")]
        public Guid? UidTabelaValida { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'IdGrupoParametro'
        ///</summary>
        [Column("ID_GRUPO_PARAMETRO")]
        public short IdGrupoParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'IndicaEnviaPdv'
        ///</summary>
        [Column("INDICA_ENVIA_PDV")]
        public bool IndicaEnviaPdv { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'PermiteVariacaoPorEntidade'
        ///</summary>
        [Column("PERMITE_VARIACAO_POR_ENTIDADE")]
        public bool PermiteVariacaoPorEntidade { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'NivelAcesso'
        ///</summary>
        [Column("NIVEL_ACESSO")]
        public byte NivelAcesso { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'NivelAcessoEdicao'
        ///</summary>
        [Column("NIVEL_ACESSO_EDICAO")]
        public byte NivelAcessoEdicao { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'IdTcsAplicativo'
        ///</summary>
        [Column("ID_TCS_APLICATIVO")]
        public int IdTcsAplicativo { get; set; }
    }
}
