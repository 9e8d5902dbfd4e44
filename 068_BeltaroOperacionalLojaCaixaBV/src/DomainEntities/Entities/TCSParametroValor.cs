namespace Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    ///A Entidade TCS_PARAMETRO_VALOR representa registro de um Valor de parâmetro na tabela TCS_PARAMETRO_VALOR no banco de dados
    /// </summary>
    public class TCSParametroValor
    {
        /// <summary>
        ///Obtém ou define o valor da propriedade 'IdParametroValor'
        ///</summary>
        [Key]
        [Column("ID_PARAMETRO_VALOR")]
        public long IdParametroValor { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'IdBeltaro'
        ///</summary>
        [Column("ID_BELTARO")]
        public int IdBeltaro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'IdParametro'
        ///</summary>
        [Column("ID_PARAMETRO")]
        public long IdParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'DataDesativacao'
        ///</summary>
        [Column("DATA_DESATIVACAO")]
        public DateTime? DataDesativacao { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'DataAtivacao'
        ///</summary>
        [Column("DATA_ATIVACAO")]
        public DateTime? DataAtivacao { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'ValorParametro'
        ///</summary>
        [Column("VALOR_PARAMETRO")]
        public string ValorParametro { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'PossuiVariacao'
        ///</summary>
        [Column("POSSUI_VARIACAO")]
        public bool PossuiVariacao { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'ChaveSelecao'
        ///</summary>
        [Column("CHAVE_SELECAO")]
        public string ChaveSelecao { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'Inativo'
        ///</summary>
        [Column("INATIVO")]
        public bool Inativo { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'IdParametroValido'
        ///</summary>
        [Column("ID_PARAMETRO_VALIDO")]
        public long? IdParametroValido { get; set; }

        /// <summary>
        ///Obtém ou define o valor da propriedade 'UidTabela'
        ///</summary>
        [Column("UID_TABELA")]
        public Guid? UidTabela { get; set; }
    }
}
