using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    public partial class LCF_COD_ESPECIFICADOR_ST_CLASSIF
    {
        /// <summary>The local (per tenant) entries of this specifier-classification link: the other side of
        /// LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL.LCF_COD_ESPECIFICADOR_ST_CLASSIF.</summary>
        [InverseProperty("LCF_COD_ESPECIFICADOR_ST_CLASSIF")]
        public virtual ICollection<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL> LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL_LISTA { get; set; }
    }
}

namespace Beltaro.Operacional.BM.Rules.Produto
{
    public partial class RegraProduto
    {
        /// <summary>
        /// True when the code is a GTIN (EAN-8, UPC-A/GTIN-12, EAN-13 or GTIN-14): digits only, of one of those lengths,
        /// and its last digit the GS1 check digit of the others (weights 3 and 1 alternating from the right).
        /// </summary>
        public bool ValidaGTIN(string codigoBarra)
        {
            var codigo = (codigoBarra ?? "").Trim();
            if (!(codigo.Length == 8 || codigo.Length == 12 || codigo.Length == 13 || codigo.Length == 14) || !codigo.All(char.IsDigit))
                return false;
            int soma = 0;
            for (int i = codigo.Length - 2, peso = 3; i >= 0; i--, peso = 4 - peso)
                soma += (codigo[i] - '0') * peso;
            return (10 - soma % 10) % 10 == codigo[codigo.Length - 1] - '0';
        }
    }
}
