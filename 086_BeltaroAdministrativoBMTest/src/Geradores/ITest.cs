/*
 * Declares one method with no parameters and no return value.
 */
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Test.Geradores
{
    public interface ITest
    {
        void RunTest();
    }

}
