/*
 * A plain price record that ties a SKU and an article to a decimal price, nullable start and end
 * dates, an inactive flag and a byte-sized type.
 */
using System;

namespace Beltaro.Operacional.ArtigoPreco.BV.Models
{
    public class PrecoRemarcacao
    {
        public DateTime? DataInicioVigencia { get; set; }
        
        public DateTime? DataFimVigencia { get; set; }
        
        public Boolean Inativo { get; set; }
        
        public int IdSku { get; set; }

        public int IdArtigo { get; set; }

        public decimal Preco { get; set; }

        public byte LxTipoRemarcacao { get; set; }
    }
}
