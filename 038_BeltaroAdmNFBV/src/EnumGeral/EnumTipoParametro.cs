/*
 * Codes 1 to 8 for parameter value types; zero, the enum default, is not a member.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
    public enum EnumTipoParametro
    {
        Bool_Booleano = 1,
        Int_Inteiro = 2,
        String_Texto = 3,
        Decimal_Decimal = 4,
        Date_Data = 5,
        DateTime_DataHora = 6,
        List_Lista = 7,
        Guid_Guid = 8
    }
}
