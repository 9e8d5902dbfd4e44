/*
 * Declares a public class with no members that implements no interface, in the same namespace and
 * with the same imports as the other use cases.
 */
using System.Collections.Concurrent;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.Helper;

namespace Beltaro.Adm.NF.BV.UseCase {
    public class ClassificacaoFiscalUseCase {
    }
}
