using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.Framework.BV.Parametro
{
    /// <summary>
    /// A stored parameter value with its variation: the table (UidTabela, e.g. the stores') and the row of it
    /// (ChaveSelecao) that the value is for. Same rows as TcsParametroValor, read with the variation columns.
    /// </summary>
    [Table("TCS_PARAMETRO_VALOR", Schema = "LX_TCS")]
    public class TcsParametroValorVariacaoP
    {
        [Key]
        [Column("ID_PARAMETRO_VALOR")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long IdParametroValor { get; set; }

        [Column("ID_BELTARO")]
        public int IdBeltaro { get; set; }

        [Column("ID_PARAMETRO")]
        public long IdParametro { get; set; }

        [Column("VALOR_PARAMETRO")]
        public string ValorParametro { get; set; }

        [Column("CHAVE_SELECAO")]
        public string ChaveSelecao { get; set; }

        [Column("INATIVO")]
        public bool Inativo { get; set; }

        [Column("POSSUI_VARIACAO")]
        public bool PossuiVariacao { get; set; }

        [Column("UID_TABELA")]
        public Guid? UidTabela { get; set; }
    }

    /// <summary>
    /// The parameter values with their variation columns, on the operational database (connBeltaroOperacional).
    /// Parameterless, so the start creates its table when it is missing.
    /// </summary>
    public class ParametroVariacaoContext : DbContext
    {
        static ParametroVariacaoContext()
        {
            Database.SetInitializer<ParametroVariacaoContext>(null);
        }

        public ParametroVariacaoContext() : this(null) { }

        public ParametroVariacaoContext(Dictionary<string, string> headers) : base(GetConnectionString(headers)) { }

        public virtual DbSet<TcsParametroValorVariacaoP> TCS_PARAMETRO_VALOR_VARIACAO { get; set; }

        /// <summary>The company of the caller (0 when no security helper is deployed).</summary>
        public int IdBeltaro { get; private set; }

        static string GetConnectionString(Dictionary<string, string> headers)
        {
            ISecurityHelper securityHelper = null;
            try
            {
                securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
            }
            catch { }
            return securityHelper == null ? "Name=" + ParametroContext.ConnectionValores : securityHelper.GetConnectionString(ParametroContext.ConnectionValores, headers);
        }

        internal void ReadIdBeltaro(Dictionary<string, string> headers)
        {
            try
            {
                var securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                IdBeltaro = securityHelper?.GetCurrentIdBeltaro(ParametroContext.ConnectionValores, headers) ?? 0;
            }
            catch { }
        }
    }
}
