using System;
using System.Collections.Generic;

namespace Beltaro.LGPD.BM.Rules.Model
{
    /// <summary>A consent given at the point of sale: the customer's document, the purpose code and the answer.</summary>
    public class LpdConsentimentoPDV
    {
        public string Cpf { get; set; }
        public string CodigoFinalidade { get; set; }
        public bool Consentido { get; set; }
        public DateTime? DataHora { get; set; }
        public bool TermoVinculado { get; set; }
        public bool TermoVisualizado { get; set; }
        public int? IdSistema { get; set; }
    }

    /// <summary>New value of one LGPD setting (LPD_CONFIGURACAO), found by its group and code.</summary>
    public class LpdConfiguracao
    {
        public int IdGrupo { get; set; }
        public string Sigla { get; set; }
        public string Descricao { get; set; }
        public string Valor { get; set; }
    }

    /// <summary>The consents of one or more customers, as the purpose service receives them.</summary>
    public class RequestFinalidade
    {
        public List<LpdFinalidade> Finalidades { get; set; } = new List<LpdFinalidade>();
    }

    /// <summary>The consents of one customer (document) sent by one system for one tenant.</summary>
    public class LpdFinalidade
    {
        public string Cpf { get; set; }
        public int? IdSistema { get; set; }
        public int? IdTenant { get; set; }
        public List<LpdConsentimento> Consentimentos { get; set; } = new List<LpdConsentimento>();
    }

    /// <summary>One purpose (by code) and the customer's answer.</summary>
    public class LpdConsentimento
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool Consentido { get; set; }
        public DateTime DataHora { get; set; }
        public bool TermoVinculado { get; set; }
        public bool TermoVisualizado { get; set; }
    }
}
