/*
 * Gives two document kinds fixed codes, 2011 and 10000; TipoDocumento.NF also uses 2011.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.EnumGeral
{
    public enum EnumTipoDocumento
    {
        NfFiscalPropia = 2011,
        AvaliacaoDeVeiculos = 10000,
    }
}
