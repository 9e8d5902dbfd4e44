/*
 * Declares two ways to fetch LCF_IMPOSTO_REGRA lists by several rule ids: all ids packed in one
 * string, or as a List<long?>. Both also take a nullable idBeltaro.
 */
using Beltaro.Administrativo.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IRegraImpostoRepository
    {
        List<LCF_IMPOSTO_REGRA> getImpostoRegraByIdImpostoRegraList(string idImpostoRegraList, int? idBeltaro);
        List<LCF_IMPOSTO_REGRA> getImpostoRegraByIdImpostoRegraListLong(List<long?> idImpostoRegraList, int? idBeltaro);
    }
}
