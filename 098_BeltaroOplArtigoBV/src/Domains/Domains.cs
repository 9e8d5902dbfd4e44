using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Domains
{
    // Domain lists the Artigo screens name (missing from the first commit). Codes and labels are the
    // same as the copies elsewhere: LX_CODIGO_ITEM_FISCAL as in Adm.Fin.Consulta's Domains, the
    // LX_... lists of the operational model, the indicator list as the administrative model's
    // LX_INDICADOR_MERCADORIA (the DmvIndicadorMercadoria lookup stores CODIGO_EXTERNO, its code).

    /// <summary>How the tax item (PRD_ITEM_FISCAL) is keyed: per article, per SKU or per GTIN.</summary>
    public class LX_CODIGO_ITEM_FISCAL
    {
        private static Dictionary<string, string> domainValues;
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
                domainValues = new Dictionary<string, string> { { "1", "Por Artigo" }, { "3", "Por GTIN" }, { "2", "Por Sku" } };
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> { { "1", "Artigo" }, { "3", "GTIN" }, { "2", "Sku" } };
        }

        private static DomainKeyPair _Artigo = new DomainKeyPair { Value = "1", DisplayName = "Por Artigo" };
        [FunctionalPoint("Value[1];DisplayName[Por Artigo]")]
        public static DomainKeyPair Artigo { get { return _Artigo; } }

        private static DomainKeyPair _GTIN = new DomainKeyPair { Value = "3", DisplayName = "Por GTIN" };
        [FunctionalPoint("Value[3];DisplayName[Por GTIN]")]
        public static DomainKeyPair GTIN { get { return _GTIN; } }

        private static DomainKeyPair _Sku = new DomainKeyPair { Value = "2", DisplayName = "Por Sku" };
        [FunctionalPoint("Value[2];DisplayName[Por Sku]")]
        public static DomainKeyPair Sku { get { return _Sku; } }
    }

    /// <summary>Kind of goods of an article (TIPO of DMV_INDICADOR_MERCADORIA, default "Produto").</summary>
    public class DmvIndicadorMercadoria
    {
        private static Dictionary<string, string> domainValues;
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
                domainValues = new Dictionary<string, string> { { "P", "Produto" }, { "L", "Look" }, { "S", "Serviço" }, { "K", "Kit / Embalagem / Lista" }, { "V", "Veículo" }, { "M", "Medicamento" }, { "A", "Armamento" }, { "C", "Combustível e Lubrificante" } };
            return domainValues;
        }
    }

    public class LX_TIPO_OCORRENCIA : Beltaro.Operacional.BM.Domains.LX_TIPO_OCORRENCIA { }

    public class LX_TABELA_ATRIBUTO : Beltaro.Operacional.BM.Domains.LX_TABELA_ATRIBUTO { }
}
