/*
 * Runs generic NUnit tests once per closed type. GenericTestCaseAttribute makes a generic test
 * method concrete for its stored type, then hands it to the usual test-case building.
 * ParameterHelperTest uses it to check GetDefault<T> for the parameter title "TESTE": non-nullable
 * value types are expected to throw InvalidCastException, and nullable ones to return null.
 */
using Beltaro.Administrativo.BM.Common;
using NUnit.Framework;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;
using System;
using System.Collections.Generic;

// https://stackoverflow.com/questions/3415147/does-nunit-work-with-parameterized-test-fixtures
namespace Beltaro.Administrativo.BM.Test
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class GenericTestCaseAttribute : TestCaseAttribute, ITestBuilder
    {
        private readonly Type _type;

        public GenericTestCaseAttribute(Type type, params object[] arguments) : base(arguments)
        {
            _type = type;
        }

        /// <summary>
        /// NUnit cannot run an open generic method, so a generic method is first closed over _type.
        /// With a null type or a non-generic method, the base behaviour is kept unchanged.
        /// </summary>
        IEnumerable<TestMethod> ITestBuilder.BuildFrom(IMethodInfo method, NUnit.Framework.Internal.Test suite)
        {
            if (method.IsGenericMethodDefinition && _type != null)
            {
                var genericMethod = method.MakeGenericMethod(_type);

                return base.BuildFrom(genericMethod, suite);
            }

            return base.BuildFrom(method, suite);
        }
    }

    [TestFixture]
    public class ParameterHelperTest
    {
        [GenericTestCase(typeof(DateTime))]
        [GenericTestCase(typeof(int))]
        [GenericTestCase(typeof(decimal))]
        public void ParameterHelper_GetDefaultComTipoNaoNUllableRetornaExcecao<T>()
        {
            var tituloParametro = "TESTE";
            var instancia = new ParameterHelper();

            // The string is only NUnit's failure message if nothing is thrown; the exception's own
            // message is not compared.
            Assert.Throws<InvalidCastException>(() => instancia.GetDefault<T>(tituloParametro), $"Não foi possivel converter o parametro {tituloParametro} para o tipo ({typeof(T).Name})");
        }

        [GenericTestCase(typeof(DateTime?))]
        [GenericTestCase(typeof(int?))]
        [GenericTestCase(typeof(decimal?))]
        public void ParameterHelper_GetDefaultComTipoNullableRetornaDefault<T>()
        {
            var tituloParametro = "TESTE";
            var instancia = new ParameterHelper();

            var retorno = instancia.GetDefault<T>(tituloParametro);

            Assert.AreEqual(null, retorno);
        }
    }
}
