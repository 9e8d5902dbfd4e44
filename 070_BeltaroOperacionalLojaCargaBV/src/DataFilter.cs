using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV
{
    /// <summary>
    /// The store load's filter: the store, terminal and region that one mobile database download is built for.
    /// The load controller fills it from the requesting store and shares it with the domain services through
    /// HttpContext.Current.Items["SharedDataFilter"]; the services keep only the rows of that store.
    /// </summary>
    [Serializable]
    public class DataFilter
    {
        public Guid IdApp { get; set; }
        public string VersaoDatabase { get; set; }
        public int IdBeltaro { get; set; }
        public int IdLoja { get; set; }
        public int IdFilialPfj { get; set; }
        public int IdTerminal { get; set; }
        public int IdGpecon { get; set; }
        public int IdBandeiraRede { get; set; }
        public int IdCanalVenda { get; set; }
        public int IdMunicipio { get; set; }
        public int IdPais { get; set; }
        public int IdUf { get; set; }
        public int IdGeoRegiao { get; set; }
        public int IdRegiaoComercial { get; set; }
        public int IdPrdGrupoMercadologico { get; set; }
        public string CepLoja { get; set; }
        public string CnpjCpf { get; set; }
        public bool IsIndicaSkuVenda { get; set; }
        public List<short> InFinalidade { get; set; }
        public List<short> InIdStatus { get; set; }
        public short LxTipoPreco { get; set; }
        public bool ImpostoLojaIntegracao { get; set; }
        public int NfceSerieOficial { get; set; }
    }
}
