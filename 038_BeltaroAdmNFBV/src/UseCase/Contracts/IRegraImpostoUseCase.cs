/*
 * Declares one method that turns a list of tax rule ids into a complementary text string.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IRegraImpostoUseCase
    {
        string RetornaTextoComplementarByIdImpostoRegraList(List<long?> idImpostoRegraList,int? idBeltaro);
    }
}
