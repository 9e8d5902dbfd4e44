/*
 * Three plain data classes that hold only auto-properties and contain no logic. IdParametro
 * appears in all three and is the one field they share, so records of the different classes can be
 * matched on it.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI
{
    public class Parametro
    {
        public long IdParametro { get; set; }

        public byte LxDatatypeParametro { get; set; }

        public string TituloParametro { get; set; }

        public string DescParametro { get; set; }

        public short IdGrupoParametro { get; set; }

        public string DescGrupoParametro { get; set; }

        public string ColunaCodValida { get; set; }

        public string ColunaDescValida { get; set; }

        /// <summary>
        /// FaixaFinal and FaixaInicial are strings, so any range comparison on them needs a
        /// conversion elsewhere.
        /// </summary>
        public string FaixaFinal { get; set; }

        public string FaixaInicial { get; set; }

        public bool IndicaEnviaPdv { get; set; }

        public byte LxTipoValidacaoParametro { get; set; }

        public string NomeTabelaValidacao { get; set; }

        /// <summary>
        /// PermiteLoja is an int, while the neighbouring flags are bool.
        /// </summary>
        public int PermiteLoja { get; set; }

        public bool PermiteVariacaoPorEntidade { get; set; }
    }

    public class ParametroVariacao
    {
        public long IdParametro { get; set; }

        public long IdTabelaSelecao { get; set; }

        public byte? LxParametroHierarquia { get; set; }

        public System.Guid? UidTabela { get; set; }
    }

    public class ValorParametro
    {
        public string ChaveSelecao { get; set; }

        /// <summary>
        /// Both dates are nullable, so a value may have no activation date, no deactivation date,
        /// or neither.
        /// </summary>
        public System.DateTime? DataAtivacao { get; set; }

        public System.DateTime? DataDesativacao { get; set; }

        public long IdParametro { get; set; }

        public long? IdParametroValido { get; set; }

        public long IdParametroValor { get; set; }

        public bool Inativo { get; set; }

        public bool PossuiVariacao { get; set; }

        public System.Guid? UidTabela { get; set; }

        public string ValorParam { get; set; }

        public byte? Ordem { get; set; }
    }
}
