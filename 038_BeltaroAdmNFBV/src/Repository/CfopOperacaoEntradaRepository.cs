/*
 * Declares a repository that adds no members of its own beyond the Repository base class.
 */
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class CfopOperacaoEntradaRepository : Repository, ICfopOperacaoEntradaRepository
    {
    }
}
